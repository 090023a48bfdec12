/*
 * Asks the user to confirm a delete and reports the choice through DialogResult before closing.
 * Continue gives OK, while the Cancel label and the title-bar close button both give Cancel.
 * InitializeComponent builds the borderless window, taking texts and layout from the form's
 * resource file, and CreateParams turns on composited painting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace RenlaVo
{
    public class Warning_Delete_Form : Form
    {
        private IContainer components;

        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Panel panel_title;
        private Gateway.RENRITRO_Gateway_Button renriTro_Gateway_Button2;
        private System.Windows.Forms.Label label_Game_file;
        private Gateway.RENRITRO_Gateway_Button renriTro_Gateway_Button1;
        private System.Windows.Forms.Label label_Cancel;
        private Gateway.RENRITRO_Gateway_Button renriTro_Gateway_Button3;
        private System.Windows.Forms.Label label_Continue;

        public Warning_Delete_Form()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Composited painting draws the form and its children in one buffered pass, which
                // cuts flicker across the nested bordered panels.
                createParams.ExStyle |= 0x02000000;  // WS_EX_COMPOSITED
                return createParams;
            }
        }

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;

            // Closing from the title bar reports Cancel, the same as the Cancel label, so OK comes
            // only from Continue.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void label_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void label_Continue_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container owns the three Gateway buttons created with it in
                // InitializeComponent.
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places each label inside its bordered Gateway panel and wires the
        /// click and hover handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Warning_Delete_Form));

            this.Label_Title = new System.Windows.Forms.Label();
            this.panel_title = new System.Windows.Forms.Panel();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.renriTro_Gateway_Button2 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.renriTro_Gateway_Button1 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Cancel = new System.Windows.Forms.Label();
            this.renriTro_Gateway_Button3 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Continue = new System.Windows.Forms.Label();
            this.label_Game_file = new System.Windows.Forms.Label();
            this.panel_title.SuspendLayout();
            this.renriTro_Gateway_Button2.SuspendLayout();
            this.renriTro_Gateway_Button1.SuspendLayout();
            this.renriTro_Gateway_Button3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label_Title
            // 
            resources.ApplyResources(this.Label_Title, "Label_Title");
            this.Label_Title.BackColor = System.Drawing.Color.Transparent;
            this.Label_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.Label_Title.Name = "Label_Title";
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(94)))), ((int)(((byte)(113)))));
            this.panel_title.Controls.Add(this.Label_Title);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Name = "panel_title";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // renriTro_Gateway_Button2
            // 
            this.renriTro_Gateway_Button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.renriTro_Gateway_Button2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Gateway_Button2.BorderSize = 2;
            this.renriTro_Gateway_Button2.Controls.Add(this.renriTro_Gateway_Button1);
            this.renriTro_Gateway_Button2.Controls.Add(this.renriTro_Gateway_Button3);
            this.renriTro_Gateway_Button2.Controls.Add(this.label_Game_file);
            resources.ApplyResources(this.renriTro_Gateway_Button2, "renriTro_Gateway_Button2");
            this.renriTro_Gateway_Button2.Name = "renriTro_Gateway_Button2";
            // 
            // renriTro_Gateway_Button1
            // 
            this.renriTro_Gateway_Button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.renriTro_Gateway_Button1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Gateway_Button1.BorderSize = 2;
            this.renriTro_Gateway_Button1.Controls.Add(this.label_Cancel);
            resources.ApplyResources(this.renriTro_Gateway_Button1, "renriTro_Gateway_Button1");
            this.renriTro_Gateway_Button1.Name = "renriTro_Gateway_Button1";
            // 
            // label_Cancel
            // 
            this.label_Cancel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Cancel, "label_Cancel");
            this.label_Cancel.ForeColor = System.Drawing.Color.White;
            this.label_Cancel.Name = "label_Cancel";
            this.label_Cancel.Click += new System.EventHandler(this.label_Cancel_Click);
            // 
            // renriTro_Gateway_Button3
            // 
            this.renriTro_Gateway_Button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.renriTro_Gateway_Button3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Gateway_Button3.BorderSize = 2;
            this.renriTro_Gateway_Button3.Controls.Add(this.label_Continue);
            resources.ApplyResources(this.renriTro_Gateway_Button3, "renriTro_Gateway_Button3");
            this.renriTro_Gateway_Button3.Name = "renriTro_Gateway_Button3";
            // 
            // label_Continue
            // 
            this.label_Continue.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Continue, "label_Continue");
            this.label_Continue.ForeColor = System.Drawing.Color.White;
            this.label_Continue.Name = "label_Continue";
            this.label_Continue.Click += new System.EventHandler(this.label_Continue_Click);
            // 
            // label_Game_file
            // 
            this.label_Game_file.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Game_file, "label_Game_file");
            this.label_Game_file.ForeColor = System.Drawing.Color.White;
            this.label_Game_file.Name = "label_Game_file";
            // 
            // Warning_Delete_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.Controls.Add(this.panel_title);
            this.Controls.Add(this.renriTro_Gateway_Button2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Warning_Delete_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.renriTro_Gateway_Button2.ResumeLayout(false);
            this.renriTro_Gateway_Button1.ResumeLayout(false);
            this.renriTro_Gateway_Button3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
