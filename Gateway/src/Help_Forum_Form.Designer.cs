namespace Gateway
{
    partial class Help_Forum_Form
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Help_Forum_Form));
            this.Panel_Search = new System.Windows.Forms.Panel();
            this.textBox_Search = new RENRITRO_TransTextBox();
            this.Button_Search = new System.Windows.Forms.Panel();
            this.panel_Recommend_Games_List = new System.Windows.Forms.Panel();
            this.Game_List_VScroll = new RENRITRO_VScroll();
            this.panel_game_List_masking = new System.Windows.Forms.Panel();
            this.Panel_Search.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Search
            // 
            this.Panel_Search.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Search.BackgroundImage = global::Gateway.Properties.Resources.Search_Box_bg;
            resources.ApplyResources(this.Panel_Search, "Panel_Search");
            this.Panel_Search.Controls.Add(this.textBox_Search);
            this.Panel_Search.Controls.Add(this.Button_Search);
            this.Panel_Search.Name = "Panel_Search";
            // 
            // textBox_Search
            // 
            this.textBox_Search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Search, "textBox_Search");
            this.textBox_Search.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.Click += new System.EventHandler(this.textBox_Search_Click);
            this.textBox_Search.TextChanged += new System.EventHandler(this.textBox_Search_TextChanged);
            // 
            // Button_Search
            // 
            this.Button_Search.BackColor = System.Drawing.Color.Transparent;
            this.Button_Search.BackgroundImage = global::Gateway.Properties.Resources.Search_Game_bg;
            resources.ApplyResources(this.Button_Search, "Button_Search");
            this.Button_Search.Name = "Button_Search";
            this.Button_Search.Click += new System.EventHandler(this.Button_Search_Click);
            // 
            // panel_Recommend_Games_List
            // 
            this.panel_Recommend_Games_List.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_Recommend_Games_List, "panel_Recommend_Games_List");
            this.panel_Recommend_Games_List.Name = "panel_Recommend_Games_List";
            // 
            // Game_List_VScroll
            // 
            this.Game_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Game_List_VScroll, "Game_List_VScroll");
            this.Game_List_VScroll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Game_List_VScroll.Name = "Game_List_VScroll";
            this.Game_List_VScroll.ScrollBar_Length_Percent = 30;
            this.Game_List_VScroll.Value = 0;
            this.Game_List_VScroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Game_List_VScroll_ScrollValueChanged);
            // 
            // panel_game_List_masking
            // 
            this.panel_game_List_masking.BackColor = System.Drawing.Color.Transparent;
            this.panel_game_List_masking.Controls.Add(this.panel_Recommend_Games_List);
            resources.ApplyResources(this.panel_game_List_masking, "panel_game_List_masking");
            this.panel_game_List_masking.Name = "panel_game_List_masking";
            // 
            // Help_Forum_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(87)))), ((int)(((byte)(107)))));
            this.BackgroundImage = global::Gateway.Properties.Resources.Help_Forum_Bg;
            this.Controls.Add(this.Game_List_VScroll);
            this.Controls.Add(this.Panel_Search);
            this.Controls.Add(this.panel_game_List_masking);
            this.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Help_Forum_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.Help_Forum_Form_Shown);
            this.Panel_Search.ResumeLayout(false);
            this.panel_game_List_masking.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel Panel_Search;
        private System.Windows.Forms.Panel panel_Recommend_Games_List;
        
        private System.Windows.Forms.Panel Button_Search;
        private RENRITRO_VScroll Game_List_VScroll;
        private System.Windows.Forms.Panel panel_game_List_masking;
        private RENRITRO_TransTextBox textBox_Search;
    }
}
