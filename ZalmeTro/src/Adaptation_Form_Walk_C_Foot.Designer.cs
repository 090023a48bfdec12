namespace ZalmeTro
{
    partial class Adaptation_Form_Walk_C_Foot
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Adaptation_Form_Walk_C_Foot));
            this.label_Reconnect_Guid_content = new System.Windows.Forms.Label();
            this.label_Reconnect_Guid_title = new System.Windows.Forms.Label();
            this.Button_Finish = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Finish = new System.Windows.Forms.Label();
            this.panel_loading_Right_animation = new System.Windows.Forms.Panel();
            this.panel_loading_Left_animation = new System.Windows.Forms.Panel();
            this.label_Device_Type2 = new System.Windows.Forms.Label();
            this.label_Device_Type = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Button_Finish.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Reconnect_Guid_content
            // 
            this.label_Reconnect_Guid_content.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Reconnect_Guid_content, "label_Reconnect_Guid_content");
            this.label_Reconnect_Guid_content.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_content.Name = "label_Reconnect_Guid_content";
            // 
            // label_Reconnect_Guid_title
            // 
            resources.ApplyResources(this.label_Reconnect_Guid_title, "label_Reconnect_Guid_title");
            this.label_Reconnect_Guid_title.BackColor = System.Drawing.Color.Transparent;
            this.label_Reconnect_Guid_title.ForeColor = System.Drawing.Color.White;
            this.label_Reconnect_Guid_title.Name = "label_Reconnect_Guid_title";
            // 
            // Button_Finish
            // 
            this.Button_Finish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Finish.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Finish.BorderSize = 2;
            this.Button_Finish.Controls.Add(this.label_Finish);
            resources.ApplyResources(this.Button_Finish, "Button_Finish");
            this.Button_Finish.Name = "Button_Finish";
            // 
            // label_Finish
            // 
            this.label_Finish.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Finish, "label_Finish");
            this.label_Finish.ForeColor = System.Drawing.Color.White;
            this.label_Finish.Name = "label_Finish";
            this.label_Finish.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseDown);
            this.label_Finish.MouseEnter += new System.EventHandler(this.label_Next_MouseEnter);
            this.label_Finish.MouseLeave += new System.EventHandler(this.label_Next_MouseLeave);
            this.label_Finish.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Next_MouseUp);
            // 
            // panel_loading_Right_animation
            // 
            this.panel_loading_Right_animation.BackColor = System.Drawing.Color.Transparent;
            this.panel_loading_Right_animation.BackgroundImage = global::ZalmeTro.Properties.Resources.loading0;
            resources.ApplyResources(this.panel_loading_Right_animation, "panel_loading_Right_animation");
            this.panel_loading_Right_animation.Name = "panel_loading_Right_animation";
            // 
            // panel_loading_Left_animation
            // 
            this.panel_loading_Left_animation.BackColor = System.Drawing.Color.Transparent;
            this.panel_loading_Left_animation.BackgroundImage = global::ZalmeTro.Properties.Resources.loading0;
            resources.ApplyResources(this.panel_loading_Left_animation, "panel_loading_Left_animation");
            this.panel_loading_Left_animation.Name = "panel_loading_Left_animation";
            // 
            // label_Device_Type2
            // 
            resources.ApplyResources(this.label_Device_Type2, "label_Device_Type2");
            this.label_Device_Type2.BackColor = System.Drawing.Color.Transparent;
            this.label_Device_Type2.ForeColor = System.Drawing.Color.White;
            this.label_Device_Type2.Name = "label_Device_Type2";
            // 
            // label_Device_Type
            // 
            resources.ApplyResources(this.label_Device_Type, "label_Device_Type");
            this.label_Device_Type.BackColor = System.Drawing.Color.Transparent;
            this.label_Device_Type.ForeColor = System.Drawing.Color.White;
            this.label_Device_Type.Name = "label_Device_Type";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::ZalmeTro.Properties.Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Adaptation_Form_Walk_C_Foot
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(32)))), ((int)(((byte)(35)))));
            this.BackgroundImage = global::ZalmeTro.Properties.Resources.bg_foot_sensor_pair;
            this.Controls.Add(this.panel_loading_Right_animation);
            this.Controls.Add(this.panel_loading_Left_animation);
            this.Controls.Add(this.label_Device_Type2);
            this.Controls.Add(this.label_Device_Type);
            this.Controls.Add(this.Button_Finish);
            this.Controls.Add(this.label_Reconnect_Guid_content);
            this.Controls.Add(this.label_Reconnect_Guid_title);
            this.Controls.Add(this.Button_Close);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Adaptation_Form_Walk_C_Foot";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Adaptation_Form_Walk_C_Foot_FormClosed);
            this.Button_Finish.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_Reconnect_Guid_content;
        private System.Windows.Forms.Label label_Reconnect_Guid_title;
        private Gateway.RENRITRO_Gateway_Button Button_Finish;
        private System.Windows.Forms.Label label_Finish;
        private System.Windows.Forms.Panel panel_loading_Right_animation;
        private System.Windows.Forms.Panel panel_loading_Left_animation;
        private System.Windows.Forms.Label label_Device_Type2;
        private System.Windows.Forms.Label label_Device_Type;
        private System.Windows.Forms.Panel Button_Close;
    }
}
