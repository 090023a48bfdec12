namespace RenlaVo
{
    partial class Confirmation_Form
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
            this.Button_Yes = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Yes = new System.Windows.Forms.Label();
            this.Label_Confirm_Title = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.label_confirm_content = new System.Windows.Forms.Label();
            this.Button_NO = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_No = new System.Windows.Forms.Label();
            this.Button_Yes.SuspendLayout();
            this.Button_NO.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_Yes
            // 
            this.Button_Yes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.Button_Yes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Yes.BorderSize = 2;
            this.Button_Yes.Controls.Add(this.label_Yes);
            this.Button_Yes.Location = new System.Drawing.Point(242, 152);
            this.Button_Yes.Name = "Button_Yes";
            this.Button_Yes.Size = new System.Drawing.Size(129, 28);
            this.Button_Yes.TabIndex = 1;
            // 
            // label_Yes
            // 
            this.label_Yes.BackColor = System.Drawing.Color.Transparent;
            this.label_Yes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Yes.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Yes.ForeColor = System.Drawing.Color.White;
            this.label_Yes.Location = new System.Drawing.Point(0, 0);
            this.label_Yes.Name = "label_Yes";
            this.label_Yes.Size = new System.Drawing.Size(129, 28);
            this.label_Yes.TabIndex = 0;
            this.label_Yes.Text = "Yes";
            this.label_Yes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Yes.Click += new System.EventHandler(this.label_Yes_Click);
            this.label_Yes.MouseEnter += new System.EventHandler(this.label_Yes_MouseEnter);
            this.label_Yes.MouseLeave += new System.EventHandler(this.label_Yes_MouseLeave);
            // 
            // Label_Confirm_Title
            // 
            this.Label_Confirm_Title.AutoSize = true;
            this.Label_Confirm_Title.BackColor = System.Drawing.Color.Transparent;
            this.Label_Confirm_Title.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.Label_Confirm_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.Label_Confirm_Title.Location = new System.Drawing.Point(9, 11);
            this.Label_Confirm_Title.Name = "Label_Confirm_Title";
            this.Label_Confirm_Title.Size = new System.Drawing.Size(255, 32);
            this.Label_Confirm_Title.TabIndex = 43;
            this.Label_Confirm_Title.Text = "Delete Configuration";
            this.Label_Confirm_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(425, 17);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(21, 21);
            this.Button_Close.TabIndex = 44;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // label_confirm_content
            // 
            this.label_confirm_content.BackColor = System.Drawing.Color.Transparent;
            this.label_confirm_content.Font = new System.Drawing.Font("Segoe UI", 13.5F, System.Drawing.FontStyle.Bold);
            this.label_confirm_content.ForeColor = System.Drawing.Color.White;
            this.label_confirm_content.Location = new System.Drawing.Point(1, 50);
            this.label_confirm_content.Name = "label_confirm_content";
            this.label_confirm_content.Size = new System.Drawing.Size(463, 101);
            this.label_confirm_content.TabIndex = 45;
            this.label_confirm_content.Text = "Are you sure to delete the configuration?";
            this.label_confirm_content.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_NO
            // 
            this.Button_NO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.Button_NO.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_NO.BorderSize = 2;
            this.Button_NO.Controls.Add(this.label_No);
            this.Button_NO.Location = new System.Drawing.Point(92, 152);
            this.Button_NO.Name = "Button_NO";
            this.Button_NO.Size = new System.Drawing.Size(129, 28);
            this.Button_NO.TabIndex = 0;
            // 
            // label_No
            // 
            this.label_No.BackColor = System.Drawing.Color.Transparent;
            this.label_No.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_No.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_No.ForeColor = System.Drawing.Color.White;
            this.label_No.Location = new System.Drawing.Point(0, 0);
            this.label_No.Name = "label_No";
            this.label_No.Size = new System.Drawing.Size(129, 28);
            this.label_No.TabIndex = 0;
            this.label_No.Text = "No";
            this.label_No.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_No.Click += new System.EventHandler(this.label_No_Click);
            this.label_No.MouseEnter += new System.EventHandler(this.label_No_MouseEnter);
            this.label_No.MouseLeave += new System.EventHandler(this.label_No_MouseLeave);
            // 
            // Confirmation_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(192)))), ((int)(((byte)(222)))));
            this.BackgroundImage = global::RenlaVo.Properties.Resources.delete_game_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(467, 233);
            this.Controls.Add(this.label_confirm_content);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.Label_Confirm_Title);
            this.Controls.Add(this.Button_Yes);
            this.Controls.Add(this.Button_NO);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Confirmation_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Confirmation_Form";
            this.TopMost = true;
            this.Button_Yes.ResumeLayout(false);
            this.Button_NO.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Gateway.RENRITRO_Gateway_Button Button_Yes;
        private System.Windows.Forms.Label Label_Confirm_Title;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_confirm_content;
        private System.Windows.Forms.Label label_Yes;
        private Gateway.RENRITRO_Gateway_Button Button_NO;
        private System.Windows.Forms.Label label_No;
    }
}
