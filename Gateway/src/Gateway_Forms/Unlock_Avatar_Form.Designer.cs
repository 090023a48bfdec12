namespace Gateway.Gateway_Forms
{
    partial class Unlock_Avatar_Form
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
            this.label_Title = new System.Windows.Forms.Label();
            this.pictureBox_close = new System.Windows.Forms.PictureBox();
            this.label_task_1_describe = new System.Windows.Forms.Label();
            this.renriTro_Lable_Confirm = new RENRITRO_Lable();
            this.renritro_Lable_Cancel = new RENRITRO_Lable();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Title.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_Title.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Title.Location = new System.Drawing.Point(142, 22);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(146, 28);
            this.label_Title.TabIndex = 2;
            this.label_Title.Text = "Unlock Avatar";
            // 
            // pictureBox_close
            // 
            this.pictureBox_close.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_close.BackgroundImage = global::Gateway.Properties.Resources.close_1;
            this.pictureBox_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_close.Location = new System.Drawing.Point(384, 26);
            this.pictureBox_close.Name = "pictureBox_close";
            this.pictureBox_close.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_close.TabIndex = 61;
            this.pictureBox_close.TabStop = false;
            this.pictureBox_close.Click += new System.EventHandler(this.pictureBox_close_Click);
            this.pictureBox_close.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_close.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // label_task_1_describe
            // 
            this.label_task_1_describe.BackColor = System.Drawing.Color.Transparent;
            this.label_task_1_describe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_task_1_describe.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_task_1_describe.ForeColor = System.Drawing.Color.White;
            this.label_task_1_describe.Location = new System.Drawing.Point(32, 106);
            this.label_task_1_describe.Name = "label_task_1_describe";
            this.label_task_1_describe.Size = new System.Drawing.Size(366, 109);
            this.label_task_1_describe.TabIndex = 1;
            this.label_task_1_describe.Text = "Does it cost 20 points to unlock the avatar? \r\n\r\n\r\nCurrent Points: 200";
            this.label_task_1_describe.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // renriTro_Lable_Confirm
            // 
            this.renriTro_Lable_Confirm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Lable_Confirm.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Lable_Confirm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Lable_Confirm.BorderRadius = 4;
            this.renriTro_Lable_Confirm.BorderSize = 0;
            this.renriTro_Lable_Confirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.renriTro_Lable_Confirm.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.renriTro_Lable_Confirm.ForeColor = System.Drawing.Color.White;
            this.renriTro_Lable_Confirm.Location = new System.Drawing.Point(33, 249);
            this.renriTro_Lable_Confirm.Name = "renriTro_Lable_Confirm";
            this.renriTro_Lable_Confirm.Size = new System.Drawing.Size(180, 44);
            this.renriTro_Lable_Confirm.TabIndex = 62;
            this.renriTro_Lable_Confirm.Text = "Confirm";
            this.renriTro_Lable_Confirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.renriTro_Lable_Confirm.TextColor = System.Drawing.Color.White;
            this.renriTro_Lable_Confirm.Click += new System.EventHandler(this.renriTro_Lable_Confirm_Click);
            this.renriTro_Lable_Confirm.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.renriTro_Lable_Confirm.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // renritro_Lable_Cancel
            // 
            this.renritro_Lable_Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(73)))), ((int)(((byte)(87)))));
            this.renritro_Lable_Cancel.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(73)))), ((int)(((byte)(87)))));
            this.renritro_Lable_Cancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renritro_Lable_Cancel.BorderRadius = 4;
            this.renritro_Lable_Cancel.BorderSize = 1;
            this.renritro_Lable_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.renritro_Lable_Cancel.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.renritro_Lable_Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renritro_Lable_Cancel.Location = new System.Drawing.Point(223, 249);
            this.renritro_Lable_Cancel.Name = "renritro_Lable_Cancel";
            this.renritro_Lable_Cancel.Size = new System.Drawing.Size(180, 44);
            this.renritro_Lable_Cancel.TabIndex = 63;
            this.renritro_Lable_Cancel.Text = "Cancel";
            this.renritro_Lable_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.renritro_Lable_Cancel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renritro_Lable_Cancel.Click += new System.EventHandler(this.renritro_Lable_Cancel_Click);
            this.renritro_Lable_Cancel.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.renritro_Lable_Cancel.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // Unlock_Avatar_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(73)))), ((int)(((byte)(87)))));
            this.BackgroundImage = global::Gateway.Properties.Resources.form_bg_2;
            this.ClientSize = new System.Drawing.Size(430, 320);
            this.Controls.Add(this.renriTro_Lable_Confirm);
            this.Controls.Add(this.renritro_Lable_Cancel);
            this.Controls.Add(this.pictureBox_close);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_task_1_describe);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Unlock_Avatar_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Daily_Task_Form";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.PictureBox pictureBox_close;
        private System.Windows.Forms.Label label_task_1_describe;
        private RENRITRO_Lable renriTro_Lable_Confirm;
        private RENRITRO_Lable renritro_Lable_Cancel;
    }
}
