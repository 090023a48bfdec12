namespace Gateway
{
    partial class GuideForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuideForm));
            this.Button_Close = new System.Windows.Forms.Panel();
            this.label_Guid_tips = new System.Windows.Forms.Label();
            this.panel_loading_animation = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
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
            this.label_Guid_tips.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Guid_tips.BackColor = System.Drawing.Color.Transparent;
            this.label_Guid_tips.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.label_Guid_tips.ForeColor = System.Drawing.Color.White;
            this.label_Guid_tips.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Guid_tips.Location = new System.Drawing.Point(152, 133);
            this.label_Guid_tips.Name = "label_Guid_tips";
            this.label_Guid_tips.Size = new System.Drawing.Size(696, 154);
            this.label_Guid_tips.TabIndex = 56;
            this.label_Guid_tips.Text = "Connection with multiple RENRITRO devices has been detected. Please select the device you wish to use.";
            this.label_Guid_tips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 331);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(1000, 207);
            this.panel_Bottom.TabIndex = 67;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(0, 544);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 110);
            this.panel1.TabIndex = 68;
            // 
            // GuideForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Gateway.Properties.Resources.bg_guide_page;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_loading_animation);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.label_Guid_tips);
            this.Controls.Add(this.panel_Bottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.BackColor = ((System.Drawing.Color)(resources.GetObject("$this.BackColor")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GuideForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GuideForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GuideForm_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_Guid_tips;
        private System.Windows.Forms.Panel panel_loading_animation;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Panel panel1;
    }
}
