using IxviLio;
using RenlaVo;
using System.Windows.Forms;

namespace MimeRio
{
    /// <summary>
    /// Shown by the home page once the direction sensor's button has been held for five seconds:
    /// while it is held, the forward direction is calibrated to where the sensor faces.
    /// </summary>
    public class Tips_Form_WalkC2_Direction : Tips_Form_SingleButton
    {
        public Tips_Form_WalkC2_Direction()
            : base(TranslateHelper.Hint, "The forward direction is set to where the direction sensor faces. Release its button.", "OK", FormStartPosition.CenterParent)
        {
        }
    }
}
