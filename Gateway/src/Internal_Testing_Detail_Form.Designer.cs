using MeldaFen;

namespace Gateway
{
    partial class Internal_Testing_Detail_Form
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
            this.Panel_Border = new RENRITRO_Gateway_Button(this.components);
            this.btn_Cancel = new System.Windows.Forms.Label();
            this.btn_Participate = new System.Windows.Forms.Label();
            this.Message_List_VScroll = new RENRITRO_VScroll();
            this.panel_masking = new System.Windows.Forms.Panel();
            this.panel_message = new System.Windows.Forms.Panel();
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_title = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Panel_Border.SuspendLayout();
            this.panel_masking.SuspendLayout();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Border
            // 
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.btn_Cancel);
            this.Panel_Border.Controls.Add(this.btn_Participate);
            this.Panel_Border.Controls.Add(this.Message_List_VScroll);
            this.Panel_Border.Controls.Add(this.panel_masking);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Border.Location = new System.Drawing.Point(0, 0);
            this.Panel_Border.Name = "Panel_Border";
            this.Panel_Border.Size = new System.Drawing.Size(653, 329);
            this.Panel_Border.TabIndex = 1;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.ForeColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.btn_Cancel.Image = Gateway.Properties.Resources.button_step_type_unselect;
            this.btn_Cancel.Location = new System.Drawing.Point(168, 285);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(120, 29);
            this.btn_Cancel.TabIndex = 85;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.btn_Cancel.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.btn_Cancel.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // btn_Participate
            // 
            this.btn_Participate.BackColor = System.Drawing.Color.Transparent;
            this.btn_Participate.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Participate.ForeColor = System.Drawing.Color.White;
            this.btn_Participate.Image = Gateway.Properties.Resources.button_step_type_select;
            this.btn_Participate.Location = new System.Drawing.Point(364, 285);
            this.btn_Participate.Name = "btn_Participate";
            this.btn_Participate.Size = new System.Drawing.Size(120, 29);
            this.btn_Participate.TabIndex = 84;
            this.btn_Participate.Text = "Participate";
            this.btn_Participate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Participate.Click += new System.EventHandler(this.btn_Participate_Click);
            this.btn_Participate.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.btn_Participate.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Message_List_VScroll
            // 
            this.Message_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            this.Message_List_VScroll.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Message_List_VScroll.Location = new System.Drawing.Point(612, 56);
            this.Message_List_VScroll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Message_List_VScroll.Name = "Message_List_VScroll";
            this.Message_List_VScroll.ScrollBar_Length_Percent = 30;
            this.Message_List_VScroll.Size = new System.Drawing.Size(14, 205);
            this.Message_List_VScroll.TabIndex = 79;
            this.Message_List_VScroll.Value = 0;
            this.Message_List_VScroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Message_List_VScroll_ScrollValueChanged);
            // 
            // panel_masking
            // 
            this.panel_masking.BackColor = System.Drawing.Color.Transparent;
            this.panel_masking.Controls.Add(this.panel_message);
            this.panel_masking.Location = new System.Drawing.Point(36, 51);
            this.panel_masking.Name = "panel_masking";
            this.panel_masking.Size = new System.Drawing.Size(570, 221);
            this.panel_masking.TabIndex = 51;
            // 
            // panel_message
            // 
            this.panel_message.BackColor = System.Drawing.Color.Transparent;
            this.panel_message.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_message.Location = new System.Drawing.Point(0, 0);
            this.panel_message.Name = "panel_message";
            this.panel_message.Size = new System.Drawing.Size(567, 89);
            this.panel_message.TabIndex = 52;
            // 
            // panel_title
            // 
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(17, 94, 113);
            this.panel_title.Controls.Add(this.label_title);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Location = new System.Drawing.Point(3, 3);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(647, 38);
            this.panel_title.TabIndex = 0;
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.BackColor = System.Drawing.Color.Transparent;
            this.label_title.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_title.ForeColor = System.Drawing.Color.FromArgb(207, 223, 226);
            this.label_title.Location = new System.Drawing.Point(9, 4);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(298, 32);
            this.label_title.TabIndex = 47;
            this.label_title.Text = "Gateway Internal Testing";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = Gateway.Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(609, 9);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(21, 21);
            this.Button_Close.TabIndex = 46;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Internal_Testing_Detail_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(653, 329);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Internal_Testing_Detail_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Panel_Border.ResumeLayout(false);
            this.panel_masking.ResumeLayout(false);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_title;
        private RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Panel panel_masking;
        private System.Windows.Forms.Panel panel_message;
        private RENRITRO_VScroll Message_List_VScroll;
        private System.Windows.Forms.Label btn_Cancel;
        private System.Windows.Forms.Label btn_Participate;
    }
}
