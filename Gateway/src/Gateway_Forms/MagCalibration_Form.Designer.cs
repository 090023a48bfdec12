namespace Gateway.Gateway_Forms
{
    partial class MagCalibration_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MagCalibration_Form));
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Panel_Border = new RENRITRO_Gateway_Button(this.components);
            this.label_hint = new System.Windows.Forms.Label();
            this.Progress = new RENRITRO_Gateway_Button(this.components);
            this.Progress_Value = new RENRITRO_Gateway_Button(this.components);
            this.Button_Try_now = new RENRITRO_Gateway_Button(this.components);
            this.label_Try_now = new System.Windows.Forms.Label();
            this.Button_Try_later = new RENRITRO_Gateway_Button(this.components);
            this.label_Try_later = new System.Windows.Forms.Label();
            this.Button_Replay = new System.Windows.Forms.Panel();
            this.Button_Finish = new RENRITRO_Gateway_Button(this.components);
            this.label_Finish = new System.Windows.Forms.Label();
            this.label_index = new System.Windows.Forms.Label();
            this.label_confirm_content = new System.Windows.Forms.Label();
            this.pictureBox_media = new System.Windows.Forms.PictureBox();
            this.panel_title.SuspendLayout();
            this.Panel_Border.SuspendLayout();
            this.Progress.SuspendLayout();
            this.Button_Try_now.SuspendLayout();
            this.Button_Try_later.SuspendLayout();
            this.Button_Finish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_media)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(17, 94, 113);
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Name = "panel_title";
            // 
            // label_Title_Name
            // 
            resources.ApplyResources(this.label_Title_Name, "label_Title_Name");
            this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Title_Name.ForeColor = System.Drawing.Color.FromArgb(208, 223, 227);
            this.label_Title_Name.Name = "label_Title_Name";
            // 
            // Button_Close
            // 
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::Gateway.Properties.Resources.button_close;
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Panel_Border
            // 
            resources.ApplyResources(this.Panel_Border, "Panel_Border");
            this.Panel_Border.BackColor = System.Drawing.Color.FromArgb(26, 41, 53);
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.label_hint);
            this.Panel_Border.Controls.Add(this.Progress);
            this.Panel_Border.Controls.Add(this.Button_Try_now);
            this.Panel_Border.Controls.Add(this.Button_Try_later);
            this.Panel_Border.Controls.Add(this.Button_Replay);
            this.Panel_Border.Controls.Add(this.Button_Finish);
            this.Panel_Border.Controls.Add(this.label_index);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Controls.Add(this.label_confirm_content);
            this.Panel_Border.Controls.Add(this.pictureBox_media);
            this.Panel_Border.Name = "Panel_Border";
            // 
            // label_hint
            // 
            resources.ApplyResources(this.label_hint, "label_hint");
            this.label_hint.BackColor = System.Drawing.Color.Transparent;
            this.label_hint.ForeColor = System.Drawing.Color.White;
            this.label_hint.Name = "label_hint";
            // 
            // Progress
            // 
            resources.ApplyResources(this.Progress, "Progress");
            this.Progress.BackColor = System.Drawing.Color.Transparent;
            this.Progress.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Progress.BorderSize = 2;
            this.Progress.Controls.Add(this.Progress_Value);
            this.Progress.Name = "Progress";
            // 
            // Progress_Value
            // 
            resources.ApplyResources(this.Progress_Value, "Progress_Value");
            this.Progress_Value.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Progress_Value.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Progress_Value.BorderSize = 0;
            this.Progress_Value.Name = "Progress_Value";
            // 
            // Button_Try_now
            // 
            resources.ApplyResources(this.Button_Try_now, "Button_Try_now");
            this.Button_Try_now.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Try_now.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Try_now.BorderSize = 2;
            this.Button_Try_now.Controls.Add(this.label_Try_now);
            this.Button_Try_now.Name = "Button_Try_now";
            // 
            // label_Try_now
            // 
            resources.ApplyResources(this.label_Try_now, "label_Try_now");
            this.label_Try_now.BackColor = System.Drawing.Color.Transparent;
            this.label_Try_now.ForeColor = System.Drawing.Color.White;
            this.label_Try_now.Name = "label_Try_now";
            this.label_Try_now.Click += new System.EventHandler(this.label_Try_now_Click);
            // 
            // Button_Try_later
            // 
            resources.ApplyResources(this.Button_Try_later, "Button_Try_later");
            this.Button_Try_later.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Try_later.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Try_later.BorderSize = 2;
            this.Button_Try_later.Controls.Add(this.label_Try_later);
            this.Button_Try_later.Name = "Button_Try_later";
            // 
            // label_Try_later
            // 
            resources.ApplyResources(this.label_Try_later, "label_Try_later");
            this.label_Try_later.BackColor = System.Drawing.Color.Transparent;
            this.label_Try_later.ForeColor = System.Drawing.Color.White;
            this.label_Try_later.Name = "label_Try_later";
            this.label_Try_later.Click += new System.EventHandler(this.label_Try_later_Click);
            // 
            // Button_Replay
            // 
            resources.ApplyResources(this.Button_Replay, "Button_Replay");
            this.Button_Replay.BackColor = System.Drawing.Color.Transparent;
            this.Button_Replay.BackgroundImage = global::Gateway.Properties.Resources.button_replay_icon;
            this.Button_Replay.Name = "Button_Replay";
            this.Button_Replay.Click += new System.EventHandler(this.Button_Replay_Click);
            // 
            // Button_Finish
            // 
            resources.ApplyResources(this.Button_Finish, "Button_Finish");
            this.Button_Finish.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Finish.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Finish.BorderSize = 2;
            this.Button_Finish.Controls.Add(this.label_Finish);
            this.Button_Finish.Name = "Button_Finish";
            // 
            // label_Finish
            // 
            resources.ApplyResources(this.label_Finish, "label_Finish");
            this.label_Finish.BackColor = System.Drawing.Color.Transparent;
            this.label_Finish.ForeColor = System.Drawing.Color.White;
            this.label_Finish.Name = "label_Finish";
            this.label_Finish.Click += new System.EventHandler(this.label_Finish_Click);
            // 
            // label_index
            // 
            resources.ApplyResources(this.label_index, "label_index");
            this.label_index.BackColor = System.Drawing.Color.Transparent;
            this.label_index.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_index.Name = "label_index";
            // 
            // label_confirm_content
            // 
            resources.ApplyResources(this.label_confirm_content, "label_confirm_content");
            this.label_confirm_content.BackColor = System.Drawing.Color.Transparent;
            this.label_confirm_content.ForeColor = System.Drawing.Color.White;
            this.label_confirm_content.Name = "label_confirm_content";
            // 
            // pictureBox_media
            // 
            resources.ApplyResources(this.pictureBox_media, "pictureBox_media");
            this.pictureBox_media.Name = "pictureBox_media";
            this.pictureBox_media.TabStop = false;
            // 
            // MagCalibration_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MagCalibration_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.Panel_Border.ResumeLayout(false);
            this.Panel_Border.PerformLayout();
            this.Progress.ResumeLayout(false);
            this.Button_Try_now.ResumeLayout(false);
            this.Button_Try_later.ResumeLayout(false);
            this.Button_Finish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_media)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_title;
        private RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_Title_Name;
        private System.Windows.Forms.Label label_confirm_content;
        private RENRITRO_Gateway_Button Button_Finish;
        private System.Windows.Forms.Label label_Finish;
        private System.Windows.Forms.Panel Button_Replay;
        private System.Windows.Forms.PictureBox pictureBox_media;
        private RENRITRO_Gateway_Button Button_Try_now;
        private System.Windows.Forms.Label label_Try_now;
        private RENRITRO_Gateway_Button Button_Try_later;
        private System.Windows.Forms.Label label_Try_later;
        private RENRITRO_Gateway_Button Progress;
        private RENRITRO_Gateway_Button Progress_Value;
        private System.Windows.Forms.Label label_index;
        private System.Windows.Forms.Label label_hint;
    }
}
