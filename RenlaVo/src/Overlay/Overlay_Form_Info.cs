using System.Drawing;
using System.Windows.Forms;
using IxviLio.Armband;
using Newtonsoft.Json;

namespace RenlaVo.Overlay
{
    /// <summary>
    /// Shows the overlay data that is handed to the VR overlay (the HUD and arm view configs), as
    /// the hidden "查看overlay数据" button of Overlay_Form_Two asks.
    /// </summary>
    public class Overlay_Form_Info : Form
    {
        public Overlay_Form_Info()
        {
            Text = "Overlay";
            ClientSize = new Size(600, 700);
            Controls.Add(new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Dock = DockStyle.Fill,
                Text = (JsonConvert.SerializeObject(OverlayHelper.renriTro_Overlay_Config, Formatting.Indented) + "\n"
                    + JsonConvert.SerializeObject(OverlayHelper.renriTro_ArmView_Config, Formatting.Indented)).Replace("\n", "\r\n")
            });
        }
    }
}
