namespace Gateway
{
    partial class Shadow_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer Form_Show_Timer;
        private System.Windows.Forms.Timer Countdown_Timer;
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
            this.label_device_Switching = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_device_Switching
            // 
            this.label_device_Switching.BackColor = System.Drawing.Color.Transparent;
            this.label_device_Switching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_device_Switching.Font = new System.Drawing.Font("Segoe UI", 32F, System.Drawing.FontStyle.Bold);
            this.label_device_Switching.ForeColor = System.Drawing.Color.White;
            this.label_device_Switching.Location = new System.Drawing.Point(0, 0);
            this.label_device_Switching.Name = "label_device_Switching";
            this.label_device_Switching.Size = new System.Drawing.Size(1000, 650);
            this.label_device_Switching.TabIndex = 0;
            this.label_device_Switching.Text = "Switching the device";
            this.label_device_Switching.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_device_Switching.Visible = false;
            // 
            // Shadow_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.label_device_Switching);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Shadow_Form";
            this.Opacity = 0.70000000000000007D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Shadow_Form";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Shadow_Form_FormClosed);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Label label_device_Switching;
    }
}
