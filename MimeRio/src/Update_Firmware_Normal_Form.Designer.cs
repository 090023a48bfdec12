namespace MimeRio
{
    partial class Update_Firmware_Normal_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Update_Firmware_Normal_Form));
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_confirm_content = new System.Windows.Forms.Label();
            this.Button_Next = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Next = new System.Windows.Forms.Label();
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.panel_core_direction_png = new System.Windows.Forms.Panel();
            this.panel_png = new System.Windows.Forms.Panel();
            this.panel_core_foot_png = new System.Windows.Forms.Panel();
            this.Panel_Border.SuspendLayout();
            this.Button_Next.SuspendLayout();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Border
            // 
            this.Panel_Border.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.label_confirm_content);
            this.Panel_Border.Controls.Add(this.Button_Next);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Controls.Add(this.panel_png);
            this.Panel_Border.Controls.Add(this.panel_core_foot_png);
            this.Panel_Border.Controls.Add(this.panel_core_direction_png);
            resources.ApplyResources(this.Panel_Border, "Panel_Border");
            this.Panel_Border.Name = "Panel_Border";
            // 
            // label_confirm_content
            // 
            resources.ApplyResources(this.label_confirm_content, "label_confirm_content");
            this.label_confirm_content.BackColor = System.Drawing.Color.Transparent;
            this.label_confirm_content.ForeColor = System.Drawing.Color.White;
            this.label_confirm_content.Name = "label_confirm_content";
            // 
            // Button_Next
            // 
            this.Button_Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Next.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Next.BorderSize = 2;
            this.Button_Next.Controls.Add(this.label_Next);
            resources.ApplyResources(this.Button_Next, "Button_Next");
            this.Button_Next.Name = "Button_Next";
            // 
            // label_Next
            // 
            this.label_Next.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Next, "label_Next");
            this.label_Next.ForeColor = System.Drawing.Color.White;
            this.label_Next.Name = "label_Next";
            this.label_Next.Click += new System.EventHandler(this.label_Next_Click);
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
            this.Button_Close.BackgroundImage = global::MimeRio.Properties.Resources.button_close;
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // panel_core_direction_png
            // 
            this.panel_core_direction_png.BackgroundImage = global::MimeRio.Properties.Resources.c2_core_direction_usb;
            resources.ApplyResources(this.panel_core_direction_png, "panel_core_direction_png");
            this.panel_core_direction_png.ForeColor = System.Drawing.Color.Transparent;
            this.panel_core_direction_png.Name = "panel_core_direction_png";
            // 
            // panel_png
            // 
            this.panel_png.BackgroundImage = global::MimeRio.Properties.Resources.c2_foot_usb;
            resources.ApplyResources(this.panel_png, "panel_png");
            this.panel_png.ForeColor = System.Drawing.Color.Transparent;
            this.panel_png.Name = "panel_png";
            //
            // panel_core_foot_png
            //
            this.panel_core_foot_png.BackgroundImage = global::MimeRio.Properties.Resources.c2_core_foot_usb;
            resources.ApplyResources(this.panel_core_foot_png, "panel_core_foot_png");
            this.panel_core_foot_png.ForeColor = System.Drawing.Color.Transparent;
            this.panel_core_foot_png.Name = "panel_core_foot_png";
            //
            // Update_Firmware_Normal_Form
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Update_Firmware_Normal_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.Update_Firmware_Normal_Form_Shown);
            this.Panel_Border.ResumeLayout(false);
            this.Button_Next.ResumeLayout(false);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label label_Title_Name;
        private System.Windows.Forms.Panel Button_Close;
        private Gateway.RENRITRO_Gateway_Button Button_Next;
        private System.Windows.Forms.Label label_Next;
        private System.Windows.Forms.Label label_confirm_content;
        private System.Windows.Forms.Panel panel_png;
        private System.Windows.Forms.Panel panel_core_foot_png;
        private System.Windows.Forms.Panel panel_core_direction_png;
    }
}
