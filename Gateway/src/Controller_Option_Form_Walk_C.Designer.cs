namespace Gateway
{
    public partial class Controller_Option_Form_Walk_C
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

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Controller_Option_Form_Walk_C));
            this.label_Speed_K = new System.Windows.Forms.Label();
            this.label_Lateral_Fun = new System.Windows.Forms.Label();
            this.label_Lateral = new System.Windows.Forms.Label();
            this.label_Back_Fun = new System.Windows.Forms.Label();
            this.label_Back = new System.Windows.Forms.Label();
            this.label_CCS_Fun = new System.Windows.Forms.Label();
            this.label_CCS = new System.Windows.Forms.Label();
            this.Button_CCS_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_CCS_Default = new System.Windows.Forms.Label();
            this.Button_Back_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_Back_Default = new System.Windows.Forms.Label();
            this.Button_Lateral_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_Lateral_Default = new System.Windows.Forms.Label();
            this.Button_Speed_K_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_Speed_K_Default = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label_Mapping_Speed = new System.Windows.Forms.Label();
            this.Button_Mapping_Speed_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_Mapping_Speed_Default = new System.Windows.Forms.Label();
            this.label_Speed_K_Diff = new System.Windows.Forms.Label();
            this.label_Lateral_Diff = new System.Windows.Forms.Label();
            this.label_Back_Diff = new System.Windows.Forms.Label();
            this.label_CCS_Diff = new System.Windows.Forms.Label();
            this.label_Speed_K_Easy = new System.Windows.Forms.Label();
            this.label_Lateral_Easy = new System.Windows.Forms.Label();
            this.label_Back_Easy = new System.Windows.Forms.Label();
            this.label_CCS_Easy = new System.Windows.Forms.Label();
            this.label_Mapping_Speed_Slow = new System.Windows.Forms.Label();
            this.label_Mapping_Speed_Fast = new System.Windows.Forms.Label();
            this.panel_game_List_masking = new System.Windows.Forms.Panel();
            this.panel_Recommend_Games_List = new System.Windows.Forms.Panel();
            this.label_CCS_OFF = new System.Windows.Forms.Label();
            this.label_CCS_ON = new System.Windows.Forms.Label();
            this.label_Back_OFF = new System.Windows.Forms.Label();
            this.label_Back_ON = new System.Windows.Forms.Label();
            this.label_Lateral_OFF = new System.Windows.Forms.Label();
            this.label_Lateral_ON = new System.Windows.Forms.Label();
            this.Mapping_Speed_Scroll = new RENRITRO_HScroll_Speed_New();
            this.Button_Speed_K_Add = new System.Windows.Forms.Panel();
            this.Button_CCS_Add = new System.Windows.Forms.Panel();
            this.Speed_K_Scroll = new RENRITRO_HScroll();
            this.Button_Speed_K_Reduce = new System.Windows.Forms.Panel();
            this.Button_Mapping_Speed_Add = new System.Windows.Forms.Panel();
            this.Button_Mapping_Speed_Reduce = new System.Windows.Forms.Panel();
            this.Button_Lateral_Add = new System.Windows.Forms.Panel();
            this.Button_Lateral_Reduce = new System.Windows.Forms.Panel();
            this.Lateral_Scroll = new RENRITRO_HScroll();
            this.Button_Back_Add = new System.Windows.Forms.Panel();
            this.Button_Back_Reduce = new System.Windows.Forms.Panel();
            this.CCS_Scroll = new RENRITRO_HScroll();
            this.Back_Scroll = new RENRITRO_HScroll();
            this.Button_CCS_Reduce = new System.Windows.Forms.Panel();
            this.Game_List_VScroll = new RENRITRO_VScroll();
            this.Button_CCS_Default.SuspendLayout();
            this.Button_Back_Default.SuspendLayout();
            this.Button_Lateral_Default.SuspendLayout();
            this.Button_Speed_K_Default.SuspendLayout();
            this.Button_Mapping_Speed_Default.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.panel_Recommend_Games_List.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Speed_K
            // 
            resources.ApplyResources(this.label_Speed_K, "label_Speed_K");
            this.label_Speed_K.BackColor = System.Drawing.Color.Transparent;
            this.label_Speed_K.ForeColor = System.Drawing.Color.White;
            this.label_Speed_K.Name = "label_Speed_K";
            this.toolTip.SetToolTip(this.label_Speed_K, resources.GetString("label_Speed_K.ToolTip"));
            // 
            // label_Lateral_Fun
            // 
            resources.ApplyResources(this.label_Lateral_Fun, "label_Lateral_Fun");
            this.label_Lateral_Fun.BackColor = System.Drawing.Color.Transparent;
            this.label_Lateral_Fun.ForeColor = System.Drawing.Color.White;
            this.label_Lateral_Fun.Name = "label_Lateral_Fun";
            this.toolTip.SetToolTip(this.label_Lateral_Fun, resources.GetString("label_Lateral_Fun.ToolTip"));
            // 
            // label_Lateral
            // 
            resources.ApplyResources(this.label_Lateral, "label_Lateral");
            this.label_Lateral.BackColor = System.Drawing.Color.Transparent;
            this.label_Lateral.ForeColor = System.Drawing.Color.White;
            this.label_Lateral.Name = "label_Lateral";
            this.toolTip.SetToolTip(this.label_Lateral, resources.GetString("label_Lateral.ToolTip"));
            // 
            // label_Back_Fun
            // 
            resources.ApplyResources(this.label_Back_Fun, "label_Back_Fun");
            this.label_Back_Fun.BackColor = System.Drawing.Color.Transparent;
            this.label_Back_Fun.ForeColor = System.Drawing.Color.White;
            this.label_Back_Fun.Name = "label_Back_Fun";
            this.toolTip.SetToolTip(this.label_Back_Fun, resources.GetString("label_Back_Fun.ToolTip"));
            // 
            // label_Back
            // 
            resources.ApplyResources(this.label_Back, "label_Back");
            this.label_Back.BackColor = System.Drawing.Color.Transparent;
            this.label_Back.ForeColor = System.Drawing.Color.White;
            this.label_Back.Name = "label_Back";
            this.toolTip.SetToolTip(this.label_Back, resources.GetString("label_Back.ToolTip"));
            // 
            // label_CCS_Fun
            // 
            resources.ApplyResources(this.label_CCS_Fun, "label_CCS_Fun");
            this.label_CCS_Fun.BackColor = System.Drawing.Color.Transparent;
            this.label_CCS_Fun.ForeColor = System.Drawing.Color.White;
            this.label_CCS_Fun.Name = "label_CCS_Fun";
            this.toolTip.SetToolTip(this.label_CCS_Fun, resources.GetString("label_CCS_Fun.ToolTip"));
            // 
            // label_CCS
            // 
            resources.ApplyResources(this.label_CCS, "label_CCS");
            this.label_CCS.BackColor = System.Drawing.Color.Transparent;
            this.label_CCS.ForeColor = System.Drawing.Color.White;
            this.label_CCS.Name = "label_CCS";
            this.toolTip.SetToolTip(this.label_CCS, resources.GetString("label_CCS.ToolTip"));
            // 
            // Button_CCS_Default
            // 
            resources.ApplyResources(this.Button_CCS_Default, "Button_CCS_Default");
            this.Button_CCS_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_CCS_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_CCS_Default.BorderSize = 2;
            this.Button_CCS_Default.Controls.Add(this.label_CCS_Default);
            this.Button_CCS_Default.Name = "Button_CCS_Default";
            this.toolTip.SetToolTip(this.Button_CCS_Default, resources.GetString("Button_CCS_Default.ToolTip"));
            // 
            // label_CCS_Default
            // 
            resources.ApplyResources(this.label_CCS_Default, "label_CCS_Default");
            this.label_CCS_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_CCS_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_CCS_Default.Name = "label_CCS_Default";
            this.toolTip.SetToolTip(this.label_CCS_Default, resources.GetString("label_CCS_Default.ToolTip"));
            // 
            // Button_Back_Default
            // 
            resources.ApplyResources(this.Button_Back_Default, "Button_Back_Default");
            this.Button_Back_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Back_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Back_Default.BorderSize = 2;
            this.Button_Back_Default.Controls.Add(this.label_Back_Default);
            this.Button_Back_Default.Name = "Button_Back_Default";
            this.toolTip.SetToolTip(this.Button_Back_Default, resources.GetString("Button_Back_Default.ToolTip"));
            // 
            // label_Back_Default
            // 
            resources.ApplyResources(this.label_Back_Default, "label_Back_Default");
            this.label_Back_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_Back_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Back_Default.Name = "label_Back_Default";
            this.toolTip.SetToolTip(this.label_Back_Default, resources.GetString("label_Back_Default.ToolTip"));
            // 
            // Button_Lateral_Default
            // 
            resources.ApplyResources(this.Button_Lateral_Default, "Button_Lateral_Default");
            this.Button_Lateral_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Lateral_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Lateral_Default.BorderSize = 2;
            this.Button_Lateral_Default.Controls.Add(this.label_Lateral_Default);
            this.Button_Lateral_Default.Name = "Button_Lateral_Default";
            this.toolTip.SetToolTip(this.Button_Lateral_Default, resources.GetString("Button_Lateral_Default.ToolTip"));
            // 
            // label_Lateral_Default
            // 
            resources.ApplyResources(this.label_Lateral_Default, "label_Lateral_Default");
            this.label_Lateral_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_Lateral_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Lateral_Default.Name = "label_Lateral_Default";
            this.toolTip.SetToolTip(this.label_Lateral_Default, resources.GetString("label_Lateral_Default.ToolTip"));
            // 
            // Button_Speed_K_Default
            // 
            resources.ApplyResources(this.Button_Speed_K_Default, "Button_Speed_K_Default");
            this.Button_Speed_K_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Speed_K_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Speed_K_Default.BorderSize = 2;
            this.Button_Speed_K_Default.Controls.Add(this.label_Speed_K_Default);
            this.Button_Speed_K_Default.Name = "Button_Speed_K_Default";
            this.toolTip.SetToolTip(this.Button_Speed_K_Default, resources.GetString("Button_Speed_K_Default.ToolTip"));
            // 
            // label_Speed_K_Default
            // 
            resources.ApplyResources(this.label_Speed_K_Default, "label_Speed_K_Default");
            this.label_Speed_K_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_Speed_K_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Speed_K_Default.Name = "label_Speed_K_Default";
            this.toolTip.SetToolTip(this.label_Speed_K_Default, resources.GetString("label_Speed_K_Default.ToolTip"));
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(154)))), ((int)(((byte)(175)))));
            this.toolTip.ForeColor = System.Drawing.Color.White;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // label_Mapping_Speed
            // 
            resources.ApplyResources(this.label_Mapping_Speed, "label_Mapping_Speed");
            this.label_Mapping_Speed.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Speed.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Speed.Name = "label_Mapping_Speed";
            this.toolTip.SetToolTip(this.label_Mapping_Speed, resources.GetString("label_Mapping_Speed.ToolTip"));
            // 
            // Button_Mapping_Speed_Default
            // 
            resources.ApplyResources(this.Button_Mapping_Speed_Default, "Button_Mapping_Speed_Default");
            this.Button_Mapping_Speed_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Mapping_Speed_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Mapping_Speed_Default.BorderSize = 2;
            this.Button_Mapping_Speed_Default.Controls.Add(this.label_Mapping_Speed_Default);
            this.Button_Mapping_Speed_Default.Name = "Button_Mapping_Speed_Default";
            this.toolTip.SetToolTip(this.Button_Mapping_Speed_Default, resources.GetString("Button_Mapping_Speed_Default.ToolTip"));
            // 
            // label_Mapping_Speed_Default
            // 
            resources.ApplyResources(this.label_Mapping_Speed_Default, "label_Mapping_Speed_Default");
            this.label_Mapping_Speed_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Speed_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Mapping_Speed_Default.Name = "label_Mapping_Speed_Default";
            this.toolTip.SetToolTip(this.label_Mapping_Speed_Default, resources.GetString("label_Mapping_Speed_Default.ToolTip"));
            // 
            // label_Speed_K_Diff
            // 
            resources.ApplyResources(this.label_Speed_K_Diff, "label_Speed_K_Diff");
            this.label_Speed_K_Diff.BackColor = System.Drawing.Color.Transparent;
            this.label_Speed_K_Diff.ForeColor = System.Drawing.Color.White;
            this.label_Speed_K_Diff.Name = "label_Speed_K_Diff";
            this.toolTip.SetToolTip(this.label_Speed_K_Diff, resources.GetString("label_Speed_K_Diff.ToolTip"));
            // 
            // label_Lateral_Diff
            // 
            resources.ApplyResources(this.label_Lateral_Diff, "label_Lateral_Diff");
            this.label_Lateral_Diff.BackColor = System.Drawing.Color.Transparent;
            this.label_Lateral_Diff.ForeColor = System.Drawing.Color.White;
            this.label_Lateral_Diff.Name = "label_Lateral_Diff";
            this.toolTip.SetToolTip(this.label_Lateral_Diff, resources.GetString("label_Lateral_Diff.ToolTip"));
            // 
            // label_Back_Diff
            // 
            resources.ApplyResources(this.label_Back_Diff, "label_Back_Diff");
            this.label_Back_Diff.BackColor = System.Drawing.Color.Transparent;
            this.label_Back_Diff.ForeColor = System.Drawing.Color.White;
            this.label_Back_Diff.Name = "label_Back_Diff";
            this.toolTip.SetToolTip(this.label_Back_Diff, resources.GetString("label_Back_Diff.ToolTip"));
            // 
            // label_CCS_Diff
            // 
            resources.ApplyResources(this.label_CCS_Diff, "label_CCS_Diff");
            this.label_CCS_Diff.BackColor = System.Drawing.Color.Transparent;
            this.label_CCS_Diff.ForeColor = System.Drawing.Color.White;
            this.label_CCS_Diff.Name = "label_CCS_Diff";
            this.toolTip.SetToolTip(this.label_CCS_Diff, resources.GetString("label_CCS_Diff.ToolTip"));
            // 
            // label_Speed_K_Easy
            // 
            resources.ApplyResources(this.label_Speed_K_Easy, "label_Speed_K_Easy");
            this.label_Speed_K_Easy.BackColor = System.Drawing.Color.Transparent;
            this.label_Speed_K_Easy.ForeColor = System.Drawing.Color.White;
            this.label_Speed_K_Easy.Name = "label_Speed_K_Easy";
            this.toolTip.SetToolTip(this.label_Speed_K_Easy, resources.GetString("label_Speed_K_Easy.ToolTip"));
            // 
            // label_Lateral_Easy
            // 
            resources.ApplyResources(this.label_Lateral_Easy, "label_Lateral_Easy");
            this.label_Lateral_Easy.BackColor = System.Drawing.Color.Transparent;
            this.label_Lateral_Easy.ForeColor = System.Drawing.Color.White;
            this.label_Lateral_Easy.Name = "label_Lateral_Easy";
            this.toolTip.SetToolTip(this.label_Lateral_Easy, resources.GetString("label_Lateral_Easy.ToolTip"));
            // 
            // label_Back_Easy
            // 
            resources.ApplyResources(this.label_Back_Easy, "label_Back_Easy");
            this.label_Back_Easy.BackColor = System.Drawing.Color.Transparent;
            this.label_Back_Easy.ForeColor = System.Drawing.Color.White;
            this.label_Back_Easy.Name = "label_Back_Easy";
            this.toolTip.SetToolTip(this.label_Back_Easy, resources.GetString("label_Back_Easy.ToolTip"));
            // 
            // label_CCS_Easy
            // 
            resources.ApplyResources(this.label_CCS_Easy, "label_CCS_Easy");
            this.label_CCS_Easy.BackColor = System.Drawing.Color.Transparent;
            this.label_CCS_Easy.ForeColor = System.Drawing.Color.White;
            this.label_CCS_Easy.Name = "label_CCS_Easy";
            this.toolTip.SetToolTip(this.label_CCS_Easy, resources.GetString("label_CCS_Easy.ToolTip"));
            // 
            // label_Mapping_Speed_Slow
            // 
            resources.ApplyResources(this.label_Mapping_Speed_Slow, "label_Mapping_Speed_Slow");
            this.label_Mapping_Speed_Slow.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Speed_Slow.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Speed_Slow.Name = "label_Mapping_Speed_Slow";
            this.toolTip.SetToolTip(this.label_Mapping_Speed_Slow, resources.GetString("label_Mapping_Speed_Slow.ToolTip"));
            // 
            // label_Mapping_Speed_Fast
            // 
            resources.ApplyResources(this.label_Mapping_Speed_Fast, "label_Mapping_Speed_Fast");
            this.label_Mapping_Speed_Fast.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Speed_Fast.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Speed_Fast.Name = "label_Mapping_Speed_Fast";
            this.toolTip.SetToolTip(this.label_Mapping_Speed_Fast, resources.GetString("label_Mapping_Speed_Fast.ToolTip"));
            // 
            // panel_game_List_masking
            // 
            resources.ApplyResources(this.panel_game_List_masking, "panel_game_List_masking");
            this.panel_game_List_masking.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.panel_game_List_masking.Controls.Add(this.panel_Recommend_Games_List);
            this.panel_game_List_masking.Name = "panel_game_List_masking";
            this.toolTip.SetToolTip(this.panel_game_List_masking, resources.GetString("panel_game_List_masking.ToolTip"));
            // 
            // panel_Recommend_Games_List
            // 
            resources.ApplyResources(this.panel_Recommend_Games_List, "panel_Recommend_Games_List");
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.Mapping_Speed_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Speed_K_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_CCS_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral);
            this.panel_Recommend_Games_List.Controls.Add(this.Speed_K_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Speed_K_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Speed_K);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mapping_Speed_Fast);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Speed_K_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mapping_Speed_Slow);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mapping_Speed_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Lateral_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mapping_Speed_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Lateral_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS_Easy);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Lateral_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back_Easy);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral_Easy);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Speed_K_Easy);
            this.panel_Recommend_Games_List.Controls.Add(this.Lateral_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS_Diff);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back_Diff);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral_Diff);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Speed_K_Diff);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mapping_Speed_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Back_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mapping_Speed);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Back_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Back_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.CCS_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Back_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_CCS_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_CCS_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS);
            this.panel_Recommend_Games_List.Name = "panel_Recommend_Games_List";
            this.toolTip.SetToolTip(this.panel_Recommend_Games_List, resources.GetString("panel_Recommend_Games_List.ToolTip"));
            // 
            // label_CCS_OFF
            // 
            resources.ApplyResources(this.label_CCS_OFF, "label_CCS_OFF");
            this.label_CCS_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label_CCS_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_CCS_OFF.Name = "label_CCS_OFF";
            this.toolTip.SetToolTip(this.label_CCS_OFF, resources.GetString("label_CCS_OFF.ToolTip"));
            // 
            // label_CCS_ON
            // 
            resources.ApplyResources(this.label_CCS_ON, "label_CCS_ON");
            this.label_CCS_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_CCS_ON.Name = "label_CCS_ON";
            this.toolTip.SetToolTip(this.label_CCS_ON, resources.GetString("label_CCS_ON.ToolTip"));
            // 
            // label_Back_OFF
            // 
            resources.ApplyResources(this.label_Back_OFF, "label_Back_OFF");
            this.label_Back_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label_Back_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Back_OFF.Name = "label_Back_OFF";
            this.toolTip.SetToolTip(this.label_Back_OFF, resources.GetString("label_Back_OFF.ToolTip"));
            // 
            // label_Back_ON
            // 
            resources.ApplyResources(this.label_Back_ON, "label_Back_ON");
            this.label_Back_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Back_ON.Name = "label_Back_ON";
            this.toolTip.SetToolTip(this.label_Back_ON, resources.GetString("label_Back_ON.ToolTip"));
            // 
            // label_Lateral_OFF
            // 
            resources.ApplyResources(this.label_Lateral_OFF, "label_Lateral_OFF");
            this.label_Lateral_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label_Lateral_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Lateral_OFF.Name = "label_Lateral_OFF";
            this.toolTip.SetToolTip(this.label_Lateral_OFF, resources.GetString("label_Lateral_OFF.ToolTip"));
            // 
            // label_Lateral_ON
            // 
            resources.ApplyResources(this.label_Lateral_ON, "label_Lateral_ON");
            this.label_Lateral_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Lateral_ON.Name = "label_Lateral_ON";
            this.toolTip.SetToolTip(this.label_Lateral_ON, resources.GetString("label_Lateral_ON.ToolTip"));
            // 
            // Mapping_Speed_Scroll
            // 
            resources.ApplyResources(this.Mapping_Speed_Scroll, "Mapping_Speed_Scroll");
            this.Mapping_Speed_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Mapping_Speed_Scroll.Name = "Mapping_Speed_Scroll";
            this.toolTip.SetToolTip(this.Mapping_Speed_Scroll, resources.GetString("Mapping_Speed_Scroll.ToolTip"));
            // 
            // Button_Speed_K_Add
            // 
            resources.ApplyResources(this.Button_Speed_K_Add, "Button_Speed_K_Add");
            this.Button_Speed_K_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Speed_K_Add.BackgroundImage = global::Gateway.Properties.Resources.add_release;
            this.Button_Speed_K_Add.Name = "Button_Speed_K_Add";
            this.toolTip.SetToolTip(this.Button_Speed_K_Add, resources.GetString("Button_Speed_K_Add.ToolTip"));
            // 
            // Button_CCS_Add
            // 
            resources.ApplyResources(this.Button_CCS_Add, "Button_CCS_Add");
            this.Button_CCS_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_CCS_Add.BackgroundImage = global::Gateway.Properties.Resources.add_release;
            this.Button_CCS_Add.Name = "Button_CCS_Add";
            this.toolTip.SetToolTip(this.Button_CCS_Add, resources.GetString("Button_CCS_Add.ToolTip"));
            // 
            // Speed_K_Scroll
            // 
            resources.ApplyResources(this.Speed_K_Scroll, "Speed_K_Scroll");
            this.Speed_K_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Speed_K_Scroll.Name = "Speed_K_Scroll";
            this.toolTip.SetToolTip(this.Speed_K_Scroll, resources.GetString("Speed_K_Scroll.ToolTip"));
            // 
            // Button_Speed_K_Reduce
            // 
            resources.ApplyResources(this.Button_Speed_K_Reduce, "Button_Speed_K_Reduce");
            this.Button_Speed_K_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Speed_K_Reduce.BackgroundImage = global::Gateway.Properties.Resources.reduce_release;
            this.Button_Speed_K_Reduce.Name = "Button_Speed_K_Reduce";
            this.toolTip.SetToolTip(this.Button_Speed_K_Reduce, resources.GetString("Button_Speed_K_Reduce.ToolTip"));
            // 
            // Button_Mapping_Speed_Add
            // 
            resources.ApplyResources(this.Button_Mapping_Speed_Add, "Button_Mapping_Speed_Add");
            this.Button_Mapping_Speed_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Speed_Add.BackgroundImage = global::Gateway.Properties.Resources.add_release;
            this.Button_Mapping_Speed_Add.Name = "Button_Mapping_Speed_Add";
            this.toolTip.SetToolTip(this.Button_Mapping_Speed_Add, resources.GetString("Button_Mapping_Speed_Add.ToolTip"));
            // 
            // Button_Mapping_Speed_Reduce
            // 
            resources.ApplyResources(this.Button_Mapping_Speed_Reduce, "Button_Mapping_Speed_Reduce");
            this.Button_Mapping_Speed_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Speed_Reduce.BackgroundImage = global::Gateway.Properties.Resources.reduce_release;
            this.Button_Mapping_Speed_Reduce.Name = "Button_Mapping_Speed_Reduce";
            this.toolTip.SetToolTip(this.Button_Mapping_Speed_Reduce, resources.GetString("Button_Mapping_Speed_Reduce.ToolTip"));
            // 
            // Button_Lateral_Add
            // 
            resources.ApplyResources(this.Button_Lateral_Add, "Button_Lateral_Add");
            this.Button_Lateral_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Lateral_Add.BackgroundImage = global::Gateway.Properties.Resources.add_release;
            this.Button_Lateral_Add.Name = "Button_Lateral_Add";
            this.toolTip.SetToolTip(this.Button_Lateral_Add, resources.GetString("Button_Lateral_Add.ToolTip"));
            // 
            // Button_Lateral_Reduce
            // 
            resources.ApplyResources(this.Button_Lateral_Reduce, "Button_Lateral_Reduce");
            this.Button_Lateral_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Lateral_Reduce.BackgroundImage = global::Gateway.Properties.Resources.reduce_release;
            this.Button_Lateral_Reduce.Name = "Button_Lateral_Reduce";
            this.toolTip.SetToolTip(this.Button_Lateral_Reduce, resources.GetString("Button_Lateral_Reduce.ToolTip"));
            // 
            // Lateral_Scroll
            // 
            resources.ApplyResources(this.Lateral_Scroll, "Lateral_Scroll");
            this.Lateral_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Lateral_Scroll.Name = "Lateral_Scroll";
            this.toolTip.SetToolTip(this.Lateral_Scroll, resources.GetString("Lateral_Scroll.ToolTip"));
            // 
            // Button_Back_Add
            // 
            resources.ApplyResources(this.Button_Back_Add, "Button_Back_Add");
            this.Button_Back_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Back_Add.BackgroundImage = global::Gateway.Properties.Resources.add_release;
            this.Button_Back_Add.Name = "Button_Back_Add";
            this.toolTip.SetToolTip(this.Button_Back_Add, resources.GetString("Button_Back_Add.ToolTip"));
            // 
            // Button_Back_Reduce
            // 
            resources.ApplyResources(this.Button_Back_Reduce, "Button_Back_Reduce");
            this.Button_Back_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Back_Reduce.BackgroundImage = global::Gateway.Properties.Resources.reduce_release;
            this.Button_Back_Reduce.Name = "Button_Back_Reduce";
            this.toolTip.SetToolTip(this.Button_Back_Reduce, resources.GetString("Button_Back_Reduce.ToolTip"));
            // 
            // CCS_Scroll
            // 
            resources.ApplyResources(this.CCS_Scroll, "CCS_Scroll");
            this.CCS_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.CCS_Scroll.Name = "CCS_Scroll";
            this.toolTip.SetToolTip(this.CCS_Scroll, resources.GetString("CCS_Scroll.ToolTip"));
            // 
            // Back_Scroll
            // 
            resources.ApplyResources(this.Back_Scroll, "Back_Scroll");
            this.Back_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Back_Scroll.Name = "Back_Scroll";
            this.toolTip.SetToolTip(this.Back_Scroll, resources.GetString("Back_Scroll.ToolTip"));
            // 
            // Button_CCS_Reduce
            // 
            resources.ApplyResources(this.Button_CCS_Reduce, "Button_CCS_Reduce");
            this.Button_CCS_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_CCS_Reduce.BackgroundImage = global::Gateway.Properties.Resources.reduce_release;
            this.Button_CCS_Reduce.Name = "Button_CCS_Reduce";
            this.toolTip.SetToolTip(this.Button_CCS_Reduce, resources.GetString("Button_CCS_Reduce.ToolTip"));
            // 
            // Game_List_VScroll
            // 
            resources.ApplyResources(this.Game_List_VScroll, "Game_List_VScroll");
            this.Game_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            this.Game_List_VScroll.Name = "Game_List_VScroll";
            this.Game_List_VScroll.ScrollBar_Length_Percent = 30;
            this.toolTip.SetToolTip(this.Game_List_VScroll, resources.GetString("Game_List_VScroll.ToolTip"));
            this.Game_List_VScroll.Value = 0;
            this.Game_List_VScroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Game_List_VScroll_ScrollValueChanged);
            // 
            // Controller_Option_Form_Walk_C
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.Controls.Add(this.panel_game_List_masking);
            this.Controls.Add(this.Game_List_VScroll);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Controller_Option_Form_Walk_C";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Button_CCS_Default.ResumeLayout(false);
            this.Button_Back_Default.ResumeLayout(false);
            this.Button_Lateral_Default.ResumeLayout(false);
            this.Button_Speed_K_Default.ResumeLayout(false);
            this.Button_Mapping_Speed_Default.ResumeLayout(false);
            this.panel_game_List_masking.ResumeLayout(false);
            this.panel_Recommend_Games_List.ResumeLayout(false);
            this.panel_Recommend_Games_List.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label_Speed_K;
        private System.Windows.Forms.Label label_Lateral_Fun;
        private System.Windows.Forms.Label label_Lateral;
        private System.Windows.Forms.Label label_Back_Fun;
        private System.Windows.Forms.Label label_Back;
        private System.Windows.Forms.Label label_CCS_Fun;
        private System.Windows.Forms.Label label_CCS;
        private RENRITRO_HScroll Speed_K_Scroll;
        private System.Windows.Forms.Panel Button_Speed_K_Add;
        private System.Windows.Forms.Panel Button_Speed_K_Reduce;
        private RENRITRO_Gateway_Button Button_CCS_Default;
        private System.Windows.Forms.Label label_CCS_Default;
        private RENRITRO_Gateway_Button Button_Back_Default;
        private System.Windows.Forms.Label label_Back_Default;
        private RENRITRO_Gateway_Button Button_Lateral_Default;
        private System.Windows.Forms.Label label_Lateral_Default;
        private System.Windows.Forms.Panel Button_Lateral_Reduce;
        private System.Windows.Forms.Panel Button_Lateral_Add;
        private RENRITRO_HScroll Lateral_Scroll;
        private System.Windows.Forms.Panel Button_Back_Reduce;
        private System.Windows.Forms.Panel Button_Back_Add;
        private RENRITRO_HScroll Back_Scroll;
        private System.Windows.Forms.Panel Button_CCS_Reduce;
        private System.Windows.Forms.Panel Button_CCS_Add;
        private RENRITRO_HScroll CCS_Scroll;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label_Mapping_Speed;
        private System.Windows.Forms.Panel Button_Mapping_Speed_Reduce;
        private System.Windows.Forms.Panel Button_Mapping_Speed_Add;
        private RENRITRO_Gateway_Button Button_Speed_K_Default;
        private System.Windows.Forms.Label label_Speed_K_Default;
        private RENRITRO_Gateway_Button Button_Mapping_Speed_Default;
        private System.Windows.Forms.Label label_Mapping_Speed_Default;
        private System.Windows.Forms.Label label_Speed_K_Diff;
        private System.Windows.Forms.Label label_Lateral_Diff;
        private System.Windows.Forms.Label label_Back_Diff;
        private System.Windows.Forms.Label label_CCS_Diff;
        private System.Windows.Forms.Label label_Speed_K_Easy;
        private System.Windows.Forms.Label label_Lateral_Easy;
        private System.Windows.Forms.Label label_Back_Easy;
        private System.Windows.Forms.Label label_CCS_Easy;
        private System.Windows.Forms.Label label_Mapping_Speed_Slow;
        private System.Windows.Forms.Label label_Mapping_Speed_Fast;
        private RENRITRO_HScroll_Speed_New Mapping_Speed_Scroll;
        private System.Windows.Forms.Panel panel_game_List_masking;
        private System.Windows.Forms.Panel panel_Recommend_Games_List;
        private RENRITRO_VScroll Game_List_VScroll;
        private System.Windows.Forms.Label label_CCS_OFF;
        private System.Windows.Forms.Label label_CCS_ON;
        private System.Windows.Forms.Label label_Back_OFF;
        private System.Windows.Forms.Label label_Back_ON;
        private System.Windows.Forms.Label label_Lateral_OFF;
        private System.Windows.Forms.Label label_Lateral_ON;
    }
}
