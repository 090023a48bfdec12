namespace NorveRio
{
    partial class Adaptation_Form_Ankle_Tips
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Adaptation_Form_Ankle_Tips));
            this.Button_Next = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Next = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_content_2 = new System.Windows.Forms.Label();
            this.Button_Next.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_Next
            // 
            resources.ApplyResources(this.Button_Next, "Button_Next");
            this.Button_Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Next.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Next.BorderSize = 2;
            this.Button_Next.Controls.Add(this.label_Next);
            this.Button_Next.Name = "Button_Next";
            // 
            // label_Next
            // 
            resources.ApplyResources(this.label_Next, "label_Next");
            this.label_Next.BackColor = System.Drawing.Color.Transparent;
            this.label_Next.ForeColor = System.Drawing.Color.White;
            this.label_Next.Name = "label_Next";
            this.label_Next.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseDown);
            this.label_Next.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.label_Next.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            this.label_Next.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseUp);
            // 
            // label_Reconnect_Guid_content_2
            // 
            resources.ApplyResources(this.label_Reconnect_Guid_content_2, "label_Reconnect_Guid_content_2");
            this.label_Reconnect_Guid_content_2.BackColor = System.Drawing.Color.Transparent;
            this.label_Reconnect_Guid_content_2.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_content_2.Name = "label_Reconnect_Guid_content_2";
            // 
            // Adaptation_Form_Ankle_Tips
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::NorveRio.Properties.Resources.reconnect_background_foot_sensors;
            this.Controls.Add(this.label_Reconnect_Guid_content_2);
            this.Controls.Add(this.Button_Next);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Adaptation_Form_Ankle_Tips";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Button_Next.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        private Gateway.RENRITRO_Gateway_Button Button_Next;
        private System.Windows.Forms.Label label_Next;
        private System.Windows.Forms.Label label_Reconnect_Guid_content_2;
    }
}
