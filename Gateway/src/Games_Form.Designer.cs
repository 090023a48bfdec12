namespace Gateway
{
    partial class Games_Form
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Games_Form));
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.Button_Search = new System.Windows.Forms.Panel();
            this.Panel_Search = new System.Windows.Forms.Panel();
            this.label_Native_Games = new System.Windows.Forms.Label();
            this.label_Recommended_Steam_Games = new System.Windows.Forms.Label();
            this.label_Recommended_Oculus_Games = new System.Windows.Forms.Label();
            this.label_Meta_PC_Games = new System.Windows.Forms.Label();
            this.Game_List_VScroll = new RENRITRO_VScroll();
            this.panel_game_List_masking = new System.Windows.Forms.Panel();
            this.panel_Recommend_Games_List = new System.Windows.Forms.Panel();
            this.Panel_Search.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_Search
            // 
            this.textBox_Search.BackColor = System.Drawing.Color.FromArgb(37, 60, 75);
            this.textBox_Search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Search, "textBox_Search");
            this.textBox_Search.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.Click += new System.EventHandler(this.textBox_Search_Click);
            this.textBox_Search.TextChanged += new System.EventHandler(this.textBox_Search_TextChanged);
            // 
            // Button_Search
            // 
            this.Button_Search.BackColor = System.Drawing.Color.Transparent;
            this.Button_Search.BackgroundImage = global::Gateway.Properties.Resources.search_game;
            resources.ApplyResources(this.Button_Search, "Button_Search");
            this.Button_Search.Name = "Button_Search";
            this.Button_Search.Click += new System.EventHandler(this.Button_Search_Click);
            // 
            // Panel_Search
            // 
            this.Panel_Search.BackColor = System.Drawing.Color.FromArgb(51, 77, 77, 77);
            this.Panel_Search.Controls.Add(this.textBox_Search);
            this.Panel_Search.Controls.Add(this.Button_Search);
            resources.ApplyResources(this.Panel_Search, "Panel_Search");
            this.Panel_Search.Name = "Panel_Search";
            // 
            // label_Native_Games
            // 
            this.label_Native_Games.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Native_Games, "label_Native_Games");
            this.label_Native_Games.ForeColor = System.Drawing.Color.White;
            this.label_Native_Games.Image = global::Gateway.Properties.Resources.game_uncheck_bg;
            this.label_Native_Games.Name = "label_Native_Games";
            this.label_Native_Games.Click += new System.EventHandler(this.label_Native_Games_Click);
            this.label_Native_Games.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Native_Games.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Recommended_Steam_Games
            // 
            this.label_Recommended_Steam_Games.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Recommended_Steam_Games, "label_Recommended_Steam_Games");
            this.label_Recommended_Steam_Games.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Recommended_Steam_Games.Image = global::Gateway.Properties.Resources.game_uncheck_bg;
            this.label_Recommended_Steam_Games.Name = "label_Recommended_Steam_Games";
            this.label_Recommended_Steam_Games.Click += new System.EventHandler(this.label_Recommended_Steam_Games_Click);
            this.label_Recommended_Steam_Games.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Recommended_Steam_Games.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Recommended_Oculus_Games
            // 
            this.label_Recommended_Oculus_Games.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Recommended_Oculus_Games, "label_Recommended_Oculus_Games");
            this.label_Recommended_Oculus_Games.ForeColor = System.Drawing.Color.White;
            this.label_Recommended_Oculus_Games.Image = global::Gateway.Properties.Resources.game_uncheck_bg;
            this.label_Recommended_Oculus_Games.Name = "label_Recommended_Oculus_Games";
            this.label_Recommended_Oculus_Games.Click += new System.EventHandler(this.label_Recommended_Oculus_Games_Click);
            this.label_Recommended_Oculus_Games.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Recommended_Oculus_Games.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Meta_PC_Games
            // 
            this.label_Meta_PC_Games.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Meta_PC_Games, "label_Meta_PC_Games");
            this.label_Meta_PC_Games.ForeColor = System.Drawing.Color.White;
            this.label_Meta_PC_Games.Image = global::Gateway.Properties.Resources.game_uncheck_bg;
            this.label_Meta_PC_Games.Name = "label_Meta_PC_Games";
            this.label_Meta_PC_Games.Click += new System.EventHandler(this.label_Meta_PC_Games_Click);
            this.label_Meta_PC_Games.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Meta_PC_Games.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Game_List_VScroll
            // 
            this.Game_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Game_List_VScroll, "Game_List_VScroll");
            this.Game_List_VScroll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Game_List_VScroll.Name = "Game_List_VScroll";
            this.Game_List_VScroll.ScrollBar_Length_Percent = 30;
            this.Game_List_VScroll.Value = 0;
            this.Game_List_VScroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Game_List_VScroll_ScrollValueChanged);
            // 
            // panel_game_List_masking
            // 
            this.panel_game_List_masking.BackColor = System.Drawing.Color.Transparent;
            this.panel_game_List_masking.Controls.Add(this.panel_Recommend_Games_List);
            resources.ApplyResources(this.panel_game_List_masking, "panel_game_List_masking");
            this.panel_game_List_masking.Name = "panel_game_List_masking";
            // 
            // panel_Recommend_Games_List
            // 
            resources.ApplyResources(this.panel_Recommend_Games_List, "panel_Recommend_Games_List");
            this.panel_Recommend_Games_List.BackColor = System.Drawing.Color.Transparent;
            this.panel_Recommend_Games_List.Name = "panel_Recommend_Games_List";
            // 
            // Games_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Gateway.Properties.Resources.Help_Forum_Bg;
            this.Controls.Add(this.label_Meta_PC_Games);
            this.Controls.Add(this.label_Native_Games);
            this.Controls.Add(this.label_Recommended_Oculus_Games);
            this.Controls.Add(this.label_Recommended_Steam_Games);
            this.Controls.Add(this.Game_List_VScroll);
            this.Controls.Add(this.panel_game_List_masking);
            this.Controls.Add(this.Panel_Search);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Games_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Games_Form_FormClosing);
            this.Panel_Search.ResumeLayout(false);
            this.Panel_Search.PerformLayout();
            this.panel_game_List_masking.ResumeLayout(false);
            this.panel_game_List_masking.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Search;
        private System.Windows.Forms.Panel Button_Search;
        private System.Windows.Forms.Panel Panel_Search;
        private System.Windows.Forms.Label label_Native_Games;
        private System.Windows.Forms.Label label_Recommended_Steam_Games;
        private System.Windows.Forms.Label label_Recommended_Oculus_Games;
        private System.Windows.Forms.Label label_Meta_PC_Games;
        private RENRITRO_VScroll Game_List_VScroll;
        private System.Windows.Forms.Panel panel_game_List_masking;
        private System.Windows.Forms.Panel panel_Recommend_Games_List;
    }
}
