using System.Windows.Forms;

namespace Gateway
{
    /// <summary>
    /// Tells how sending a feedback ended; the title says whether it succeeded. The last flag is
    /// passed by the callers but changes nothing here.
    /// </summary>
    public class Submit_Form : Gateway_Forms.Tips_Form_SingleButton
    {
        public Submit_Form(string Content, bool success, bool closeParent)
            : base(success ? "Success" : IxviLio.TranslateHelper.Hint, Content, "OK", FormStartPosition.CenterParent)
        {
        }
    }
}
