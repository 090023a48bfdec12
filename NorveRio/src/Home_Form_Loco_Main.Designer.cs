namespace NorveRio
{
    partial class Home_Form_Loco_Main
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home_Form_Loco_Main));
            this.panel_Right_Foot = new System.Windows.Forms.Panel();
            this.panel_Left_Foot = new System.Windows.Forms.Panel();
            this.label_HMD = new System.Windows.Forms.Label();
            this.label_Waist = new System.Windows.Forms.Label();
            this.label_L_Pitch = new System.Windows.Forms.Label();
            this.label_L_Roll = new System.Windows.Forms.Label();
            this.label_R_Pitch = new System.Windows.Forms.Label();
            this.label_R_Roll = new System.Windows.Forms.Label();
            this.label_HMD_Title = new System.Windows.Forms.Label();
            this.label_Waist_Title = new System.Windows.Forms.Label();
            this.label_Left_Foot_Title = new System.Windows.Forms.Label();
            this.label_Left_Pitch_Title = new System.Windows.Forms.Label();
            this.label_Left_Roll_Title = new System.Windows.Forms.Label();
            this.label_Right_Roll_Title = new System.Windows.Forms.Label();
            this.label_Right_Pitch_Title = new System.Windows.Forms.Label();
            this.label_Right_Foot_Title = new System.Windows.Forms.Label();
            this.label_Waist_Low = new System.Windows.Forms.Label();
            this.label_Waist_Disconnected = new System.Windows.Forms.Label();
            this.label_Left_Low = new System.Windows.Forms.Label();
            this.label_Left_Disconnected = new System.Windows.Forms.Label();
            this.label_Right_Low = new System.Windows.Forms.Label();
            this.label_Right_Disconnected = new System.Windows.Forms.Label();
            this.pictureBox_HMD_Offset = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox_Calibration = new System.Windows.Forms.PictureBox();
            this.panel_bg = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HMD_Offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Calibration)).BeginInit();
            this.panel_bg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Right_Foot
            // 
            this.panel_Right_Foot.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right_Foot.BackgroundImage = global::NorveRio.Properties.Resources.Asset_2;
            resources.ApplyResources(this.panel_Right_Foot, "panel_Right_Foot");
            this.panel_Right_Foot.Name = "panel_Right_Foot";
            this.panel_Right_Foot.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Right_Foot_Paint);
            // 
            // panel_Left_Foot
            // 
            this.panel_Left_Foot.BackColor = System.Drawing.Color.Transparent;
            this.panel_Left_Foot.BackgroundImage = global::NorveRio.Properties.Resources.Asset_2;
            resources.ApplyResources(this.panel_Left_Foot, "panel_Left_Foot");
            this.panel_Left_Foot.Name = "panel_Left_Foot";
            this.panel_Left_Foot.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Left_Foot_Paint);
            // 
            // label_HMD
            // 
            this.label_HMD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_HMD, "label_HMD");
            this.label_HMD.ForeColor = System.Drawing.Color.White;
            this.label_HMD.Name = "label_HMD";
            // 
            // label_Waist
            // 
            this.label_Waist.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Waist, "label_Waist");
            this.label_Waist.ForeColor = System.Drawing.Color.White;
            this.label_Waist.Name = "label_Waist";
            // 
            // label_L_Pitch
            // 
            this.label_L_Pitch.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_L_Pitch, "label_L_Pitch");
            this.label_L_Pitch.ForeColor = System.Drawing.Color.White;
            this.label_L_Pitch.Name = "label_L_Pitch";
            // 
            // label_L_Roll
            // 
            this.label_L_Roll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_L_Roll, "label_L_Roll");
            this.label_L_Roll.ForeColor = System.Drawing.Color.White;
            this.label_L_Roll.Name = "label_L_Roll";
            // 
            // label_R_Pitch
            // 
            this.label_R_Pitch.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_R_Pitch, "label_R_Pitch");
            this.label_R_Pitch.ForeColor = System.Drawing.Color.White;
            this.label_R_Pitch.Name = "label_R_Pitch";
            // 
            // label_R_Roll
            // 
            this.label_R_Roll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_R_Roll, "label_R_Roll");
            this.label_R_Roll.ForeColor = System.Drawing.Color.White;
            this.label_R_Roll.Name = "label_R_Roll";
            // 
            // label_HMD_Title
            // 
            resources.ApplyResources(this.label_HMD_Title, "label_HMD_Title");
            this.label_HMD_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_HMD_Title.ForeColor = System.Drawing.Color.White;
            this.label_HMD_Title.Name = "label_HMD_Title";
            // 
            // label_Waist_Title
            // 
            resources.ApplyResources(this.label_Waist_Title, "label_Waist_Title");
            this.label_Waist_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Waist_Title.ForeColor = System.Drawing.Color.White;
            this.label_Waist_Title.Name = "label_Waist_Title";
            // 
            // label_Left_Foot_Title
            // 
            resources.ApplyResources(this.label_Left_Foot_Title, "label_Left_Foot_Title");
            this.label_Left_Foot_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Foot_Title.ForeColor = System.Drawing.Color.White;
            this.label_Left_Foot_Title.Name = "label_Left_Foot_Title";
            // 
            // label_Left_Pitch_Title
            // 
            resources.ApplyResources(this.label_Left_Pitch_Title, "label_Left_Pitch_Title");
            this.label_Left_Pitch_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Pitch_Title.ForeColor = System.Drawing.Color.White;
            this.label_Left_Pitch_Title.Name = "label_Left_Pitch_Title";
            // 
            // label_Left_Roll_Title
            // 
            resources.ApplyResources(this.label_Left_Roll_Title, "label_Left_Roll_Title");
            this.label_Left_Roll_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Roll_Title.ForeColor = System.Drawing.Color.White;
            this.label_Left_Roll_Title.Name = "label_Left_Roll_Title";
            // 
            // label_Right_Roll_Title
            // 
            resources.ApplyResources(this.label_Right_Roll_Title, "label_Right_Roll_Title");
            this.label_Right_Roll_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Roll_Title.ForeColor = System.Drawing.Color.White;
            this.label_Right_Roll_Title.Name = "label_Right_Roll_Title";
            // 
            // label_Right_Pitch_Title
            // 
            resources.ApplyResources(this.label_Right_Pitch_Title, "label_Right_Pitch_Title");
            this.label_Right_Pitch_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Pitch_Title.ForeColor = System.Drawing.Color.White;
            this.label_Right_Pitch_Title.Name = "label_Right_Pitch_Title";
            // 
            // label_Right_Foot_Title
            // 
            resources.ApplyResources(this.label_Right_Foot_Title, "label_Right_Foot_Title");
            this.label_Right_Foot_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Foot_Title.ForeColor = System.Drawing.Color.White;
            this.label_Right_Foot_Title.Name = "label_Right_Foot_Title";
            // 
            // label_Waist_Low
            // 
            resources.ApplyResources(this.label_Waist_Low, "label_Waist_Low");
            this.label_Waist_Low.BackColor = System.Drawing.Color.Transparent;
            this.label_Waist_Low.ForeColor = System.Drawing.Color.Red;
            this.label_Waist_Low.Name = "label_Waist_Low";
            // 
            // label_Waist_Disconnected
            // 
            resources.ApplyResources(this.label_Waist_Disconnected, "label_Waist_Disconnected");
            this.label_Waist_Disconnected.BackColor = System.Drawing.Color.Transparent;
            this.label_Waist_Disconnected.ForeColor = System.Drawing.Color.Goldenrod;
            this.label_Waist_Disconnected.Name = "label_Waist_Disconnected";
            // 
            // label_Left_Low
            // 
            resources.ApplyResources(this.label_Left_Low, "label_Left_Low");
            this.label_Left_Low.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Low.ForeColor = System.Drawing.Color.Red;
            this.label_Left_Low.Name = "label_Left_Low";
            // 
            // label_Left_Disconnected
            // 
            resources.ApplyResources(this.label_Left_Disconnected, "label_Left_Disconnected");
            this.label_Left_Disconnected.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Disconnected.ForeColor = System.Drawing.Color.Goldenrod;
            this.label_Left_Disconnected.Name = "label_Left_Disconnected";
            // 
            // label_Right_Low
            // 
            resources.ApplyResources(this.label_Right_Low, "label_Right_Low");
            this.label_Right_Low.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Low.ForeColor = System.Drawing.Color.Red;
            this.label_Right_Low.Name = "label_Right_Low";
            // 
            // label_Right_Disconnected
            // 
            resources.ApplyResources(this.label_Right_Disconnected, "label_Right_Disconnected");
            this.label_Right_Disconnected.BackColor = System.Drawing.Color.Transparent;
            this.label_Right_Disconnected.ForeColor = System.Drawing.Color.Goldenrod;
            this.label_Right_Disconnected.Name = "label_Right_Disconnected";
            // 
            // pictureBox_HMD_Offset
            // 
            this.pictureBox_HMD_Offset.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox_HMD_Offset, "pictureBox_HMD_Offset");
            this.pictureBox_HMD_Offset.Name = "pictureBox_HMD_Offset";
            this.pictureBox_HMD_Offset.TabStop = false;
            this.pictureBox_HMD_Offset.Click += new System.EventHandler(this.pictureBox_HMD_Offset_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // pictureBox_Calibration
            // 
            this.pictureBox_Calibration.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Calibration.BackgroundImage = global::NorveRio.Properties.Resources.bg_walk_c2_main_center_calibration;
            resources.ApplyResources(this.pictureBox_Calibration, "pictureBox_Calibration");
            this.pictureBox_Calibration.Name = "pictureBox_Calibration";
            this.pictureBox_Calibration.TabStop = false;
            this.pictureBox_Calibration.Click += new System.EventHandler(this.pictureBox_Calibration_Click);
            this.pictureBox_Calibration.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Calibration.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // panel_bg
            // 
            this.panel_bg.BackColor = System.Drawing.Color.Transparent;
            this.panel_bg.BackgroundImage = global::NorveRio.Properties.Resources.bg_loco_s_main_center_1;
            resources.ApplyResources(this.panel_bg, "panel_bg");
            this.panel_bg.Controls.Add(this.pictureBox1);
            this.panel_bg.Name = "panel_bg";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // Home_Form_Loco_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::NorveRio.Properties.Resources.bg_Walker_Community;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox_Calibration);
            this.Controls.Add(this.label_Waist_Disconnected);
            this.Controls.Add(this.pictureBox_HMD_Offset);
            this.Controls.Add(this.label_Waist_Title);
            this.Controls.Add(this.label_Right_Foot_Title);
            this.Controls.Add(this.label_Left_Foot_Title);
            this.Controls.Add(this.label_Right_Low);
            this.Controls.Add(this.label_Left_Low);
            this.Controls.Add(this.label_Right_Disconnected);
            this.Controls.Add(this.label_Left_Disconnected);
            this.Controls.Add(this.label_Waist_Low);
            this.Controls.Add(this.label_HMD_Title);
            this.Controls.Add(this.label_R_Pitch);
            this.Controls.Add(this.label_R_Roll);
            this.Controls.Add(this.label_L_Pitch);
            this.Controls.Add(this.label_L_Roll);
            this.Controls.Add(this.label_Waist);
            this.Controls.Add(this.label_HMD);
            this.Controls.Add(this.panel_Right_Foot);
            this.Controls.Add(this.panel_Left_Foot);
            this.Controls.Add(this.label_Right_Roll_Title);
            this.Controls.Add(this.label_Right_Pitch_Title);
            this.Controls.Add(this.label_Left_Roll_Title);
            this.Controls.Add(this.label_Left_Pitch_Title);
            this.Controls.Add(this.panel_bg);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Home_Form_Loco_Main";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Home_Form_Loco_Main_FormClosed);
            this.Shown += new System.EventHandler(this.Status_Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HMD_Offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Calibration)).EndInit();
            this.panel_bg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_Right_Foot;
        private System.Windows.Forms.Panel panel_Left_Foot;
        private System.Windows.Forms.Label label_HMD;
        private System.Windows.Forms.Label label_Waist;
        private System.Windows.Forms.Label label_L_Pitch;
        private System.Windows.Forms.Label label_L_Roll;
        private System.Windows.Forms.Label label_R_Pitch;
        private System.Windows.Forms.Label label_R_Roll;
        private System.Windows.Forms.Label label_HMD_Title;
        private System.Windows.Forms.Label label_Waist_Title;
        private System.Windows.Forms.Label label_Left_Foot_Title;
        private System.Windows.Forms.Label label_Left_Pitch_Title;
        private System.Windows.Forms.Label label_Left_Roll_Title;
        private System.Windows.Forms.Label label_Right_Roll_Title;
        private System.Windows.Forms.Label label_Right_Pitch_Title;
        private System.Windows.Forms.Label label_Right_Foot_Title;
        private System.Windows.Forms.Label label_Waist_Low;
        private System.Windows.Forms.Label label_Waist_Disconnected;
        private System.Windows.Forms.Label label_Left_Low;
        private System.Windows.Forms.Label label_Left_Disconnected;
        private System.Windows.Forms.Label label_Right_Low;
        private System.Windows.Forms.Label label_Right_Disconnected;
        private System.Windows.Forms.PictureBox pictureBox_HMD_Offset;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox_Calibration;
        private System.Windows.Forms.Panel panel_bg;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
