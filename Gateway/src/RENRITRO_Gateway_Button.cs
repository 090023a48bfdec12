namespace Gateway
{
    /// <summary>
    /// The bordered panel that the designers create as a button; it is RENRITRO_Gateway_Button_New
    /// under its older name, with the same BorderColor and BorderSize.
    /// </summary>
    public class RENRITRO_Gateway_Button : RENRITRO_Gateway_Button_New
    {
        public RENRITRO_Gateway_Button()
        {
        }
        public RENRITRO_Gateway_Button(System.ComponentModel.IContainer container) : base(container)
        {
        }
    }
}
