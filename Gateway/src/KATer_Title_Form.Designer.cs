namespace Gateway
{
    partial class KATer_Title_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KATer_Title_Form));
            this.Panel_Border = new RENRITRO_Gateway_Button(this.components);
            this.panel_game_List_masking = new System.Windows.Forms.Panel();
            this.panel_content = new System.Windows.Forms.Panel();
            this.Game_List_VScroll = new RENRITRO_VScroll();
            this.Progress_Update = new RENRITRO_Gateway_Button(this.components);
            this.Progress_Bar = new System.Windows.Forms.Panel();
            this.label_next_level = new System.Windows.Forms.Label();
            this.label_level = new System.Windows.Forms.Label();
            this.label_next_steps = new System.Windows.Forms.Label();
            this.Button_Next = new RENRITRO_Gateway_Button(this.components);
            this.label_Next = new System.Windows.Forms.Label();
            this.panel_title = new System.Windows.Forms.Panel();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.Flash_Timer = new System.Windows.Forms.Timer(this.components);
            this.Panel_Border.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.Progress_Update.SuspendLayout();
            this.Button_Next.SuspendLayout();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Border
            // 
            resources.ApplyResources(this.Panel_Border, "Panel_Border");
            this.Panel_Border.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.panel_game_List_masking);
            this.Panel_Border.Controls.Add(this.Game_List_VScroll);
            this.Panel_Border.Controls.Add(this.Progress_Update);
            this.Panel_Border.Controls.Add(this.label_next_level);
            this.Panel_Border.Controls.Add(this.label_level);
            this.Panel_Border.Controls.Add(this.label_next_steps);
            this.Panel_Border.Controls.Add(this.Button_Next);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Name = "Panel_Border";
            // 
            // panel_game_List_masking
            // 
            resources.ApplyResources(this.panel_game_List_masking, "panel_game_List_masking");
            this.panel_game_List_masking.BackColor = System.Drawing.Color.Transparent;
            this.panel_game_List_masking.Controls.Add(this.panel_content);
            this.panel_game_List_masking.Name = "panel_game_List_masking";
            // 
            // panel_content
            // 
            resources.ApplyResources(this.panel_content, "panel_content");
            this.panel_content.BackColor = System.Drawing.Color.Transparent;
            this.panel_content.Name = "panel_content";
            // 
            // Game_List_VScroll
            // 
            resources.ApplyResources(this.Game_List_VScroll, "Game_List_VScroll");
            this.Game_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            this.Game_List_VScroll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Game_List_VScroll.Name = "Game_List_VScroll";
            this.Game_List_VScroll.ScrollBar_Length_Percent = 30;
            this.Game_List_VScroll.Value = 0;
            this.Game_List_VScroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Game_List_VScroll_ScrollValueChanged);
            // 
            // Progress_Update
            // 
            resources.ApplyResources(this.Progress_Update, "Progress_Update");
            this.Progress_Update.BackColor = System.Drawing.Color.White;
            this.Progress_Update.BorderColor = System.Drawing.Color.White;
            this.Progress_Update.BorderSize = 2;
            this.Progress_Update.Controls.Add(this.Progress_Bar);
            this.Progress_Update.Name = "Progress_Update";
            // 
            // Progress_Bar
            // 
            resources.ApplyResources(this.Progress_Bar, "Progress_Bar");
            this.Progress_Bar.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Progress_Bar.Name = "Progress_Bar";
            // 
            // label_next_level
            // 
            resources.ApplyResources(this.label_next_level, "label_next_level");
            this.label_next_level.BackColor = System.Drawing.Color.Transparent;
            this.label_next_level.ForeColor = System.Drawing.Color.White;
            this.label_next_level.Name = "label_next_level";
            // 
            // label_level
            // 
            resources.ApplyResources(this.label_level, "label_level");
            this.label_level.BackColor = System.Drawing.Color.Transparent;
            this.label_level.ForeColor = System.Drawing.Color.White;
            this.label_level.Name = "label_level";
            // 
            // label_next_steps
            // 
            resources.ApplyResources(this.label_next_steps, "label_next_steps");
            this.label_next_steps.BackColor = System.Drawing.Color.Transparent;
            this.label_next_steps.ForeColor = System.Drawing.Color.White;
            this.label_next_steps.Name = "label_next_steps";
            // 
            // Button_Next
            // 
            resources.ApplyResources(this.Button_Next, "Button_Next");
            this.Button_Next.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Next.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Next.BorderSize = 2;
            this.Button_Next.Controls.Add(this.label_Next);
            this.Button_Next.Name = "Button_Next";
            // 
            // label_Next
            // 
            resources.ApplyResources(this.label_Next, "label_Next");
            this.label_Next.BackColor = System.Drawing.Color.Transparent;
            this.label_Next.ForeColor = System.Drawing.Color.White;
            this.label_Next.Name = "label_Next";
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(17, 94, 113);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Name = "panel_title";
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
            // label_Title_Name
            // 
            resources.ApplyResources(this.label_Title_Name, "label_Title_Name");
            this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Title_Name.ForeColor = System.Drawing.Color.White;
            this.label_Title_Name.Name = "label_Title_Name";
            // 
            // Flash_Timer
            // 
            this.Flash_Timer.Enabled = true;
            this.Flash_Timer.Tick += new System.EventHandler(this.Flash_Timer_Tick);
            // 
            // KATer_Title_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KATer_Title_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Update_Firmware_Complete_Form_FormClosed);
            this.Shown += new System.EventHandler(this.Update_Firmware_Complete_Form_Shown);
            this.Panel_Border.ResumeLayout(false);
            this.panel_game_List_masking.ResumeLayout(false);
            this.Progress_Update.ResumeLayout(false);
            this.Button_Next.ResumeLayout(false);
            this.panel_title.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label label_Title_Name;
        private System.Windows.Forms.Panel Button_Close;
        private RENRITRO_Gateway_Button Button_Next;
        private System.Windows.Forms.Label label_Next;
        private System.Windows.Forms.Label label_next_level;
        private System.Windows.Forms.Label label_level;
        private System.Windows.Forms.Label label_next_steps;
        private RENRITRO_Gateway_Button Progress_Update;
        private System.Windows.Forms.Panel Progress_Bar;
        private System.Windows.Forms.Panel panel_game_List_masking;
        private System.Windows.Forms.Panel panel_content;
        private RENRITRO_VScroll Game_List_VScroll;
        private System.Windows.Forms.Timer Flash_Timer;
    }
}
