namespace MimeRio
{
    partial class Firmware_Update_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_title;
        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_Title_Name;
        private System.Windows.Forms.Label label_confirm_content;
        private Gateway.RENRITRO_Gateway_Button Button_Yes;
        private System.Windows.Forms.Label label_Yes;
        private Gateway.RENRITRO_Gateway_Button Progress_Update;
        private System.Windows.Forms.Panel Progress_Bar;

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
            this.Progress_Update = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.Progress_Bar = new System.Windows.Forms.Panel();
            this.Button_Yes = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Yes = new System.Windows.Forms.Label();
            this.label_confirm_content = new System.Windows.Forms.Label();
            this.panel_title.SuspendLayout();
            this.Panel_Border.SuspendLayout();
            this.Progress_Update.SuspendLayout();
            this.Button_Yes.SuspendLayout();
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
            this.label_Title_Name.Size = new System.Drawing.Size(65, 32);
            this.label_Title_Name.TabIndex = 47;
            this.label_Title_Name.Text = "Title";
            // 
            // Button_Close
            // 
            this.Button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::MimeRio.Properties.Resources.button_close;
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
            this.Panel_Border.Controls.Add(this.Progress_Update);
            this.Panel_Border.Controls.Add(this.Button_Yes);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Controls.Add(this.label_confirm_content);
            this.Panel_Border.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Border.Location = new System.Drawing.Point(0, 0);
            this.Panel_Border.Name = "Panel_Border";
            this.Panel_Border.Size = new System.Drawing.Size(467, 267);
            this.Panel_Border.TabIndex = 1;
            // 
            // Progress_Update
            // 
            this.Progress_Update.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Progress_Update.BorderSize = 2;
            this.Progress_Update.Controls.Add(this.Progress_Bar);
            this.Progress_Update.Location = new System.Drawing.Point(47, 185);
            this.Progress_Update.Name = "Progress_Update";
            this.Progress_Update.Size = new System.Drawing.Size(370, 25);
            this.Progress_Update.TabIndex = 60;
            // 
            // Progress_Bar
            // 
            this.Progress_Bar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Progress_Bar.Location = new System.Drawing.Point(5, 5);
            this.Progress_Bar.Margin = new System.Windows.Forms.Padding(5);
            this.Progress_Bar.Name = "Progress_Bar";
            this.Progress_Bar.Size = new System.Drawing.Size(0, 15);
            this.Progress_Bar.TabIndex = 0;
            // 
            // Button_Yes
            // 
            this.Button_Yes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.Button_Yes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Yes.BorderSize = 2;
            this.Button_Yes.Controls.Add(this.label_Yes);
            this.Button_Yes.Location = new System.Drawing.Point(142, 183);
            this.Button_Yes.Name = "Button_Yes";
            this.Button_Yes.Size = new System.Drawing.Size(180, 28);
            this.Button_Yes.TabIndex = 47;
            // 
            // label_Yes
            // 
            this.label_Yes.BackColor = System.Drawing.Color.Transparent;
            this.label_Yes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Yes.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Yes.ForeColor = System.Drawing.Color.White;
            this.label_Yes.Location = new System.Drawing.Point(0, 0);
            this.label_Yes.Name = "label_Yes";
            this.label_Yes.Size = new System.Drawing.Size(180, 28);
            this.label_Yes.TabIndex = 0;
            this.label_Yes.Text = "OK";
            this.label_Yes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Yes.Click += new System.EventHandler(this.label_Yes_Click);
            this.label_Yes.MouseEnter += new System.EventHandler(this.label_Yes_MouseEnter);
            this.label_Yes.MouseLeave += new System.EventHandler(this.label_Yes_MouseLeave);
            // 
            // label_confirm_content
            // 
            this.label_confirm_content.BackColor = System.Drawing.Color.Transparent;
            this.label_confirm_content.Font = new System.Drawing.Font("Segoe UI", 13.5F, System.Drawing.FontStyle.Bold);
            this.label_confirm_content.ForeColor = System.Drawing.Color.White;
            this.label_confirm_content.Location = new System.Drawing.Point(1, 60);
            this.label_confirm_content.Name = "label_confirm_content";
            this.label_confirm_content.Size = new System.Drawing.Size(463, 101);
            this.label_confirm_content.TabIndex = 46;
            this.label_confirm_content.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Firmware_Update_Form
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
            this.Name = "Firmware_Update_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.Panel_Border.ResumeLayout(false);
            this.Progress_Update.ResumeLayout(false);
            this.Button_Yes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    };
}
