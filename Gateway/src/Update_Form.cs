/*
 * Builds a borderless window, shown without taskbar entry or icon, whose contents sit inside one
 * bordered panel: a coloured title strip, two bordered buttons that each hold a label, and a
 * content label. Texts, sizes and positions are applied from resources, and no event handlers are
 * attached here.
 */
using System.Drawing;
using System.Windows.Forms;
using MeldaFen;


namespace Gateway
{
    public class Update_Form : Form
    {
        /// <summary>
        /// Owns the custom buttons created with it, so disposing it releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RENRITRO_Gateway_Button Panel_Border;
        private Panel panel_title;
        private Label label_Title_Name;
        private RENRITRO_Gateway_Button renriTro_Gateway_Button1;
        private Label label1;
        private RENRITRO_Gateway_Button Button_Sensor_1;
        private Label label_Sensor_1;
        private Label label_confirm_content;

        public Update_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Windows Forms reads this when the window handle is created, so the style takes effect
        /// only then.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint this form and all its child controls
                // bottom-up in one double-buffered pass, reducing flicker from the nested bordered
                // buttons.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is false on the finalizer path, where managed members must not be
            // touched.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Texts, sizes and positions come from localized resources, so layout edits belong in the
        /// resource files.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Update_Form));
            this.Panel_Border = new RENRITRO_Gateway_Button(this.components);
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.Button_Sensor_1 = new RENRITRO_Gateway_Button(this.components);
            this.label_Sensor_1 = new System.Windows.Forms.Label();
            this.renriTro_Gateway_Button1 = new RENRITRO_Gateway_Button(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label_confirm_content = new System.Windows.Forms.Label();
            this.Panel_Border.SuspendLayout();
            this.panel_title.SuspendLayout();
            this.Button_Sensor_1.SuspendLayout();
            this.renriTro_Gateway_Button1.SuspendLayout();
            this.SuspendLayout();
            this.Panel_Border.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.label_confirm_content);
            this.Panel_Border.Controls.Add(this.renriTro_Gateway_Button1);
            this.Panel_Border.Controls.Add(this.Button_Sensor_1);
            this.Panel_Border.Controls.Add(this.panel_title);
            resources.ApplyResources(this.Panel_Border, "Panel_Border");
            this.Panel_Border.Name = "Panel_Border";
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(94)))), ((int)(((byte)(113)))));
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Name = "panel_title";
            resources.ApplyResources(this.label_Title_Name, "label_Title_Name");
            this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Title_Name.ForeColor = System.Drawing.Color.White;
            this.label_Title_Name.Name = "label_Title_Name";
            this.Button_Sensor_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.Button_Sensor_1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Sensor_1.BorderSize = 2;
            this.Button_Sensor_1.Controls.Add(this.label_Sensor_1);
            resources.ApplyResources(this.Button_Sensor_1, "Button_Sensor_1");
            this.Button_Sensor_1.Name = "Button_Sensor_1";
            this.label_Sensor_1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Sensor_1, "label_Sensor_1");
            this.label_Sensor_1.ForeColor = System.Drawing.Color.White;
            this.label_Sensor_1.Name = "label_Sensor_1";
            this.renriTro_Gateway_Button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.renriTro_Gateway_Button1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Gateway_Button1.BorderSize = 2;
            this.renriTro_Gateway_Button1.Controls.Add(this.label1);
            resources.ApplyResources(this.renriTro_Gateway_Button1, "renriTro_Gateway_Button1");
            this.renriTro_Gateway_Button1.Name = "renriTro_Gateway_Button1";
            this.label1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            resources.ApplyResources(this.label_confirm_content, "label_confirm_content");
            this.label_confirm_content.BackColor = System.Drawing.Color.Transparent;
            this.label_confirm_content.ForeColor = System.Drawing.Color.White;
            this.label_confirm_content.Name = "label_confirm_content";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Troubleshoot_The_Sensors_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Panel_Border.ResumeLayout(false);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.Button_Sensor_1.ResumeLayout(false);
            this.renriTro_Gateway_Button1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
