/*
 * Subclasses SkinFormRenderer with overrides that do nothing: no region is built, no form setup
 * runs, and no caption, border or control box is drawn.
 */
using System.Drawing;

namespace CCWin
{
    public class SkinFormImageRenderer : SkinFormRenderer
    {
        public override Region CreateRegion(CCSkinMain form)
        {
            // Returns null for any form passed in, without reading it.
            return null;
        }

        public override void InitSkinForm(CCSkinMain form)
        {
        }

        protected override void OnRenderSkinFormCaption(SkinFormCaptionRenderEventArgs e)
        {
        }

        protected override void OnRenderSkinFormBorder(SkinFormBorderRenderEventArgs e)
        {
        }

        protected override void OnRenderSkinFormControlBox(SkinFormControlBoxRenderEventArgs e)
        {
        }
    }
}
