namespace Gateway
{
    partial class Mocap_Length_Change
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Argu = new System.Windows.Forms.Label();
            this.panel_textbox = new System.Windows.Forms.Panel();
            this.textBox_Argument = new System.Windows.Forms.TextBox();
            this.button_add = new System.Windows.Forms.Panel();
            this.button_reduce = new System.Windows.Forms.Panel();
            this.panel_textbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Argu
            // 
            this.label_Argu.AutoSize = true;
            this.label_Argu.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label_Argu.ForeColor = System.Drawing.Color.White;
            this.label_Argu.Location = new System.Drawing.Point(-1, 13);
            this.label_Argu.Name = "label_Argu";
            this.label_Argu.Size = new System.Drawing.Size(36, 21);
            this.label_Argu.TabIndex = 0;
            this.label_Argu.Text = "A =";
            this.label_Argu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_textbox
            // 
            this.panel_textbox.BackgroundImage = global::Gateway.Properties.Resources.Asset_35;
            this.panel_textbox.Controls.Add(this.textBox_Argument);
            this.panel_textbox.Location = new System.Drawing.Point(36, 14);
            this.panel_textbox.Name = "panel_textbox";
            this.panel_textbox.Size = new System.Drawing.Size(64, 24);
            this.panel_textbox.TabIndex = 1;
            // 
            // textBox_Argument
            // 
            this.textBox_Argument.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.textBox_Argument.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Argument.Font = new System.Drawing.Font("Segoe UI",8F);
            this.textBox_Argument.ForeColor = System.Drawing.Color.White;
            this.textBox_Argument.Location = new System.Drawing.Point(7, 5);
            this.textBox_Argument.Name = "textBox_Argument";
            this.textBox_Argument.Size = new System.Drawing.Size(28, 15);
            this.textBox_Argument.TabIndex = 59;
            this.textBox_Argument.Text = "0";
            this.textBox_Argument.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Argument.TextChanged += new System.EventHandler(this.textBox_Argument_TextChanged);
            // 
            // button_add
            // 
            this.button_add.BackgroundImage = global::Gateway.Properties.Resources.add;
            this.button_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_add.Location = new System.Drawing.Point(51, 3);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(12, 8);
            this.button_add.TabIndex = 2;
            this.button_add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_add_MouseDown);
            // 
            // button_reduce
            // 
            this.button_reduce.BackgroundImage = global::Gateway.Properties.Resources.reduce;
            this.button_reduce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_reduce.Location = new System.Drawing.Point(51, 41);
            this.button_reduce.Name = "button_reduce";
            this.button_reduce.Size = new System.Drawing.Size(12, 8);
            this.button_reduce.TabIndex = 3;
            this.button_reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_reduce_MouseDown);
            // 
            // Mocap_Length_Change
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.button_reduce);
            this.Controls.Add(this.button_add);
            this.Controls.Add(this.panel_textbox);
            this.Controls.Add(this.label_Argu);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Mocap_Length_Change";
            this.Size = new System.Drawing.Size(112, 55);
            this.panel_textbox.ResumeLayout(false);
            this.panel_textbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label_Argu;
        private System.Windows.Forms.Panel panel_textbox;
        private System.Windows.Forms.Panel button_add;
        private System.Windows.Forms.Panel button_reduce;
        private System.Windows.Forms.TextBox textBox_Argument;
    }
}
