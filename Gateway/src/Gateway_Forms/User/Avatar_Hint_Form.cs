using System.Windows.Forms;

namespace Gateway.Gateway_Forms.User
{
    /// <summary>
    /// Tells how a special avatar, which cannot be bought, is obtained.
    /// </summary>
    public class Avatar_Hint_Form : Tips_Form_SingleButton
    {
        public Avatar_Hint_Form(string Content)
            : base(IxviLio.TranslateHelper.Hint, Content, "OK", FormStartPosition.CenterParent)
        {
        }
    }
}
