namespace NorveRio
{
    partial class Adaptation_Form_Ankle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Adaptation_Form_Ankle));
            this.label_Reconnect_Guid_title = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_content = new System.Windows.Forms.Label();
            this.label_Device_Type = new System.Windows.Forms.Label();
            this.Button_Next = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Next = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.label_Device_Type2 = new System.Windows.Forms.Label();
            this.panel_loading_Left_animation = new System.Windows.Forms.Panel();
            this.panel_loading_Right_animation = new System.Windows.Forms.Panel();
            this.Button_Next.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Reconnect_Guid_title
            // 
            resources.ApplyResources(this.label_Reconnect_Guid_title, "label_Reconnect_Guid_title");
            this.label_Reconnect_Guid_title.BackColor = System.Drawing.Color.Transparent;
            this.label_Reconnect_Guid_title.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_title.Name = "label_Reconnect_Guid_title";
            // 
            // label_Reconnect_Guid_content
            // 
            this.label_Reconnect_Guid_content.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Reconnect_Guid_content, "label_Reconnect_Guid_content");
            this.label_Reconnect_Guid_content.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_content.Name = "label_Reconnect_Guid_content";
            // 
            // label_Device_Type
            // 
            resources.ApplyResources(this.label_Device_Type, "label_Device_Type");
            this.label_Device_Type.BackColor = System.Drawing.Color.Transparent;
            this.label_Device_Type.ForeColor = System.Drawing.Color.White;
            this.label_Device_Type.Name = "label_Device_Type";
            // 
            // Button_Next
            // 
            this.Button_Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Next.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Next.BorderSize = 2;
            this.Button_Next.Controls.Add(this.label_Next);
            resources.ApplyResources(this.Button_Next, "Button_Next");
            this.Button_Next.Name = "Button_Next";
            // 
            // label_Next
            // 
            this.label_Next.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Next, "label_Next");
            this.label_Next.ForeColor = System.Drawing.Color.White;
            this.label_Next.Name = "label_Next";
            this.label_Next.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseDown);
            this.label_Next.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.label_Next.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            this.label_Next.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseUp);
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::NorveRio.Properties.Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // label_Device_Type2
            // 
            resources.ApplyResources(this.label_Device_Type2, "label_Device_Type2");
            this.label_Device_Type2.BackColor = System.Drawing.Color.Transparent;
            this.label_Device_Type2.ForeColor = System.Drawing.Color.White;
            this.label_Device_Type2.Name = "label_Device_Type2";
            // 
            // panel_loading_Left_animation
            // 
            this.panel_loading_Left_animation.BackColor = System.Drawing.Color.Transparent;
            this.panel_loading_Left_animation.BackgroundImage = global::NorveRio.Properties.Resources.loading0;
            resources.ApplyResources(this.panel_loading_Left_animation, "panel_loading_Left_animation");
            this.panel_loading_Left_animation.Name = "panel_loading_Left_animation";
            // 
            // panel_loading_Right_animation
            // 
            this.panel_loading_Right_animation.BackColor = System.Drawing.Color.Transparent;
            this.panel_loading_Right_animation.BackgroundImage = global::NorveRio.Properties.Resources.loading0;
            resources.ApplyResources(this.panel_loading_Right_animation, "panel_loading_Right_animation");
            this.panel_loading_Right_animation.Name = "panel_loading_Right_animation";
            // 
            // Adaptation_Form_Ankle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::NorveRio.Properties.Resources.bg_ankle_sensor_pair;
            this.Controls.Add(this.panel_loading_Right_animation);
            this.Controls.Add(this.panel_loading_Left_animation);
            this.Controls.Add(this.label_Device_Type2);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.Button_Next);
            this.Controls.Add(this.label_Device_Type);
            this.Controls.Add(this.label_Reconnect_Guid_content);
            this.Controls.Add(this.label_Reconnect_Guid_title);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Adaptation_Form_Ankle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Adaptation_Form_Ankle_FormClosed);
            this.Button_Next.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_Reconnect_Guid_title;
        private System.Windows.Forms.Label label_Reconnect_Guid_content;
        private System.Windows.Forms.Label label_Device_Type;
        private Gateway.RENRITRO_Gateway_Button Button_Next;
        private System.Windows.Forms.Label label_Next;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_Device_Type2;
        private System.Windows.Forms.Panel panel_loading_Left_animation;
        private System.Windows.Forms.Panel panel_loading_Right_animation;
    }
}
