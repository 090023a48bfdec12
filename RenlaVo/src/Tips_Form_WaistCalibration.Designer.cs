namespace RenlaVo
{
    partial class Tips_Form_WaistCalibration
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tips_Form_WaistCalibration));
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.Button_No = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_No = new System.Windows.Forms.Label();
            this.Button_Yes = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Yes = new System.Windows.Forms.Label();
            this.label_confirm_content = new System.Windows.Forms.Label();
            this.label_hint = new System.Windows.Forms.Label();
            this.panel_title.SuspendLayout();
            this.Panel_Border.SuspendLayout();
            this.Button_No.SuspendLayout();
            this.Button_Yes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(94)))), ((int)(((byte)(113)))));
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Name = "panel_title";
            // 
            // label_Title_Name
            // 
            resources.ApplyResources(this.label_Title_Name, "label_Title_Name");
            this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Title_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.label_Title_Name.Name = "label_Title_Name";
            // 
            // Button_Close
            // 
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Panel_Border
            // 
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.label_hint);
            this.Panel_Border.Controls.Add(this.Button_No);
            this.Panel_Border.Controls.Add(this.Button_Yes);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Controls.Add(this.label_confirm_content);
            resources.ApplyResources(this.Panel_Border, "Panel_Border");
            this.Panel_Border.Name = "Panel_Border";
            // 
            // Button_No
            // 
            this.Button_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.Button_No.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_No.BorderSize = 2;
            this.Button_No.Controls.Add(this.label_No);
            resources.ApplyResources(this.Button_No, "Button_No");
            this.Button_No.Name = "Button_No";
            // 
            // label_No
            // 
            this.label_No.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_No, "label_No");
            this.label_No.ForeColor = System.Drawing.Color.White;
            this.label_No.Name = "label_No";
            this.label_No.Click += new System.EventHandler(this.label_No_Click);
            this.label_No.MouseEnter += new System.EventHandler(this.label_No_MouseEnter);
            this.label_No.MouseLeave += new System.EventHandler(this.label_No_MouseLeave);
            // 
            // Button_Yes
            // 
            this.Button_Yes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.Button_Yes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Yes.BorderSize = 2;
            this.Button_Yes.Controls.Add(this.label_Yes);
            resources.ApplyResources(this.Button_Yes, "Button_Yes");
            this.Button_Yes.Name = "Button_Yes";
            // 
            // label_Yes
            // 
            this.label_Yes.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Yes, "label_Yes");
            this.label_Yes.ForeColor = System.Drawing.Color.White;
            this.label_Yes.Name = "label_Yes";
            this.label_Yes.Click += new System.EventHandler(this.label_Yes_Click);
            this.label_Yes.MouseEnter += new System.EventHandler(this.label_Yes_MouseEnter);
            this.label_Yes.MouseLeave += new System.EventHandler(this.label_Yes_MouseLeave);
            // 
            // label_confirm_content
            // 
            this.label_confirm_content.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_confirm_content, "label_confirm_content");
            this.label_confirm_content.ForeColor = System.Drawing.Color.White;
            this.label_confirm_content.Name = "label_confirm_content";
            // 
            // label_hint
            // 
            this.label_hint.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_hint, "label_hint");
            this.label_hint.ForeColor = System.Drawing.Color.White;
            this.label_hint.Name = "label_hint";
            // 
            // Tips_Form_WaistCalibration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tips_Form_WaistCalibration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.Panel_Border.ResumeLayout(false);
            this.Button_No.ResumeLayout(false);
            this.Button_Yes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_title;
        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_Title_Name;
        private System.Windows.Forms.Label label_confirm_content;
        private Gateway.RENRITRO_Gateway_Button Button_Yes;
        private System.Windows.Forms.Label label_Yes;
        private Gateway.RENRITRO_Gateway_Button Button_No;
        private System.Windows.Forms.Label label_No;
        private System.Windows.Forms.Label label_hint;
    }
}
