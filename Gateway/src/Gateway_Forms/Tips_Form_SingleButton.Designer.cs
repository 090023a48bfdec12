using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway.Gateway_Forms
{
    public class Tips_Form_SingleButton : Form
    {
        FormStartPosition FormStartPosition;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RENRITRO_Gateway_Button Panel_Border;
        private Label label_confirm_content;
        private Panel panel_title;
        private Label label_Title_Name;
        private Panel Button_Close;
        private RENRITRO_Gateway_Button Button_Yes;
        private Label label_Yes;

        public Tips_Form_SingleButton(string Title, string Content, string buttonContent, FormStartPosition formStartPosition)
        {
            InitializeComponent();

            label_Title_Name.Text = Title;
            label_confirm_content.Text = Content;
            label_Yes.Text = buttonContent;

            Button_Close.Visible = false;


            StartPosition = formStartPosition;
            FormStartPosition = formStartPosition;

        }

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            this.Close();
        }

        private void label_Yes_Click(object sender, EventArgs e)
        {
            this.Close();

        }





        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        private void Tips_Form_SingleButton_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition;
        }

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
            components = new System.ComponentModel.Container();
            Panel_Border = new RENRITRO_Gateway_Button(components);
            Button_Yes = new RENRITRO_Gateway_Button(components);
            label_Yes = new Label();
            panel_title = new Panel();
            label_Title_Name = new Label();
            Button_Close = new Panel();
            label_confirm_content = new Label();
            Panel_Border.SuspendLayout();
            Button_Yes.SuspendLayout();
            panel_title.SuspendLayout();
            SuspendLayout();
            // 
            // Panel_Border
            // 
            Panel_Border.BorderColor = Color.FromArgb(5, 195, 222);
            Panel_Border.BorderSize = 3;
            Panel_Border.Controls.Add(Button_Yes);
            Panel_Border.Controls.Add(panel_title);
            Panel_Border.Controls.Add(label_confirm_content);
            Panel_Border.Dock = DockStyle.Fill;
            Panel_Border.Location = new Point(0, 0);
            Panel_Border.Name = "Panel_Border";
            Panel_Border.Size = new Size(450, 180);
            Panel_Border.TabIndex = 1;
            // 
            // Button_Yes
            // 
            Button_Yes.BackColor = Color.FromArgb(20, 71, 87);
            Button_Yes.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Yes.BorderSize = 2;
            Button_Yes.Controls.Add(label_Yes);
            Button_Yes.Location = new Point(136, 140);
            Button_Yes.Name = "Button_Yes";
            Button_Yes.Size = new Size(180, 28);
            Button_Yes.TabIndex = 49;
            // 
            // label_Yes
            // 
            label_Yes.BackColor = Color.Transparent;
            label_Yes.Dock = DockStyle.Fill;
            label_Yes.Font = new Font("Segoe UI", 12F);
            label_Yes.ForeColor = Color.White;
            label_Yes.ImeMode = ImeMode.NoControl;
            label_Yes.Location = new Point(0, 0);
            label_Yes.Name = "label_Yes";
            label_Yes.Size = new Size(180, 28);
            label_Yes.TabIndex = 0;
            label_Yes.Text = "OK";
            label_Yes.TextAlign = ContentAlignment.MiddleCenter;
            label_Yes.Click += label_Yes_Click;
            // 
            // panel_title
            // 
            panel_title.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel_title.BackColor = Color.FromArgb(17, 94, 113);
            panel_title.Controls.Add(label_Title_Name);
            panel_title.Controls.Add(Button_Close);
            panel_title.Location = new Point(3, 3);
            panel_title.Name = "panel_title";
            panel_title.Size = new Size(444, 50);
            panel_title.TabIndex = 48;
            // 
            // label_Title_Name
            // 
            label_Title_Name.AutoSize = true;
            label_Title_Name.BackColor = Color.Transparent;
            label_Title_Name.Font = new Font("Segoe UI", 18F, FontStyle.Bold);
            label_Title_Name.ForeColor = Color.FromArgb(208, 223, 227);
            label_Title_Name.Location = new Point(6, 8);
            label_Title_Name.Name = "label_Title_Name";
            label_Title_Name.Size = new Size(65, 32);
            label_Title_Name.TabIndex = 47;
            label_Title_Name.Text = "Title";
            // 
            // Button_Close
            // 
            Button_Close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Button_Close.BackColor = Color.Transparent;
            Button_Close.BackgroundImage = Properties.Resources.button_close;
            Button_Close.BackgroundImageLayout = ImageLayout.Stretch;
            Button_Close.Location = new Point(408, 14);
            Button_Close.Name = "Button_Close";
            Button_Close.Size = new Size(21, 21);
            Button_Close.TabIndex = 46;
            Button_Close.Click += Button_Close_Click;
            Button_Close.MouseEnter += Button_Close_MouseEnter;
            Button_Close.MouseLeave += Button_Close_MouseLeave;
            // 
            // label_confirm_content
            // 
            label_confirm_content.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label_confirm_content.BackColor = Color.Transparent;
            label_confirm_content.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label_confirm_content.ForeColor = Color.White;
            label_confirm_content.Location = new Point(3, 56);
            label_confirm_content.Name = "label_confirm_content";
            label_confirm_content.Size = new Size(446, 72);
            label_confirm_content.TabIndex = 46;
            label_confirm_content.Text = "content";
            label_confirm_content.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Tips_Form_SingleButton
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(24, 40, 53);
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(450, 180);
            Controls.Add(Panel_Border);
            DoubleBuffered = true;
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Tips_Form_SingleButton";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Load += Tips_Form_SingleButton_Load;
            Panel_Border.ResumeLayout(false);
            Button_Yes.ResumeLayout(false);
            panel_title.ResumeLayout(false);
            panel_title.PerformLayout();
            ResumeLayout(false);
        }


        #endregion
    }
}
