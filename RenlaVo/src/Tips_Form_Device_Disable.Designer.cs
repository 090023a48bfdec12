namespace RenlaVo
{
    partial class Tips_Form_Device_Disable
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tips_Form_Device_Disable));
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.Button_Yes = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Yes = new System.Windows.Forms.Label();
            this.label_confirm_content = new System.Windows.Forms.Label();
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.Panel_Border.SuspendLayout();
            this.Button_Yes.SuspendLayout();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Border
            // 
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Controls.Add(this.Button_Yes);
            this.Panel_Border.Controls.Add(this.label_confirm_content);
            this.Panel_Border.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Border.Location = new System.Drawing.Point(0, 0);
            this.Panel_Border.Name = "Panel_Border";
            this.Panel_Border.Size = new System.Drawing.Size(483, 274);
            this.Panel_Border.TabIndex = 1;
            // 
            // Button_Yes
            // 
            this.Button_Yes.BackColor = System.Drawing.Color.FromArgb(20, 71, 87);
            this.Button_Yes.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Yes.BorderSize = 2;
            this.Button_Yes.Controls.Add(this.label_Yes);
            this.Button_Yes.Location = new System.Drawing.Point(154, 222);
            this.Button_Yes.Name = "Button_Yes";
            this.Button_Yes.Size = new System.Drawing.Size(180, 28);
            this.Button_Yes.TabIndex = 47;
            // 
            // label_Yes
            // 
            this.label_Yes.BackColor = System.Drawing.Color.Transparent;
            this.label_Yes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Yes.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Yes.ForeColor = System.Drawing.Color.White;
            this.label_Yes.Location = new System.Drawing.Point(0, 0);
            this.label_Yes.Name = "label_Yes";
            this.label_Yes.Size = new System.Drawing.Size(180, 28);
            this.label_Yes.TabIndex = 0;
            this.label_Yes.Text = "OK";
            this.label_Yes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Yes.Click += new System.EventHandler(this.label_Yes_Click);
            this.label_Yes.MouseEnter += new System.EventHandler(this.label_Yes_MouseEnter);
            this.label_Yes.MouseLeave += new System.EventHandler(this.label_Yes_MouseLeave);
            // 
            // label_confirm_content
            // 
            this.label_confirm_content.BackColor = System.Drawing.Color.Transparent;
            this.label_confirm_content.Font = new System.Drawing.Font("Segoe UI", 13.5F, System.Drawing.FontStyle.Bold);
            this.label_confirm_content.ForeColor = System.Drawing.Color.White;
            this.label_confirm_content.Location = new System.Drawing.Point(24, 71);
            this.label_confirm_content.Name = "label_confirm_content";
            this.label_confirm_content.Size = new System.Drawing.Size(435, 132);
            this.label_confirm_content.TabIndex = 46;
            this.label_confirm_content.Text = "Your original RENRITRO loco has been exchanged to the new loco S. \r\nPlease connect the new loco S and enjoy your new locomotion adventures!\r\nThank you for your support!";
            this.label_confirm_content.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_title
            // 
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(17, 94, 113);
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Location = new System.Drawing.Point(3, 3);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(477, 50);
            this.panel_title.TabIndex = 48;
            // 
            // label_Title_Name
            // 
            this.label_Title_Name.AutoSize = true;
            this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Title_Name.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.label_Title_Name.ForeColor = System.Drawing.Color.FromArgb(208, 223, 227);
            this.label_Title_Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Title_Name.Location = new System.Drawing.Point(6, 8);
            this.label_Title_Name.Name = "label_Title_Name";
            this.label_Title_Name.Size = new System.Drawing.Size(116, 32);
            this.label_Title_Name.TabIndex = 47;
            this.label_Title_Name.Text = "RENRITRO loco";
            // 
            // Tips_Form_Device_Disable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(483, 274);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tips_Form_Device_Disable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Panel_Border.ResumeLayout(false);
            this.Button_Yes.ResumeLayout(false);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.ResumeLayout(false);
        }

        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        private Gateway.RENRITRO_Gateway_Button Button_Yes;
        private System.Windows.Forms.Label label_Yes;
        private System.Windows.Forms.Label label_confirm_content;
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label label_Title_Name;
    }
}
