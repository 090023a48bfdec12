namespace Gateway
{
    partial class Close_Message_Form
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
            this.Button_Cancel = new System.Windows.Forms.Panel();
            this.label_cancel = new System.Windows.Forms.Label();
            this.Button_OK = new System.Windows.Forms.Panel();
            this.label_ok = new System.Windows.Forms.Label();
            this.label_content = new System.Windows.Forms.Label();
            this.Button_Cancel.SuspendLayout();
            this.Button_OK.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Button_Cancel.BackgroundImage = Gateway.Properties.Resources.close_message_button;
            this.Button_Cancel.Controls.Add(this.label_cancel);
            this.Button_Cancel.Location = new System.Drawing.Point(114, 125);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(68, 28);
            this.Button_Cancel.TabIndex = 0;
            // 
            // label_cancel
            // 
            this.label_cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_cancel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.label_cancel.ForeColor = System.Drawing.Color.White;
            this.label_cancel.Location = new System.Drawing.Point(0, 0);
            this.label_cancel.Name = "label_cancel";
            this.label_cancel.Size = new System.Drawing.Size(68, 28);
            this.label_cancel.TabIndex = 0;
            this.label_cancel.Text = "Cancel";
            this.label_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_cancel.Click += new System.EventHandler(this.label_cancel_Click);
            this.label_cancel.MouseEnter += new System.EventHandler(this.label_cancel_MouseEnter);
            this.label_cancel.MouseLeave += new System.EventHandler(this.label_cancel_MouseLeave);
            // 
            // Button_OK
            // 
            this.Button_OK.BackColor = System.Drawing.Color.Transparent;
            this.Button_OK.BackgroundImage = Gateway.Properties.Resources.close_message_button;
            this.Button_OK.Controls.Add(this.label_ok);
            this.Button_OK.Location = new System.Drawing.Point(232, 125);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(68, 28);
            this.Button_OK.TabIndex = 1;
            // 
            // label_ok
            // 
            this.label_ok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ok.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.label_ok.ForeColor = System.Drawing.Color.White;
            this.label_ok.Location = new System.Drawing.Point(0, 0);
            this.label_ok.Name = "label_ok";
            this.label_ok.Size = new System.Drawing.Size(68, 28);
            this.label_ok.TabIndex = 1;
            this.label_ok.Text = "Yes";
            this.label_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ok.Click += new System.EventHandler(this.label_ok_Click);
            this.label_ok.MouseEnter += new System.EventHandler(this.label_ok_MouseEnter);
            this.label_ok.MouseLeave += new System.EventHandler(this.label_ok_MouseLeave);
            // 
            // label_content
            // 
            this.label_content.BackColor = System.Drawing.Color.Transparent;
            this.label_content.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.label_content.ForeColor = System.Drawing.Color.White;
            this.label_content.Location = new System.Drawing.Point(12, 9);
            this.label_content.Name = "label_content";
            this.label_content.Size = new System.Drawing.Size(391, 113);
            this.label_content.TabIndex = 2;
            this.label_content.Text = "Are you sure you want to \nexit the software ?";
            this.label_content.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Close_Message_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.BackgroundImage = Gateway.Properties.Resources.close_message_form;
            this.ClientSize = new System.Drawing.Size(415, 203);
            this.Controls.Add(this.label_content);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Close_Message_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TransparencyKey = System.Drawing.Color.FromArgb(20, 20, 20);
            this.Button_Cancel.ResumeLayout(false);
            this.Button_OK.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Button_Cancel;
        private System.Windows.Forms.Panel Button_OK;
        private System.Windows.Forms.Label label_content;
        private System.Windows.Forms.Label label_cancel;
        private System.Windows.Forms.Label label_ok;
    }
}
