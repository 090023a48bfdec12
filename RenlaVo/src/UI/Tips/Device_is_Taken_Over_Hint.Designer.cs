namespace RenlaVo.UI.Tips
{
    partial class Device_is_Taken_Over_Hint
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_confirm_content = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Button_Yes = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Yes = new System.Windows.Forms.Label();
            this.renriTro_Gateway_Button_NO = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_NO = new System.Windows.Forms.Label();
            this.timer_refresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Button_Yes.SuspendLayout();
            this.renriTro_Gateway_Button_NO.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Title_Name
            // 
            this.label_Title_Name.AutoSize = true;
            this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Title_Name.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.label_Title_Name.ForeColor = System.Drawing.Color.White;
            this.label_Title_Name.Location = new System.Drawing.Point(175, 8);
            this.label_Title_Name.Name = "label_Title_Name";
            this.label_Title_Name.Size = new System.Drawing.Size(250, 32);
            this.label_Title_Name.TabIndex = 48;
            this.label_Title_Name.Text = "Device is Taken Over";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::RenlaVo.Properties.Resources.Icon_Warnning_White;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(248, 83);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 50);
            this.pictureBox1.TabIndex = 49;
            this.pictureBox1.TabStop = false;
            // 
            // label_confirm_content
            // 
            this.label_confirm_content.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_confirm_content.BackColor = System.Drawing.Color.Transparent;
            this.label_confirm_content.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_confirm_content.ForeColor = System.Drawing.Color.White;
            this.label_confirm_content.Location = new System.Drawing.Point(14, 135);
            this.label_confirm_content.Name = "label_confirm_content";
            this.label_confirm_content.Size = new System.Drawing.Size(517, 138);
            this.label_confirm_content.TabIndex = 50;
            this.label_confirm_content.Text = "The device you were using has been taken over by another Gateway connection. You " +
    "have been disconnected. Do you want to continue using the device, which will ter" +
    "minate the current user\'s session?";
            this.label_confirm_content.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_Close
            // 
            this.Button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(508, 12);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(21, 21);
            this.Button_Close.TabIndex = 51;
            this.Button_Close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Close_MouseDown);
            // 
            // Button_Yes
            // 
            this.Button_Yes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Yes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Yes.BorderSize = 2;
            this.Button_Yes.Controls.Add(this.label_Yes);
            this.Button_Yes.Location = new System.Drawing.Point(71, 289);
            this.Button_Yes.Name = "Button_Yes";
            this.Button_Yes.Size = new System.Drawing.Size(195, 28);
            this.Button_Yes.TabIndex = 52;
            // 
            // label_Yes
            // 
            this.label_Yes.BackColor = System.Drawing.Color.Transparent;
            this.label_Yes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Yes.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Yes.ForeColor = System.Drawing.Color.White;
            this.label_Yes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Yes.Location = new System.Drawing.Point(0, 0);
            this.label_Yes.Name = "label_Yes";
            this.label_Yes.Size = new System.Drawing.Size(195, 28);
            this.label_Yes.TabIndex = 0;
            this.label_Yes.Text = "Yes-Connect Again";
            this.label_Yes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Yes.Click += new System.EventHandler(this.label_Yes_Click);
            // 
            // renriTro_Gateway_Button_NO
            // 
            this.renriTro_Gateway_Button_NO.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_Gateway_Button_NO.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Gateway_Button_NO.BorderSize = 2;
            this.renriTro_Gateway_Button_NO.Controls.Add(this.label_NO);
            this.renriTro_Gateway_Button_NO.Location = new System.Drawing.Point(291, 289);
            this.renriTro_Gateway_Button_NO.Name = "renriTro_Gateway_Button_NO";
            this.renriTro_Gateway_Button_NO.Size = new System.Drawing.Size(195, 28);
            this.renriTro_Gateway_Button_NO.TabIndex = 53;
            // 
            // label_NO
            // 
            this.label_NO.BackColor = System.Drawing.Color.Transparent;
            this.label_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_NO.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_NO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_NO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_NO.Location = new System.Drawing.Point(0, 0);
            this.label_NO.Name = "label_NO";
            this.label_NO.Size = new System.Drawing.Size(195, 28);
            this.label_NO.TabIndex = 0;
            this.label_NO.Text = "No-Give Up";
            this.label_NO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_NO.Click += new System.EventHandler(this.label_NO_Click);
            // 
            // timer_refresh
            // 
            this.timer_refresh.Tick += new System.EventHandler(this.timer_refresh_Tick);
            // 
            // Device_is_Taken_Over_Hint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.ClientSize = new System.Drawing.Size(550, 345);
            this.Controls.Add(this.renriTro_Gateway_Button_NO);
            this.Controls.Add(this.Button_Yes);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.label_confirm_content);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_Title_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Device_is_Taken_Over_Hint";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DeviceIsInUseHint";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Device_is_Taken_Over_Hint_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Button_Yes.ResumeLayout(false);
            this.renriTro_Gateway_Button_NO.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_Title_Name;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label_confirm_content;
        private System.Windows.Forms.Panel Button_Close;
        private Gateway.RENRITRO_Gateway_Button Button_Yes;
        private System.Windows.Forms.Label label_Yes;
        private Gateway.RENRITRO_Gateway_Button renriTro_Gateway_Button_NO;
        private System.Windows.Forms.Label label_NO;
        private System.Windows.Forms.Timer timer_refresh;
    }
}
