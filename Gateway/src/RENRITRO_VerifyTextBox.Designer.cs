namespace Gateway
{
    partial class RENRITRO_VerifyTextBox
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorLabel = new System.Windows.Forms.Label();
            this.renriTro_Alpha_Panel = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.textBox = new System.Windows.Forms.TextBox();
            this.renriTro_Alpha_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorLabel
            // 
            this.errorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorLabel.ForeColor = System.Drawing.Color.Red;
            this.errorLabel.Location = new System.Drawing.Point(0, 36);
            this.errorLabel.Name = "errorLabel";
            this.errorLabel.Size = new System.Drawing.Size(250, 24);
            this.errorLabel.TabIndex = 3;
            this.errorLabel.Text = "Email address must be a valid email address";
            this.errorLabel.Visible = false;
            // 
            // renriTro_Alpha_Panel
            // 
            this.renriTro_Alpha_Panel.BackColor = System.Drawing.Color.FromArgb(69, 89, 100);
            this.renriTro_Alpha_Panel.BorderColor = System.Drawing.Color.FromArgb(69, 89, 100);
            this.renriTro_Alpha_Panel.BorderSize = 1;
            this.renriTro_Alpha_Panel.Controls.Add(this.textBox);
            this.renriTro_Alpha_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.renriTro_Alpha_Panel.Location = new System.Drawing.Point(0, 0);
            this.renriTro_Alpha_Panel.Name = "renriTro_Alpha_Panel";
            this.renriTro_Alpha_Panel.Size = new System.Drawing.Size(250, 36);
            this.renriTro_Alpha_Panel.TabIndex = 2;
            // 
            // textBox
            // 
            this.textBox.BackColor = System.Drawing.Color.FromArgb(69, 89, 100);
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox.ForeColor = System.Drawing.Color.White;
            this.textBox.Location = new System.Drawing.Point(0, 0);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(145, 19);
            this.textBox.TabIndex = 0;
            // 
            // RENRITRO_VerifyTextBox
            // 
            this.Controls.Add(this.errorLabel);
            this.Controls.Add(this.renriTro_Alpha_Panel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VerifyTextBox";
            this.Size = new System.Drawing.Size(250, 60);
            this.Load += new System.EventHandler(this.VerifyTextBox_Load);
            this.renriTro_Alpha_Panel.ResumeLayout(false);
            this.renriTro_Alpha_Panel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public RENRITRO_Gateway_Button_New renriTro_Alpha_Panel;
        public System.Windows.Forms.TextBox textBox;
        public System.Windows.Forms.Label errorLabel;
    }
}
