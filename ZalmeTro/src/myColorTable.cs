/*
 * Overrides two menu colors for Windows Forms tool strip rendering; every other color keeps the
 * ProfessionalColorTable default.
 */
namespace ZalmeTro
{
    using System.Drawing;
    using System.Windows.Forms;

    class myColorTable : System.Windows.Forms.ProfessionalColorTable
    {
        /// <summary>
        /// Highlight fill for a selected menu item, shown white.
        /// </summary>
        public override System.Drawing.Color MenuItemSelected
        {
            get
            {
                return System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Outline around that highlighted menu item, drawn black.
        /// </summary>
        public override System.Drawing.Color MenuItemBorder
        {
            get
            {
                return Color.Black;
            }
        }
    }

}
