namespace RenlaVo
{
    partial class Warning_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Warning_Form));
            this.Label_Title = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.panel_title = new System.Windows.Forms.Panel();
            this.renriTro_Gateway_Button2 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.renriTro_Gateway_Button1 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_NO = new System.Windows.Forms.Label();
            this.Button_OK_Other_Platform = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Save = new System.Windows.Forms.Label();
            this.label_Game_file = new System.Windows.Forms.Label();
            this.panel_title.SuspendLayout();
            this.renriTro_Gateway_Button2.SuspendLayout();
            this.renriTro_Gateway_Button1.SuspendLayout();
            this.Button_OK_Other_Platform.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label_Title
            // 
            resources.ApplyResources(this.Label_Title, "Label_Title");
            this.Label_Title.BackColor = System.Drawing.Color.Transparent;
            this.Label_Title.ForeColor = System.Drawing.Color.FromArgb(208, 223, 227);
            this.Label_Title.Name = "Label_Title";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(17, 94, 113);
            this.panel_title.Controls.Add(this.Label_Title);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Name = "panel_title";
            // 
            // renriTro_Gateway_Button2
            // 
            this.renriTro_Gateway_Button2.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.renriTro_Gateway_Button2.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Gateway_Button2.BorderSize = 2;
            this.renriTro_Gateway_Button2.Controls.Add(this.renriTro_Gateway_Button1);
            this.renriTro_Gateway_Button2.Controls.Add(this.Button_OK_Other_Platform);
            this.renriTro_Gateway_Button2.Controls.Add(this.label_Game_file);
            resources.ApplyResources(this.renriTro_Gateway_Button2, "renriTro_Gateway_Button2");
            this.renriTro_Gateway_Button2.Name = "renriTro_Gateway_Button2";
            // 
            // renriTro_Gateway_Button1
            // 
            this.renriTro_Gateway_Button1.BackColor = System.Drawing.Color.FromArgb(20, 71, 87);
            this.renriTro_Gateway_Button1.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Gateway_Button1.BorderSize = 2;
            this.renriTro_Gateway_Button1.Controls.Add(this.label_NO);
            resources.ApplyResources(this.renriTro_Gateway_Button1, "renriTro_Gateway_Button1");
            this.renriTro_Gateway_Button1.Name = "renriTro_Gateway_Button1";
            // 
            // label_NO
            // 
            this.label_NO.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_NO, "label_NO");
            this.label_NO.ForeColor = System.Drawing.Color.White;
            this.label_NO.Name = "label_NO";
            this.label_NO.Click += new System.EventHandler(this.label_NO_Click);
            // 
            // Button_OK_Other_Platform
            // 
            this.Button_OK_Other_Platform.BackColor = System.Drawing.Color.FromArgb(20, 71, 87);
            this.Button_OK_Other_Platform.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_OK_Other_Platform.BorderSize = 2;
            this.Button_OK_Other_Platform.Controls.Add(this.label_Save);
            resources.ApplyResources(this.Button_OK_Other_Platform, "Button_OK_Other_Platform");
            this.Button_OK_Other_Platform.Name = "Button_OK_Other_Platform";
            // 
            // label_Save
            // 
            this.label_Save.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Save, "label_Save");
            this.label_Save.ForeColor = System.Drawing.Color.White;
            this.label_Save.Name = "label_Save";
            this.label_Save.Click += new System.EventHandler(this.label_Save_Click);
            // 
            // label_Game_file
            // 
            this.label_Game_file.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Game_file, "label_Game_file");
            this.label_Game_file.ForeColor = System.Drawing.Color.White;
            this.label_Game_file.Name = "label_Game_file";
            // 
            // Warning_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.Controls.Add(this.panel_title);
            this.Controls.Add(this.renriTro_Gateway_Button2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Warning_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.renriTro_Gateway_Button2.ResumeLayout(false);
            this.renriTro_Gateway_Button1.ResumeLayout(false);
            this.Button_OK_Other_Platform.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Panel panel_title;
        private Gateway.RENRITRO_Gateway_Button renriTro_Gateway_Button2;
        private System.Windows.Forms.Label label_Game_file;
        private Gateway.RENRITRO_Gateway_Button Button_OK_Other_Platform;
        private System.Windows.Forms.Label label_Save;
        private Gateway.RENRITRO_Gateway_Button renriTro_Gateway_Button1;
        private System.Windows.Forms.Label label_NO;
    }
}
