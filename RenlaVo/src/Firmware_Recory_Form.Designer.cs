namespace RenlaVo
{
    
    partial class Firmware_Recory_Form
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置
        ///  Managed 資源則為 true，否則為 false。</param>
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.Button_Sensor_1 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Sensor_1 = new System.Windows.Forms.Label();
            this.label_tips = new System.Windows.Forms.Label();
            this.Button_Sensor_2 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Sensor_2 = new System.Windows.Forms.Label();
            this.panel_title = new System.Windows.Forms.Panel();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.label_confirm_content = new System.Windows.Forms.Label();
            this.Button_Sensor_3 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Sensor_3 = new System.Windows.Forms.Label();
            this.Panel_Border.SuspendLayout();
            this.Button_Sensor_1.SuspendLayout();
            this.Button_Sensor_2.SuspendLayout();
            this.panel_title.SuspendLayout();
            this.Button_Sensor_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Border
            // 
            this.Panel_Border.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.Button_Sensor_3);
            this.Panel_Border.Controls.Add(this.Button_Sensor_1);
            this.Panel_Border.Controls.Add(this.label_tips);
            this.Panel_Border.Controls.Add(this.Button_Sensor_2);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Controls.Add(this.label_confirm_content);
            this.Panel_Border.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Border.Location = new System.Drawing.Point(0, 0);
            this.Panel_Border.Name = "Panel_Border";
            this.Panel_Border.Size = new System.Drawing.Size(467, 267);
            this.Panel_Border.TabIndex = 1;
            // 
            // Button_Sensor_1
            // 
            this.Button_Sensor_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.Button_Sensor_1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Sensor_1.BorderSize = 2;
            this.Button_Sensor_1.Controls.Add(this.label_Sensor_1);
            this.Button_Sensor_1.Location = new System.Drawing.Point(129, 222);
            this.Button_Sensor_1.Name = "Button_Sensor_1";
            this.Button_Sensor_1.Size = new System.Drawing.Size(210, 28);
            this.Button_Sensor_1.TabIndex = 49;
            // 
            // label_Sensor_1
            // 
            this.label_Sensor_1.BackColor = System.Drawing.Color.Transparent;
            this.label_Sensor_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Sensor_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Sensor_1.ForeColor = System.Drawing.Color.White;
            this.label_Sensor_1.Location = new System.Drawing.Point(0, 0);
            this.label_Sensor_1.Name = "label_Sensor_1";
            this.label_Sensor_1.Size = new System.Drawing.Size(210, 28);
            this.label_Sensor_1.TabIndex = 0;
            this.label_Sensor_1.Text = "Ankle Sensor";
            this.label_Sensor_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Sensor_1.Click += new System.EventHandler(this.label_Sensor_1_Click);
            this.label_Sensor_1.MouseEnter += new System.EventHandler(this.label_Sensor_1_MouseEnter);
            this.label_Sensor_1.MouseLeave += new System.EventHandler(this.label_Sensor_1_MouseLeave);
            // 
            // label_tips
            // 
            this.label_tips.BackColor = System.Drawing.Color.Transparent;
            this.label_tips.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_tips.ForeColor = System.Drawing.Color.White;
            this.label_tips.Location = new System.Drawing.Point(6, 115);
            this.label_tips.Name = "label_tips";
            this.label_tips.Size = new System.Drawing.Size(458, 36);
            this.label_tips.TabIndex = 48;
            this.label_tips.Text = "Choose your Sensor";
            this.label_tips.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_Sensor_2
            // 
            this.Button_Sensor_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.Button_Sensor_2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Sensor_2.BorderSize = 2;
            this.Button_Sensor_2.Controls.Add(this.label_Sensor_2);
            this.Button_Sensor_2.Location = new System.Drawing.Point(129, 188);
            this.Button_Sensor_2.Name = "Button_Sensor_2";
            this.Button_Sensor_2.Size = new System.Drawing.Size(210, 28);
            this.Button_Sensor_2.TabIndex = 47;
            // 
            // label_Sensor_2
            // 
            this.label_Sensor_2.BackColor = System.Drawing.Color.Transparent;
            this.label_Sensor_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Sensor_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Sensor_2.ForeColor = System.Drawing.Color.White;
            this.label_Sensor_2.Location = new System.Drawing.Point(0, 0);
            this.label_Sensor_2.Name = "label_Sensor_2";
            this.label_Sensor_2.Size = new System.Drawing.Size(210, 28);
            this.label_Sensor_2.TabIndex = 0;
            this.label_Sensor_2.Text = "Waist Sensor";
            this.label_Sensor_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Sensor_2.Click += new System.EventHandler(this.label_Sensor_2_Click);
            this.label_Sensor_2.MouseEnter += new System.EventHandler(this.label_Sensor_2_MouseEnter);
            this.label_Sensor_2.MouseLeave += new System.EventHandler(this.label_Sensor_2_MouseLeave);
            // 
            // panel_title
            // 
            this.panel_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right));
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(94)))), ((int)(((byte)(113)))));
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Location = new System.Drawing.Point(3, 3);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(461, 50);
            this.panel_title.TabIndex = 0;
            // 
            // Button_Close
            // 
            this.Button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(425, 14);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(21, 21);
            this.Button_Close.TabIndex = 46;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // label_Title_Name
            // 
            this.label_Title_Name.AutoSize = true;
            this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Title_Name.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.label_Title_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.label_Title_Name.Location = new System.Drawing.Point(6, 8);
            this.label_Title_Name.Name = "label_Title_Name";
            this.label_Title_Name.Size = new System.Drawing.Size(204, 32);
            this.label_Title_Name.TabIndex = 47;
            this.label_Title_Name.Text = "Sensor Recovery";
            // 
            // label_confirm_content
            // 
            this.label_confirm_content.BackColor = System.Drawing.Color.Transparent;
            this.label_confirm_content.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.label_confirm_content.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(142)))), ((int)(((byte)(142)))));
            this.label_confirm_content.Location = new System.Drawing.Point(3, 60);
            this.label_confirm_content.Name = "label_confirm_content";
            this.label_confirm_content.Size = new System.Drawing.Size(461, 55);
            this.label_confirm_content.TabIndex = 46;
            this.label_confirm_content.Text = "If the sensor firmware update fails, follow the steps \nbelow to carry out the rep" +
    "aration process. ";
            this.label_confirm_content.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_Sensor_3
            // 
            this.Button_Sensor_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.Button_Sensor_3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Sensor_3.BorderSize = 2;
            this.Button_Sensor_3.Controls.Add(this.label_Sensor_3);
            this.Button_Sensor_3.Location = new System.Drawing.Point(129, 154);
            this.Button_Sensor_3.Name = "Button_Sensor_3";
            this.Button_Sensor_3.Size = new System.Drawing.Size(210, 28);
            this.Button_Sensor_3.TabIndex = 48;
            // 
            // label_Sensor_3
            // 
            this.label_Sensor_3.BackColor = System.Drawing.Color.Transparent;
            this.label_Sensor_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Sensor_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Sensor_3.ForeColor = System.Drawing.Color.White;
            this.label_Sensor_3.Location = new System.Drawing.Point(0, 0);
            this.label_Sensor_3.Name = "label_Sensor_3";
            this.label_Sensor_3.Size = new System.Drawing.Size(210, 28);
            this.label_Sensor_3.TabIndex = 0;
            this.label_Sensor_3.Text = "Receiver";
            this.label_Sensor_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Sensor_3.Click += new System.EventHandler(this.label_Sensor_3_Click);
            this.label_Sensor_3.MouseEnter += new System.EventHandler(this.label_Sensor_3_MouseEnter);
            this.label_Sensor_3.MouseLeave += new System.EventHandler(this.label_Sensor_3_MouseLeave);
            // 
            // Firmware_Recory_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(467, 267);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Firmware_Recory_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Panel_Border.ResumeLayout(false);
            this.Button_Sensor_1.ResumeLayout(false);
            this.Button_Sensor_2.ResumeLayout(false);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.Button_Sensor_3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion



        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label label_confirm_content;
        
        
        
        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_Title_Name;
        private Gateway.RENRITRO_Gateway_Button Button_Sensor_2;
        private System.Windows.Forms.Label label_Sensor_2;
        private System.Windows.Forms.Label label_tips;
        private Gateway.RENRITRO_Gateway_Button Button_Sensor_1;
        private System.Windows.Forms.Label label_Sensor_1;
        private Gateway.RENRITRO_Gateway_Button Button_Sensor_3;
        private System.Windows.Forms.Label label_Sensor_3;
    }
}
