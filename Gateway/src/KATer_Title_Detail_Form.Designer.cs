namespace Gateway
{
    partial class KATer_Title_Detail_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KATer_Title_Detail_Form));
            this.Panel_Border = new RENRITRO_Gateway_Button(this.components);
            this.panel_img = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label_steps = new System.Windows.Forms.Label();
            this.label_need_steps = new System.Windows.Forms.Label();
            this.panel_title = new System.Windows.Forms.Panel();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.Panel_Border.SuspendLayout();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Border
            // 
            resources.ApplyResources(this.Panel_Border, "Panel_Border");
            this.Panel_Border.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.panel_img);
            this.Panel_Border.Controls.Add(this.label2);
            this.Panel_Border.Controls.Add(this.label_steps);
            this.Panel_Border.Controls.Add(this.label_need_steps);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Name = "Panel_Border";
            // 
            // panel_img
            // 
            resources.ApplyResources(this.panel_img, "panel_img");
            this.panel_img.BackgroundImage = global::Gateway.Properties.Resources.KATer_Title_Not_Reach;
            this.panel_img.Name = "panel_img";
            this.panel_img.Tag = "0";
            this.panel_img.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_img_MouseDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // label_steps
            // 
            resources.ApplyResources(this.label_steps, "label_steps");
            this.label_steps.BackColor = System.Drawing.Color.Transparent;
            this.label_steps.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_steps.Name = "label_steps";
            // 
            // label_need_steps
            // 
            resources.ApplyResources(this.label_need_steps, "label_need_steps");
            this.label_need_steps.BackColor = System.Drawing.Color.Transparent;
            this.label_need_steps.ForeColor = System.Drawing.Color.White;
            this.label_need_steps.Name = "label_need_steps";
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(17, 94, 113);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Name = "panel_title";
            // 
            // Button_Close
            // 
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::Gateway.Properties.Resources.button_close;
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // label_Title_Name
            // 
            resources.ApplyResources(this.label_Title_Name, "label_Title_Name");
            this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Title_Name.ForeColor = System.Drawing.Color.White;
            this.label_Title_Name.Name = "label_Title_Name";
            // 
            // KATer_Title_Detail_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KATer_Title_Detail_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.Update_Firmware_Complete_Form_Shown);
            this.Panel_Border.ResumeLayout(false);
            this.panel_title.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label label_Title_Name;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_need_steps;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_steps;
        private System.Windows.Forms.Panel panel_img;
    }
}
