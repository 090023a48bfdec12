namespace Gateway
{
    partial class WalkerRanking_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WalkerRanking_Form));
            this.labRanking = new System.Windows.Forms.Label();
            this.labName = new System.Windows.Forms.Label();
            this.labDevice = new System.Windows.Forms.Label();
            this.labSteps = new System.Windows.Forms.Label();
            this.Panel_Controller_Options = new RENRITRO_Gateway_Button(this.components);
            this.labelLine4 = new System.Windows.Forms.Label();
            this.labelLine3 = new System.Windows.Forms.Label();
            this.labelLine2 = new System.Windows.Forms.Label();
            this.labelLine1 = new System.Windows.Forms.Label();
            this.labRENRITROWalkerRanks = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.Game_List_VScroll = new RENRITRO_VScroll();
            this.panel_game_List_masking = new System.Windows.Forms.Panel();
            this.panel_content = new System.Windows.Forms.Panel();
            this.Panel_Controller_Options.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.SuspendLayout();
            // 
            // labRanking
            // 
            resources.ApplyResources(this.labRanking, "labRanking");
            this.labRanking.BackColor = System.Drawing.Color.Transparent;
            this.labRanking.ForeColor = System.Drawing.Color.White;
            this.labRanking.Name = "labRanking";
            // 
            // labName
            // 
            resources.ApplyResources(this.labName, "labName");
            this.labName.BackColor = System.Drawing.Color.Transparent;
            this.labName.ForeColor = System.Drawing.Color.White;
            this.labName.Name = "labName";
            // 
            // labDevice
            // 
            resources.ApplyResources(this.labDevice, "labDevice");
            this.labDevice.BackColor = System.Drawing.Color.Transparent;
            this.labDevice.ForeColor = System.Drawing.Color.White;
            this.labDevice.Name = "labDevice";
            // 
            // labSteps
            // 
            resources.ApplyResources(this.labSteps, "labSteps");
            this.labSteps.BackColor = System.Drawing.Color.Transparent;
            this.labSteps.ForeColor = System.Drawing.Color.White;
            this.labSteps.Name = "labSteps";
            // 
            // Panel_Controller_Options
            // 
            resources.ApplyResources(this.Panel_Controller_Options, "Panel_Controller_Options");
            this.Panel_Controller_Options.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Controller_Options.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Controller_Options.BorderSize = 2;
            this.Panel_Controller_Options.Controls.Add(this.labelLine4);
            this.Panel_Controller_Options.Controls.Add(this.labelLine3);
            this.Panel_Controller_Options.Controls.Add(this.labelLine2);
            this.Panel_Controller_Options.Controls.Add(this.labelLine1);
            this.Panel_Controller_Options.Controls.Add(this.labRENRITROWalkerRanks);
            this.Panel_Controller_Options.Controls.Add(this.labDevice);
            this.Panel_Controller_Options.Controls.Add(this.labRanking);
            this.Panel_Controller_Options.Controls.Add(this.labName);
            this.Panel_Controller_Options.Controls.Add(this.labSteps);
            this.Panel_Controller_Options.Name = "Panel_Controller_Options";
            this.Panel_Controller_Options.Tag = "Controller Options";
            // 
            // labelLine4
            // 
            resources.ApplyResources(this.labelLine4, "labelLine4");
            this.labelLine4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.labelLine4.Name = "labelLine4";
            // 
            // labelLine3
            // 
            resources.ApplyResources(this.labelLine3, "labelLine3");
            this.labelLine3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.labelLine3.Name = "labelLine3";
            // 
            // labelLine2
            // 
            resources.ApplyResources(this.labelLine2, "labelLine2");
            this.labelLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.labelLine2.Name = "labelLine2";
            // 
            // labelLine1
            // 
            resources.ApplyResources(this.labelLine1, "labelLine1");
            this.labelLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.labelLine1.Name = "labelLine1";
            // 
            // labRENRITROWalkerRanks
            // 
            resources.ApplyResources(this.labRENRITROWalkerRanks, "labRENRITROWalkerRanks");
            this.labRENRITROWalkerRanks.BackColor = System.Drawing.Color.Transparent;
            this.labRENRITROWalkerRanks.ForeColor = System.Drawing.Color.White;
            this.labRENRITROWalkerRanks.Name = "labRENRITROWalkerRanks";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 30000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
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
            // WalkerRanking_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Gateway.Properties.Resources.bg_Walker_Community_Main_Subpage;
            this.Controls.Add(this.panel_game_List_masking);
            this.Controls.Add(this.Game_List_VScroll);
            this.Controls.Add(this.Panel_Controller_Options);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WalkerRanking_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WalkerRanking_Form_FormClosed);
            this.Panel_Controller_Options.ResumeLayout(false);
            this.panel_game_List_masking.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label labRanking;
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.Label labDevice;
        private System.Windows.Forms.Label labSteps;
        private RENRITRO_Gateway_Button Panel_Controller_Options;
        private System.Windows.Forms.Timer timerRefresh;
        private RENRITRO_VScroll Game_List_VScroll;
        private System.Windows.Forms.Panel panel_game_List_masking;
        private System.Windows.Forms.Panel panel_content;
        private System.Windows.Forms.Label labRENRITROWalkerRanks;
        private System.Windows.Forms.Label labelLine1;
        private System.Windows.Forms.Label labelLine4;
        private System.Windows.Forms.Label labelLine3;
        private System.Windows.Forms.Label labelLine2;
    }
}
