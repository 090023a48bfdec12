using System.Windows.Forms;

namespace Gateway.Gateway_Forms
{
    /// <summary>
    /// Confirms an avatar bought with points.
    /// </summary>
    public class Redeemed_Success_Form : Tips_Form_SingleButton
    {
        public Redeemed_Success_Form()
            : base(IxviLio.TranslateHelper.Hint, "Redeemed successfully", "OK", FormStartPosition.CenterParent)
        {
        }
    }
}
