/*
 * Modal confirmation dialog for removing a game from the list, which reports the choice through
 * DialogResult: Yes, No, or Abort from the optional close button. The constructor fills in the
 * title and button captions after the designer layout is built. It translates the default captions
 * when the application language is Japanese.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo
{
    public class Tips_Form_DoubleButton_Delete_Game : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Label label_confirm_content;
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label label_Title_Name;
        private System.Windows.Forms.Panel Button_Close;
        private Gateway.RENRITRO_Gateway_Button Button_No;
        private System.Windows.Forms.Label label_No;
        private Gateway.RENRITRO_Gateway_Button Button_Yes;
        private System.Windows.Forms.Label label_Yes;
        private System.Windows.Forms.Label label1;

        #region Constructor
        public Tips_Form_DoubleButton_Delete_Game(string Title,
                           string buttonContent_No = "No",
                           string buttonContent_Yes = "Yes",
                           System.Windows.Forms.FormStartPosition formStartPosition = System.Windows.Forms.FormStartPosition.CenterParent,
                           bool buttonCloseVisable = false)
        {
            InitializeComponent();

            // Only the exact default captions are replaced; custom captions pass through
            // untranslated.
            if (IxviLio.System_Info.language == IxviLio.System_Info.Language.Japanese)
            {
                if (buttonContent_No == "No")
                {
                    buttonContent_No = "いいえ";
                }
                if (buttonContent_Yes == "Yes")
                {
                    buttonContent_Yes = "はい";
                }
            }
            // Set Title/Text
            this.label_Title_Name.Text = Title;

            // Set Close Button
            label_Yes.Text = buttonContent_Yes;
            label_No.Text = buttonContent_No;
            // The close button is hidden unless the caller asks for it.
            Button_Close.Visible = buttonCloseVisable;

            // Set after InitializeComponent so that it overrides the designer's CenterParent.
            StartPosition = formStartPosition;
        }
        #endregion
        #region MouseEnter
        /// <summary>
        /// Also wired to the Yes and No labels, so all three show the hand cursor on hover.
        /// </summary>
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        #endregion
        #region MouseLeave
        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region Click
        private void Button_Close_Click(object sender, EventArgs e)
        {
            // Abort lets the caller tell the close button apart from an explicit No.
            DialogResult = DialogResult.Abort;
            this.Cursor = Cursors.Default;
            Close();
        }
        private void label_Yes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }
        private void label_No_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }
        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extended-style flag into the parameters used each time the window handle
                // is created, keeping the base class's styles.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The warning and question texts are fixed here; only the title and button captions change
        /// at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Button_Yes = new Gateway.RENRITRO_Gateway_Button();
            this.label_Yes = new System.Windows.Forms.Label();
            this.Button_No = new Gateway.RENRITRO_Gateway_Button();
            this.label_No = new System.Windows.Forms.Label();
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.label_confirm_content = new System.Windows.Forms.Label();
            this.Panel_Border.SuspendLayout();
            this.Button_Yes.SuspendLayout();
            this.Button_No.SuspendLayout();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Border
            // 
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.label1);
            this.Panel_Border.Controls.Add(this.Button_Yes);
            this.Panel_Border.Controls.Add(this.Button_No);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Controls.Add(this.label_confirm_content);
            this.Panel_Border.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Border.Location = new System.Drawing.Point(0, 0);
            this.Panel_Border.Name = "Panel_Border";
            this.Panel_Border.Size = new System.Drawing.Size(450, 202);
            this.Panel_Border.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(-1, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(446, 24);
            this.label1.TabIndex = 51;
            this.label1.Text = "Note: This action will not remove the game files from your computer.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_Yes
            // 
            this.Button_Yes.BackColor = System.Drawing.Color.FromArgb(20, 71, 87);
            this.Button_Yes.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Yes.BorderSize = 2;
            this.Button_Yes.Controls.Add(this.label_Yes);
            this.Button_Yes.Location = new System.Drawing.Point(279, 155);
            this.Button_Yes.Name = "Button_Yes";
            this.Button_Yes.Size = new System.Drawing.Size(120, 28);
            this.Button_Yes.TabIndex = 50;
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
            this.label_Yes.Size = new System.Drawing.Size(120, 28);
            this.label_Yes.TabIndex = 0;
            this.label_Yes.Text = "Yes";
            this.label_Yes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Yes.Click += new System.EventHandler(this.label_Yes_Click);
            this.label_Yes.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.label_Yes.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Button_No
            // 
            this.Button_No.BackColor = System.Drawing.Color.FromArgb(20, 71, 87);
            this.Button_No.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_No.BorderSize = 2;
            this.Button_No.Controls.Add(this.label_No);
            this.Button_No.Location = new System.Drawing.Point(54, 155);
            this.Button_No.Name = "Button_No";
            this.Button_No.Size = new System.Drawing.Size(120, 28);
            this.Button_No.TabIndex = 49;
            // 
            // label_No
            // 
            this.label_No.BackColor = System.Drawing.Color.Transparent;
            this.label_No.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_No.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_No.ForeColor = System.Drawing.Color.White;
            this.label_No.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_No.Location = new System.Drawing.Point(0, 0);
            this.label_No.Name = "label_No";
            this.label_No.Size = new System.Drawing.Size(120, 28);
            this.label_No.TabIndex = 0;
            this.label_No.Text = "No";
            this.label_No.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_No.Click += new System.EventHandler(this.label_No_Click);
            this.label_No.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.label_No.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // panel_title
            // 
            this.panel_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(17, 94, 113);
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Location = new System.Drawing.Point(3, 3);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(444, 50);
            this.panel_title.TabIndex = 48;
            // 
            // label_Title_Name
            // 
            this.label_Title_Name.AutoSize = true;
            this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Title_Name.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.label_Title_Name.ForeColor = System.Drawing.Color.FromArgb(208, 223, 227);
            this.label_Title_Name.Location = new System.Drawing.Point(6, 8);
            this.label_Title_Name.Name = "label_Title_Name";
            this.label_Title_Name.Size = new System.Drawing.Size(64, 32);
            this.label_Title_Name.TabIndex = 47;
            this.label_Title_Name.Text = "Title";
            // 
            // Button_Close
            // 
            this.Button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(408, 14);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(21, 21);
            this.Button_Close.TabIndex = 46;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // label_confirm_content
            // 
            this.label_confirm_content.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_confirm_content.BackColor = System.Drawing.Color.Transparent;
            this.label_confirm_content.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label_confirm_content.ForeColor = System.Drawing.Color.White;
            this.label_confirm_content.Location = new System.Drawing.Point(3, 60);
            this.label_confirm_content.Name = "label_confirm_content";
            this.label_confirm_content.Size = new System.Drawing.Size(446, 60);
            this.label_confirm_content.TabIndex = 46;
            this.label_confirm_content.Text = "Are you sure you want to remove the game from the \r\nlist?";
            this.label_confirm_content.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tips_Form_DoubleButton_Delete_Game
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(450, 202);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tips_Form_DoubleButton_Delete_Game";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Panel_Border.ResumeLayout(false);
            this.Button_Yes.ResumeLayout(false);
            this.Button_No.ResumeLayout(false);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
