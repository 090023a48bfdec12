namespace RenlaVo
{
    partial class HMD_Offset_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_HMD_real_Title = new System.Windows.Forms.Label();
            this.label_HMD_real = new System.Windows.Forms.Label();
            this.label_HMD_Offset_Title = new System.Windows.Forms.Label();
            this.label_HMD = new System.Windows.Forms.Label();
            this.scroll_hmd_offset = new System.Windows.Forms.HScrollBar();
            this.label_offset = new System.Windows.Forms.Label();
            this.panel_title.SuspendLayout();
            this.Panel_Border.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(94)))), ((int)(((byte)(113)))));
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Location = new System.Drawing.Point(3, 3);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(461, 50);
            this.panel_title.TabIndex = 0;
            // 
            // label_Title_Name
            // 
            this.label_Title_Name.AutoSize = true;
            this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Title_Name.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.label_Title_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.label_Title_Name.Location = new System.Drawing.Point(6, 8);
            this.label_Title_Name.Name = "label_Title_Name";
            this.label_Title_Name.Size = new System.Drawing.Size(150, 32);
            this.label_Title_Name.TabIndex = 47;
            this.label_Title_Name.Text = "HMD Offset";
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
            // Panel_Border
            // 
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.label_offset);
            this.Panel_Border.Controls.Add(this.scroll_hmd_offset);
            this.Panel_Border.Controls.Add(this.label_HMD_Offset_Title);
            this.Panel_Border.Controls.Add(this.label_HMD);
            this.Panel_Border.Controls.Add(this.label_HMD_real_Title);
            this.Panel_Border.Controls.Add(this.label_HMD_real);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Border.Location = new System.Drawing.Point(0, 0);
            this.Panel_Border.Name = "Panel_Border";
            this.Panel_Border.Size = new System.Drawing.Size(467, 183);
            this.Panel_Border.TabIndex = 1;
            // 
            // label_HMD_real_Title
            // 
            this.label_HMD_real_Title.AutoSize = true;
            this.label_HMD_real_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_HMD_real_Title.Font = new System.Drawing.Font("Segoe UI", 13.5F);
            this.label_HMD_real_Title.ForeColor = System.Drawing.Color.White;
            this.label_HMD_real_Title.Location = new System.Drawing.Point(10, 56);
            this.label_HMD_real_Title.Name = "label_HMD_real_Title";
            this.label_HMD_real_Title.Size = new System.Drawing.Size(190, 25);
            this.label_HMD_real_Title.TabIndex = 19;
            this.label_HMD_real_Title.Text = "Headset Direction Real";
            // 
            // label_HMD_real
            // 
            this.label_HMD_real.BackColor = System.Drawing.Color.Transparent;
            this.label_HMD_real.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_HMD_real.ForeColor = System.Drawing.Color.White;
            this.label_HMD_real.Location = new System.Drawing.Point(75, 91);
            this.label_HMD_real.Name = "label_HMD_real";
            this.label_HMD_real.Size = new System.Drawing.Size(60, 28);
            this.label_HMD_real.TabIndex = 18;
            this.label_HMD_real.Text = "0°";
            this.label_HMD_real.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_HMD_Offset_Title
            // 
            this.label_HMD_Offset_Title.AutoSize = true;
            this.label_HMD_Offset_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_HMD_Offset_Title.Font = new System.Drawing.Font("Segoe UI", 13.5F);
            this.label_HMD_Offset_Title.ForeColor = System.Drawing.Color.White;
            this.label_HMD_Offset_Title.Location = new System.Drawing.Point(248, 56);
            this.label_HMD_Offset_Title.Name = "label_HMD_Offset_Title";
            this.label_HMD_Offset_Title.Size = new System.Drawing.Size(207, 25);
            this.label_HMD_Offset_Title.TabIndex = 21;
            this.label_HMD_Offset_Title.Text = "Headset Direction Offset";
            // 
            // label_HMD
            // 
            this.label_HMD.BackColor = System.Drawing.Color.Transparent;
            this.label_HMD.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_HMD.ForeColor = System.Drawing.Color.White;
            this.label_HMD.Location = new System.Drawing.Point(321, 91);
            this.label_HMD.Name = "label_HMD";
            this.label_HMD.Size = new System.Drawing.Size(60, 28);
            this.label_HMD.TabIndex = 20;
            this.label_HMD.Text = "0°";
            this.label_HMD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scroll_hmd_offset
            // 
            this.scroll_hmd_offset.Location = new System.Drawing.Point(9, 157);
            this.scroll_hmd_offset.Minimum = -91;
            this.scroll_hmd_offset.Name = "scroll_hmd_offset";
            this.scroll_hmd_offset.Size = new System.Drawing.Size(449, 17);
            this.scroll_hmd_offset.TabIndex = 22;
            this.scroll_hmd_offset.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scroll_hmd_offset_Scroll);
            // 
            // label_offset
            // 
            this.label_offset.BackColor = System.Drawing.Color.Transparent;
            this.label_offset.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label_offset.ForeColor = System.Drawing.Color.White;
            this.label_offset.Location = new System.Drawing.Point(203, 129);
            this.label_offset.Name = "label_offset";
            this.label_offset.Size = new System.Drawing.Size(60, 28);
            this.label_offset.TabIndex = 23;
            this.label_offset.Text = "0";
            this.label_offset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HMD_Offset_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(467, 183);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HMD_Offset_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.Panel_Border.ResumeLayout(false);
            this.Panel_Border.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_title;
        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_Title_Name;
        private System.Windows.Forms.Label label_HMD_Offset_Title;
        private System.Windows.Forms.Label label_HMD;
        private System.Windows.Forms.Label label_HMD_real_Title;
        private System.Windows.Forms.Label label_HMD_real;
        private System.Windows.Forms.Label label_offset;
        private System.Windows.Forms.HScrollBar scroll_hmd_offset;
    }
}
