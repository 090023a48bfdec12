namespace Gateway.Gateway_Forms.User
{
    partial class Select_Your_Avatar_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            label_Title_Text = new System.Windows.Forms.Label();
            pictureBox_close = new System.Windows.Forms.PictureBox();
            panel_Recommend_Games_List = new System.Windows.Forms.Panel();
            pictureBox_Selected = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox_close).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Selected).BeginInit();
            SuspendLayout();
            // 
            // label_Title_Text
            // 
            label_Title_Text.BackColor = System.Drawing.Color.Transparent;
            label_Title_Text.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            label_Title_Text.ForeColor = System.Drawing.Color.White;
            label_Title_Text.Location = new System.Drawing.Point(62, 18);
            label_Title_Text.Name = "label_Title_Text";
            label_Title_Text.Size = new System.Drawing.Size(288, 32);
            label_Title_Text.TabIndex = 50;
            label_Title_Text.Text = "Select Your Avatar";
            label_Title_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox_close
            // 
            pictureBox_close.BackColor = System.Drawing.Color.Transparent;
            pictureBox_close.BackgroundImage = Properties.Resources.close_1;
            pictureBox_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_close.Location = new System.Drawing.Point(383, 24);
            pictureBox_close.Name = "pictureBox_close";
            pictureBox_close.Size = new System.Drawing.Size(20, 20);
            pictureBox_close.TabIndex = 60;
            pictureBox_close.TabStop = false;
            pictureBox_close.Click += pictureBox_close_Click;
            pictureBox_close.MouseEnter += label_Default_MouseEnter;
            pictureBox_close.MouseLeave += label_Default_MouseLeave;
            // 
            // panel_Recommend_Games_List
            // 
            panel_Recommend_Games_List.AutoScroll = true;
            panel_Recommend_Games_List.BackColor = System.Drawing.Color.Transparent;
            panel_Recommend_Games_List.Location = new System.Drawing.Point(16, 57);
            panel_Recommend_Games_List.Name = "panel_Recommend_Games_List";
            panel_Recommend_Games_List.Size = new System.Drawing.Size(400, 314);
            panel_Recommend_Games_List.TabIndex = 63;
            // 
            // pictureBox_Selected
            // 
            pictureBox_Selected.BackColor = System.Drawing.Color.Transparent;
            pictureBox_Selected.BackgroundImage = Properties.Resources.select_avatar;
            pictureBox_Selected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox_Selected.Location = new System.Drawing.Point(353, 12);
            pictureBox_Selected.Name = "pictureBox_Selected";
            pictureBox_Selected.Size = new System.Drawing.Size(24, 24);
            pictureBox_Selected.TabIndex = 64;
            pictureBox_Selected.TabStop = false;
            pictureBox_Selected.Tag = "3";
            pictureBox_Selected.Visible = false;
            // 
            // Select_Your_Avatar_Form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(49, 69, 81);
            BackgroundImage = Properties.Resources.form_bg_1;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ClientSize = new System.Drawing.Size(430, 394);
            Controls.Add(panel_Recommend_Games_List);
            Controls.Add(pictureBox_Selected);
            Controls.Add(pictureBox_close);
            Controls.Add(label_Title_Text);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "Select_Your_Avatar_Form";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Login_Form";
            ((System.ComponentModel.ISupportInitialize)pictureBox_close).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Selected).EndInit();
            ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.Label label_Title_Text;
        private System.Windows.Forms.PictureBox pictureBox_close;
        private System.Windows.Forms.PictureBox pictureBox_Selected;
        private System.Windows.Forms.Panel panel_Recommend_Games_List;
    }
}
