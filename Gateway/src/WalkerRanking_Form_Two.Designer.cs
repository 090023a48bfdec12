namespace Gateway
{
    partial class WalkerRanking_Form_Two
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WalkerRanking_Form_Two));
            this.Game_List_VScroll = new RENRITRO_VScroll();
            this.panel_game_List_masking = new System.Windows.Forms.Panel();
            this.panel_content = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_game_List_masking.SuspendLayout();
            this.SuspendLayout();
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
            this.panel_game_List_masking.Controls.Add(this.panel_content);
            resources.ApplyResources(this.panel_game_List_masking, "panel_game_List_masking");
            this.panel_game_List_masking.Name = "panel_game_List_masking";
            // 
            // panel_content
            // 
            this.panel_content.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_content, "panel_content");
            this.panel_content.Name = "panel_content";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.BackColor = System.Drawing.Color.FromArgb(66, 154, 175);
            this.toolTip.ForeColor = System.Drawing.Color.White;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // WalkerRanking_Form_Two
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Gateway.Properties.Resources.Help_Forum_Bg;
            this.Controls.Add(this.panel_game_List_masking);
            this.Controls.Add(this.Game_List_VScroll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WalkerRanking_Form_Two";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WalkerRanking_Form_FormClosed);
            this.panel_game_List_masking.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRITRO_VScroll Game_List_VScroll;
        private System.Windows.Forms.Panel panel_game_List_masking;
        private System.Windows.Forms.Panel panel_content;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
