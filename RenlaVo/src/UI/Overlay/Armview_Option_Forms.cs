using System;
using System.Drawing;
using System.Windows.Forms;
using IxviLio.Armband;

namespace RenlaVo.UI.Overlay
{
    /// <summary>
    /// Borderless dialog of on/off options of one arm view module, as the option dialogs of the
    /// other modules: the toggles show the saved values, Confirm stores them and writes the config.
    /// </summary>
    public class Armview_Option_Form : Form
    {
        private readonly Gateway.RENRITRO_Toggle[] toggles;
        private readonly Action<bool[]> save;

        public Armview_Option_Form(string title, string[] names, bool[] values, Action<bool[]> save)
        {
            this.save = save;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.FromArgb(49, 73, 87);
            ClientSize = new Size(436, 140 + 40 * names.Length);
            Controls.Add(new Label { Text = title, ForeColor = Color.White, Font = new Font("Segoe UI", 24f, FontStyle.Bold, GraphicsUnit.Pixel), Location = new Point(30, 15), Size = new Size(376, 35) });
            toggles = new Gateway.RENRITRO_Toggle[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                int y = 70 + 40 * i;
                Controls.Add(new Label { Text = names[i], ForeColor = Color.White, Font = new Font("Segoe UI", 20f, FontStyle.Regular, GraphicsUnit.Pixel), Location = new Point(48, y), Size = new Size(250, 31) });
                toggles[i] = new Gateway.RENRITRO_Toggle { Location = new Point(340, y + 6), Size = new Size(40, 20), Checked = values[i], TrueColor = Color.FromArgb(5, 195, 222), FalseColor = Color.FromArgb(72, 72, 74), SliderColor = Color.White, TrueText = " ", FalseText = " " };
                Controls.Add(toggles[i]);
            }
            Button cancel = new Button { Text = "Cancel", ForeColor = Color.FromArgb(5, 195, 222), FlatStyle = FlatStyle.Flat, Location = new Point(30, ClientSize.Height - 64), Size = new Size(180, 44) };
            Button confirm = new Button { Text = "Confirm", ForeColor = Color.White, BackColor = Color.FromArgb(5, 195, 222), FlatStyle = FlatStyle.Flat, Location = new Point(224, ClientSize.Height - 64), Size = new Size(180, 44) };
            cancel.Click += (s, e) => Close();
            confirm.Click += (s, e) => Confirm();
            Controls.Add(cancel);
            Controls.Add(confirm);
        }

        public void Confirm()
        {
            save(Array.ConvertAll(toggles, t => t.Checked));
            OverlayHelper.To_RENRITRO_Overlay_Config();
            Close();
        }
    }

    /// <summary>Options of the heart rate module of the arm view.</summary>
    public class Armview_Heart_Rate_Form : Armview_Option_Form
    {
        public Armview_Heart_Rate_Form()
            : base("Heart Rate", new[] { "Heart Rating", "State of Sports" },
                  new[] { OverlayHelper.armViewSettingModel.Heart_Rating_Visible, OverlayHelper.armViewSettingModel.State_of_Sports_Visible },
                  v => { OverlayHelper.armViewSettingModel.Heart_Rating_Visible = v[0]; OverlayHelper.armViewSettingModel.State_of_Sports_Visible = v[1]; })
        {
        }
    }

    /// <summary>Options of the Today's Rank module of the arm view.</summary>
    public class Armview_Todays_Rank_Form : Armview_Option_Form
    {
        public Armview_Todays_Rank_Form()
            : base("Today's Rank", new[] { "Update Frequency" },
                  new[] { OverlayHelper.armViewSettingModel.Update_Frequency_Text },
                  v => OverlayHelper.armViewSettingModel.Update_Frequency_Text = v[0])
        {
        }
    }
}
