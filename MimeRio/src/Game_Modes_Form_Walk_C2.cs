using RenlaVo;
using System.Windows.Forms;

namespace MimeRio
{
    /// <summary>
    /// The Walk C2 game modes: Controller_Option_Form_All opened on its game setting page (tab 3).
    /// </summary>
    public class Game_Modes_Form_Walk_C2 : Controller_Option_Form_All
    {
        public Game_Modes_Form_Walk_C2(Form home)
            : base(home, 3)
        {
        }
    }
}
