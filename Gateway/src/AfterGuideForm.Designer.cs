namespace Gateway
{
    partial class AfterGuideForm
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
        #region component designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AfterGuideForm));
            this.Button_Close = new System.Windows.Forms.Panel();
            this.label_Guid_tips = new System.Windows.Forms.Label();
            this.panel_loading_animation = new System.Windows.Forms.Panel();
            this.button_loco_s = new System.Windows.Forms.Label();
            this.button_walk_c = new System.Windows.Forms.Label();
            this.button_walk_c2 = new System.Windows.Forms.Label();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.button_loco = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::Gateway.Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(949, 22);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(21, 21);
            this.Button_Close.TabIndex = 57;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // label_Guid_tips
            // 
            this.label_Guid_tips.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Guid_tips.BackColor = System.Drawing.Color.Transparent;
            this.label_Guid_tips.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.label_Guid_tips.ForeColor = System.Drawing.Color.White;
            this.label_Guid_tips.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Guid_tips.Location = new System.Drawing.Point(152, 133);
            this.label_Guid_tips.Name = "label_Guid_tips";
            this.label_Guid_tips.Size = new System.Drawing.Size(696, 154);
            this.label_Guid_tips.TabIndex = 56;
            this.label_Guid_tips.Text = "No device detected.\r\nPlease connect the device.";
            this.label_Guid_tips.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_loading_animation
            // 
            this.panel_loading_animation.BackColor = System.Drawing.Color.Transparent;
            this.panel_loading_animation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_loading_animation.Location = new System.Drawing.Point(488, 300);
            this.panel_loading_animation.Name = "panel_loading_animation";
            this.panel_loading_animation.Size = new System.Drawing.Size(25, 25);
            this.panel_loading_animation.TabIndex = 59;
            // 
            // button_loco_s
            // 
            this.button_loco_s.BackColor = System.Drawing.Color.Transparent;
            this.button_loco_s.Font = new System.Drawing.Font("Segoe UI", 22F);
            this.button_loco_s.ForeColor = System.Drawing.Color.White;
            this.button_loco_s.Image = global::Gateway.Properties.Resources.devices_select_button;
            this.button_loco_s.Location = new System.Drawing.Point(315, 375);
            this.button_loco_s.Name = "button_loco_s";
            this.button_loco_s.Size = new System.Drawing.Size(152, 59);
            this.button_loco_s.TabIndex = 63;
            this.button_loco_s.Text = "loco S";
            this.button_loco_s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_loco_s.Visible = false;
            this.button_loco_s.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_loco_s_MouseDown);
            this.button_loco_s.MouseEnter += new System.EventHandler(this.button_loco_s_MouseEnter);
            this.button_loco_s.MouseLeave += new System.EventHandler(this.button_loco_s_MouseLeave);
            // 
            // button_walk_c
            // 
            this.button_walk_c.BackColor = System.Drawing.Color.Transparent;
            this.button_walk_c.Font = new System.Drawing.Font("Segoe UI", 22F);
            this.button_walk_c.ForeColor = System.Drawing.Color.White;
            this.button_walk_c.Image = global::Gateway.Properties.Resources.devices_select_button;
            this.button_walk_c.Location = new System.Drawing.Point(560, 375);
            this.button_walk_c.Name = "button_walk_c";
            this.button_walk_c.Size = new System.Drawing.Size(152, 59);
            this.button_walk_c.TabIndex = 64;
            this.button_walk_c.Text = "Walk C";
            this.button_walk_c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_walk_c.Visible = false;
            this.button_walk_c.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_walk_c_MouseDown);
            this.button_walk_c.MouseEnter += new System.EventHandler(this.button_walk_c_MouseEnter);
            this.button_walk_c.MouseLeave += new System.EventHandler(this.button_walk_c_MouseLeave);
            // 
            // button_walk_c2
            // 
            this.button_walk_c2.BackColor = System.Drawing.Color.Transparent;
            this.button_walk_c2.Font = new System.Drawing.Font("Segoe UI", 22F);
            this.button_walk_c2.ForeColor = System.Drawing.Color.White;
            this.button_walk_c2.Image = global::Gateway.Properties.Resources.devices_select_button_c2;
            this.button_walk_c2.Location = new System.Drawing.Point(767, 375);
            this.button_walk_c2.Name = "button_walk_c2";
            this.button_walk_c2.Size = new System.Drawing.Size(203, 59);
            this.button_walk_c2.TabIndex = 65;
            this.button_walk_c2.Text = "Walk C 2";
            this.button_walk_c2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_walk_c2.Visible = false;
            this.button_walk_c2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_walk_c2_MouseDown);
            this.button_walk_c2.MouseEnter += new System.EventHandler(this.button_walk_c_MouseEnter);
            this.button_walk_c2.MouseLeave += new System.EventHandler(this.button_walk_c_MouseLeave);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 331);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(1000, 207);
            this.panel_Bottom.TabIndex = 67;
            // 
            // button_loco
            // 
            this.button_loco.BackColor = System.Drawing.Color.Transparent;
            this.button_loco.Font = new System.Drawing.Font("Segoe UI", 22F);
            this.button_loco.ForeColor = System.Drawing.Color.White;
            this.button_loco.Image = global::Gateway.Properties.Resources.devices_select_button;
            this.button_loco.Location = new System.Drawing.Point(70, 375);
            this.button_loco.Name = "button_loco";
            this.button_loco.Size = new System.Drawing.Size(152, 59);
            this.button_loco.TabIndex = 62;
            this.button_loco.Text = "loco";
            this.button_loco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_loco.Visible = false;
            this.button_loco.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_loco_MouseDown);
            this.button_loco.MouseEnter += new System.EventHandler(this.button_loco_MouseEnter);
            this.button_loco.MouseLeave += new System.EventHandler(this.button_loco_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(0, 544);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 110);
            this.panel1.TabIndex = 69;
            // 
            // AfterGuideForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Gateway.Properties.Resources.bg_guide_page;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.button_walk_c2);
            this.Controls.Add(this.button_walk_c);
            this.Controls.Add(this.button_loco_s);
            this.Controls.Add(this.button_loco);
            this.Controls.Add(this.panel_loading_animation);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.label_Guid_tips);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.BackColor = ((System.Drawing.Color)(resources.GetObject("$this.BackColor")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AfterGuideForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AfterGuideForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GuideForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_Guid_tips;
        private System.Windows.Forms.Panel panel_loading_animation;
        private System.Windows.Forms.Label button_loco_s;
        private System.Windows.Forms.Label button_walk_c;
        private System.Windows.Forms.Label button_walk_c2;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Label button_loco;
        private System.Windows.Forms.Panel panel1;
    }
}
