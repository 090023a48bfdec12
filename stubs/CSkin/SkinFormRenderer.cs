// Stand-in for CCWin.SkinFormRenderer, its render event args and CCSkinMain of the CSkin/CCWin skin library (not served by any registry).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    /// <summary>
    /// The skinned form that a renderer shapes and draws.
    /// </summary>
    public class CCSkinMain : Form
    {
    }

    public class SkinFormCaptionRenderEventArgs : EventArgs
    {
    }

    public class SkinFormBorderRenderEventArgs : EventArgs
    {
    }

    public class SkinFormControlBoxRenderEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Draws a skinned form: its region, caption, border and control box.
    /// </summary>
    public abstract class SkinFormRenderer
    {
        public abstract Region CreateRegion(CCSkinMain form);

        public abstract void InitSkinForm(CCSkinMain form);

        protected abstract void OnRenderSkinFormCaption(SkinFormCaptionRenderEventArgs e);

        protected abstract void OnRenderSkinFormBorder(SkinFormBorderRenderEventArgs e);

        protected abstract void OnRenderSkinFormControlBox(SkinFormControlBoxRenderEventArgs e);
    }
}
