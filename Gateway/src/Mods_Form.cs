using System.Windows.Forms;

namespace Gateway
{
    /// <summary>
    /// The Mods tab of the walker community. The program keeps no list of mods to show, so the
    /// page is the tab's empty background.
    /// </summary>
    public class Mods_Form : Form
    {
        public Mods_Form()
        {
            BackgroundImage = Properties.Resources.Help_Forum_Bg;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Mods_Form";
            ShowIcon = false;
            ShowInTaskbar = false;
        }
    }
}
