namespace Gateway.Gateway_Forms
{
    partial class Achievement_Center_Form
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_Title = new System.Windows.Forms.Label();
            this.pictureBox_close = new System.Windows.Forms.PictureBox();
            this.panel_GameConfig_masking = new System.Windows.Forms.Panel();
            this.panel_GameConfig = new System.Windows.Forms.Panel();
            this.GameConfig_VScroll = new RENRITRO_VScroll_New();
            this.label_Get_Rewards = new System.Windows.Forms.Label();
            this.label_totalPoints = new System.Windows.Forms.Label();
            this.label_renritro_points = new System.Windows.Forms.Label();
            this.pictureBox_renritro_points = new System.Windows.Forms.PictureBox();
            this.panel_Achievement = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).BeginInit();
            this.panel_GameConfig_masking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_renritro_points)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Title.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_Title.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Location = new System.Drawing.Point(20, 22);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(680, 28);
            this.label_Title.TabIndex = 2;
            this.label_Title.Text = "Achievement Center";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox_close
            // 
            this.pictureBox_close.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_close.BackgroundImage = global::Gateway.Properties.Resources.close_1;
            this.pictureBox_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_close.Location = new System.Drawing.Point(674, 26);
            this.pictureBox_close.Name = "pictureBox_close";
            this.pictureBox_close.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_close.TabIndex = 61;
            this.pictureBox_close.TabStop = false;
            this.pictureBox_close.Click += new System.EventHandler(this.pictureBox_close_Click);
            this.pictureBox_close.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_close.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // panel_GameConfig_masking
            // 
            this.panel_GameConfig_masking.Controls.Add(this.panel_GameConfig);
            this.panel_GameConfig_masking.Controls.Add(this.GameConfig_VScroll);
            this.panel_GameConfig_masking.Location = new System.Drawing.Point(15, 64);
            this.panel_GameConfig_masking.Name = "panel_GameConfig_masking";
            this.panel_GameConfig_masking.Size = new System.Drawing.Size(703, 335);
            this.panel_GameConfig_masking.TabIndex = 137;
            // 
            // panel_GameConfig
            // 
            this.panel_GameConfig.AutoScroll = true;
            this.panel_GameConfig.BackColor = System.Drawing.Color.Transparent;
            this.panel_GameConfig.Location = new System.Drawing.Point(1, 1);
            this.panel_GameConfig.Name = "panel_GameConfig";
            this.panel_GameConfig.Size = new System.Drawing.Size(568, 291);
            this.panel_GameConfig.TabIndex = 76;
            // 
            // GameConfig_VScroll
            // 
            this.GameConfig_VScroll.BackColor = System.Drawing.Color.Transparent;
            this.GameConfig_VScroll.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.GameConfig_VScroll.Location = new System.Drawing.Point(688, 14);
            this.GameConfig_VScroll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GameConfig_VScroll.Name = "GameConfig_VScroll";
            this.GameConfig_VScroll.ScrollBar_Length_Percent = 30;
            this.GameConfig_VScroll.Size = new System.Drawing.Size(10, 320);
            this.GameConfig_VScroll.TabIndex = 119;
            this.GameConfig_VScroll.Value = 0;
            // 
            // label_Get_Rewards
            // 
            this.label_Get_Rewards.BackColor = System.Drawing.Color.Transparent;
            this.label_Get_Rewards.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_Get_Rewards.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_Get_Rewards.ForeColor = System.Drawing.Color.White;
            this.label_Get_Rewards.Image = global::Gateway.Properties.Resources.Get_Rewards;
            this.label_Get_Rewards.Location = new System.Drawing.Point(567, 416);
            this.label_Get_Rewards.Name = "label_Get_Rewards";
            this.label_Get_Rewards.Size = new System.Drawing.Size(107, 25);
            this.label_Get_Rewards.TabIndex = 138;
            this.label_Get_Rewards.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Get_Rewards.Click += new System.EventHandler(this.label_Get_Rewards_Click);
            this.label_Get_Rewards.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.label_Get_Rewards.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // label_totalPoints
            // 
            this.label_totalPoints.AutoSize = true;
            this.label_totalPoints.BackColor = System.Drawing.Color.Transparent;
            this.label_totalPoints.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_totalPoints.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_totalPoints.ForeColor = System.Drawing.Color.White;
            this.label_totalPoints.Location = new System.Drawing.Point(516, 415);
            this.label_totalPoints.Name = "label_totalPoints";
            this.label_totalPoints.Size = new System.Drawing.Size(45, 25);
            this.label_totalPoints.TabIndex = 141;
            this.label_totalPoints.Text = "321";
            // 
            // label_renritro_points
            // 
            this.label_renritro_points.AutoSize = true;
            this.label_renritro_points.BackColor = System.Drawing.Color.Transparent;
            this.label_renritro_points.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_renritro_points.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_renritro_points.ForeColor = System.Drawing.Color.White;
            this.label_renritro_points.Location = new System.Drawing.Point(452, 421);
            this.label_renritro_points.Name = "label_renritro_points";
            this.label_renritro_points.Size = new System.Drawing.Size(66, 15);
            this.label_renritro_points.TabIndex = 140;
            this.label_renritro_points.Text = "RENRITRO Points:";
            // 
            // pictureBox_renritro_points
            // 
            this.pictureBox_renritro_points.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_renritro_points.BackgroundImage = global::Gateway.Properties.Resources.task_img_4;
            this.pictureBox_renritro_points.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_renritro_points.Location = new System.Drawing.Point(428, 416);
            this.pictureBox_renritro_points.Name = "pictureBox_renritro_points";
            this.pictureBox_renritro_points.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_renritro_points.TabIndex = 139;
            this.pictureBox_renritro_points.TabStop = false;
            // 
            // panel_Achievement
            // 
            this.panel_Achievement.Location = new System.Drawing.Point(12, 405);
            this.panel_Achievement.Name = "panel_Achievement";
            this.panel_Achievement.Size = new System.Drawing.Size(118, 44);
            this.panel_Achievement.TabIndex = 142;
            this.panel_Achievement.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Achievement_Paint);
            // 
            // Achievement_Center_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(73)))), ((int)(((byte)(87)))));
            this.BackgroundImage = global::Gateway.Properties.Resources.form_bg_2;
            this.ClientSize = new System.Drawing.Size(720, 450);
            this.Controls.Add(this.panel_Achievement);
            this.Controls.Add(this.label_totalPoints);
            this.Controls.Add(this.label_renritro_points);
            this.Controls.Add(this.pictureBox_renritro_points);
            this.Controls.Add(this.label_Get_Rewards);
            this.Controls.Add(this.panel_GameConfig_masking);
            this.Controls.Add(this.pictureBox_close);
            this.Controls.Add(this.label_Title);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Achievement_Center_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Daily_Task_Form";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).EndInit();
            this.panel_GameConfig_masking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_renritro_points)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.PictureBox pictureBox_close;
        private System.Windows.Forms.Panel panel_GameConfig_masking;
        private System.Windows.Forms.Panel panel_GameConfig;
        private RENRITRO_VScroll_New GameConfig_VScroll;
        private System.Windows.Forms.Label label_Get_Rewards;
        private System.Windows.Forms.Label label_totalPoints;
        private System.Windows.Forms.Label label_renritro_points;
        private System.Windows.Forms.PictureBox pictureBox_renritro_points;
        private System.Windows.Forms.Panel panel_Achievement;
    }
}
