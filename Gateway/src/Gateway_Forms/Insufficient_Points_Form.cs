using System.Windows.Forms;

namespace Gateway.Gateway_Forms
{
    /// <summary>
    /// Tells the user that the balance does not cover an avatar's price.
    /// </summary>
    public class Insufficient_Points_Form : Tips_Form_SingleButton
    {
        public Insufficient_Points_Form(float redeemPoints)
            : base(IxviLio.TranslateHelper.Hint, "Insufficient points: this avatar needs " + redeemPoints + " Points.", "OK", FormStartPosition.CenterParent)
        {
        }
    }
}
