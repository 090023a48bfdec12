using RenlaVo;
using System.Windows.Forms;

namespace MimeRio
{
    /// <summary>
    /// The Walk C2 name of the controller options: Controller_Option_Form_All, which serves every
    /// device and has no tracker or LED page, so it opens on its own first page for each flag.
    /// </summary>
    public class Controller_Option_Form_Walk_C2_All : Controller_Option_Form_All
    {
        public Controller_Option_Form_Walk_C2_All(Form home, bool page1 = false, bool tracker = false, bool led = false, bool page4 = false)
            : base(home)
        {
        }
    }
}
