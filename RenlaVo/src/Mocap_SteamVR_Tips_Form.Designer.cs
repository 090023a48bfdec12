namespace RenlaVo
{
    partial class Mocap_SteamVR_Tips_Form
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_SteamVR_Settings_guide_2 = new System.Windows.Forms.Label();
            this.label_SteamVR_Settings_guide_1 = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.panel_mask = new System.Windows.Forms.Panel();
            this.Page_VScroll = new Gateway.RENRITRO_VScroll();
            this.panel_content = new System.Windows.Forms.Panel();
            this.panel_title.SuspendLayout();
            this.Panel_Border.SuspendLayout();
            this.panel_mask.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(94)))), ((int)(((byte)(113)))));
            this.panel_title.Controls.Add(this.label_SteamVR_Settings_guide_2);
            this.panel_title.Controls.Add(this.label_SteamVR_Settings_guide_1);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Location = new System.Drawing.Point(3, 3);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(573, 50);
            this.panel_title.TabIndex = 0;
            // 
            // label_SteamVR_Settings_guide_2
            // 
            this.label_SteamVR_Settings_guide_2.AutoSize = true;
            this.label_SteamVR_Settings_guide_2.BackColor = System.Drawing.Color.Transparent;
            this.label_SteamVR_Settings_guide_2.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.label_SteamVR_Settings_guide_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.label_SteamVR_Settings_guide_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_SteamVR_Settings_guide_2.Location = new System.Drawing.Point(118, 7);
            this.label_SteamVR_Settings_guide_2.Name = "label_SteamVR_Settings_guide_2";
            this.label_SteamVR_Settings_guide_2.Size = new System.Drawing.Size(171, 32);
            this.label_SteamVR_Settings_guide_2.TabIndex = 48;
            this.label_SteamVR_Settings_guide_2.Text = "Settings Guide";
            this.label_SteamVR_Settings_guide_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_SteamVR_Settings_guide_1
            // 
            this.label_SteamVR_Settings_guide_1.AutoSize = true;
            this.label_SteamVR_Settings_guide_1.BackColor = System.Drawing.Color.Transparent;
            this.label_SteamVR_Settings_guide_1.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.label_SteamVR_Settings_guide_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.label_SteamVR_Settings_guide_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_SteamVR_Settings_guide_1.Location = new System.Drawing.Point(9, 7);
            this.label_SteamVR_Settings_guide_1.Name = "label_SteamVR_Settings_guide_1";
            this.label_SteamVR_Settings_guide_1.Size = new System.Drawing.Size(116, 32);
            this.label_SteamVR_Settings_guide_1.TabIndex = 47;
            this.label_SteamVR_Settings_guide_1.Text = "SteamVR";
            this.label_SteamVR_Settings_guide_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Button_Close
            // 
            this.Button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(535, 14);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(21, 21);
            this.Button_Close.TabIndex = 46;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Panel_Border
            // 
            this.Panel_Border.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Border.BorderSize = 2;
            this.Panel_Border.Controls.Add(this.panel_mask);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Location = new System.Drawing.Point(0, 0);
            this.Panel_Border.Name = "Panel_Border";
            this.Panel_Border.Size = new System.Drawing.Size(579, 492);
            this.Panel_Border.TabIndex = 1;
            // 
            // panel_mask
            // 
            this.panel_mask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_mask.BackColor = System.Drawing.Color.Transparent;
            this.panel_mask.Controls.Add(this.Page_VScroll);
            this.panel_mask.Controls.Add(this.panel_content);
            this.panel_mask.Location = new System.Drawing.Point(0, 59);
            this.panel_mask.Name = "panel_mask";
            this.panel_mask.Size = new System.Drawing.Size(579, 428);
            this.panel_mask.TabIndex = 4;
            // 
            // Page_VScroll
            // 
            this.Page_VScroll.BackColor = System.Drawing.Color.Transparent;
            this.Page_VScroll.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Page_VScroll.Location = new System.Drawing.Point(555, 14);
            this.Page_VScroll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Page_VScroll.Name = "Page_VScroll";
            this.Page_VScroll.ScrollBar_Length_Percent = 100;
            this.Page_VScroll.Size = new System.Drawing.Size(6, 400);
            this.Page_VScroll.TabIndex = 2;
            this.Page_VScroll.Value = 0;
            this.Page_VScroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Page_VScroll_ScrollValueChanged);
            // 
            // panel_content
            // 
            this.panel_content.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_content.AutoSize = true;
            this.panel_content.BackColor = System.Drawing.Color.Transparent;
            this.panel_content.Location = new System.Drawing.Point(0, 0);
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(579, 210);
            this.panel_content.TabIndex = 1;
            // 
            // Mocap_SteamVR_Tips_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(579, 492);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mocap_SteamVR_Tips_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.Panel_Border.ResumeLayout(false);
            this.panel_mask.ResumeLayout(false);
            this.panel_mask.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_title;
        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_SteamVR_Settings_guide_2;
        private System.Windows.Forms.Label label_SteamVR_Settings_guide_1;
        private System.Windows.Forms.Panel panel_content;
        private Gateway.RENRITRO_VScroll Page_VScroll;
        private System.Windows.Forms.Panel panel_mask;
    }
}
