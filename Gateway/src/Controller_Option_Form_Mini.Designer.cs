namespace Gateway
{
    partial class Controller_Option_Form_Mini
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Button_Speed_K_Add;
        private System.Windows.Forms.Panel Button_Speed_K_Reduce;
        private System.Windows.Forms.Label label_Speed_K;
        private RENRITRO_Gateway_Button Button_Speed_K_Default;
        private System.Windows.Forms.Label label_Speed_K_Default;
        private System.Windows.Forms.Label label_Lateral_Fun;
        private System.Windows.Forms.Label label_Back_Fun;
        private System.Windows.Forms.Label label_CCS_Fun;
        private System.Windows.Forms.Label label_Mark_Fun;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label_Mapping_Speed_Fast;
        private System.Windows.Forms.Label label_Mapping_Speed_Slow;
        private System.Windows.Forms.Panel Button_Mapping_Speed_Add;
        private System.Windows.Forms.Panel Button_Mapping_Speed_Reduce;
        private RENRITRO_Gateway_Button Button_Mapping_Speed_Default;
        private System.Windows.Forms.Label label_Mapping_Speed_Default;
        private System.Windows.Forms.Label label_Mapping_Speed;
        private System.Windows.Forms.Label label_Speed_K_Easy;
        private System.Windows.Forms.Label label_Speed_K_Diff;
        private System.Windows.Forms.Panel panel_Recommend_Games_List;
        private RENRITRO_VScroll Game_List_VScroll;
        private System.Windows.Forms.Panel panel_game_List_masking;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Controller_Option_Form_Mini));
            this.label_Speed_K = new System.Windows.Forms.Label();
            this.label_Lateral_Fun = new System.Windows.Forms.Label();
            this.label_Back_Fun = new System.Windows.Forms.Label();
            this.label_CCS_Fun = new System.Windows.Forms.Label();
            this.Button_Speed_K_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_Speed_K_Default = new System.Windows.Forms.Label();
            this.label_Mark_Fun = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label_Mapping_Speed_Fast = new System.Windows.Forms.Label();
            this.label_Mapping_Speed_Slow = new System.Windows.Forms.Label();
            this.Button_Mapping_Speed_Default = new RENRITRO_Gateway_Button(this.components);
            this.label_Mapping_Speed_Default = new System.Windows.Forms.Label();
            this.label_Mapping_Speed = new System.Windows.Forms.Label();
            this.label_Speed_K_Easy = new System.Windows.Forms.Label();
            this.label_Speed_K_Diff = new System.Windows.Forms.Label();
            this.panel_Recommend_Games_List = new System.Windows.Forms.Panel();
            this.label_Mark_Fun_OFF = new System.Windows.Forms.Label();
            this.label_Mark_Fun_ON = new System.Windows.Forms.Label();
            this.label_CCS_OFF = new System.Windows.Forms.Label();
            this.label_CCS_ON = new System.Windows.Forms.Label();
            this.label_Back_OFF = new System.Windows.Forms.Label();
            this.label_Back_ON = new System.Windows.Forms.Label();
            this.label_Lateral_OFF = new System.Windows.Forms.Label();
            this.label_Lateral_ON = new System.Windows.Forms.Label();
            this.Mapping_Speed_Scroll = new RENRITRO_HScroll_Speed_New();
            this.Button_Mapping_Speed_Reduce = new System.Windows.Forms.Panel();
            this.Button_Speed_K_Add = new System.Windows.Forms.Panel();
            this.Button_Speed_K_Reduce = new System.Windows.Forms.Panel();
            this.Button_Mapping_Speed_Add = new System.Windows.Forms.Panel();
            this.Game_List_VScroll = new RENRITRO_VScroll();
            this.panel_game_List_masking = new System.Windows.Forms.Panel();
            this.Speed_K_Scroll = new RENRITRO_HScroll_New();
            this.Button_Speed_K_Default.SuspendLayout();
            this.Button_Mapping_Speed_Default.SuspendLayout();
            this.panel_Recommend_Games_List.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Speed_K
            // 
            resources.ApplyResources(this.label_Speed_K, "label_Speed_K");
            this.label_Speed_K.BackColor = System.Drawing.Color.Transparent;
            this.label_Speed_K.ForeColor = System.Drawing.Color.White;
            this.label_Speed_K.Name = "label_Speed_K";
            // 
            // label_Lateral_Fun
            // 
            resources.ApplyResources(this.label_Lateral_Fun, "label_Lateral_Fun");
            this.label_Lateral_Fun.BackColor = System.Drawing.Color.Transparent;
            this.label_Lateral_Fun.ForeColor = System.Drawing.Color.White;
            this.label_Lateral_Fun.Name = "label_Lateral_Fun";
            // 
            // label_Back_Fun
            // 
            resources.ApplyResources(this.label_Back_Fun, "label_Back_Fun");
            this.label_Back_Fun.BackColor = System.Drawing.Color.Transparent;
            this.label_Back_Fun.ForeColor = System.Drawing.Color.White;
            this.label_Back_Fun.Name = "label_Back_Fun";
            // 
            // label_CCS_Fun
            // 
            resources.ApplyResources(this.label_CCS_Fun, "label_CCS_Fun");
            this.label_CCS_Fun.BackColor = System.Drawing.Color.Transparent;
            this.label_CCS_Fun.ForeColor = System.Drawing.Color.White;
            this.label_CCS_Fun.Name = "label_CCS_Fun";
            // 
            // Button_Speed_K_Default
            // 
            this.Button_Speed_K_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Speed_K_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Speed_K_Default.BorderSize = 2;
            this.Button_Speed_K_Default.Controls.Add(this.label_Speed_K_Default);
            resources.ApplyResources(this.Button_Speed_K_Default, "Button_Speed_K_Default");
            this.Button_Speed_K_Default.Name = "Button_Speed_K_Default";
            // 
            // label_Speed_K_Default
            // 
            this.label_Speed_K_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Speed_K_Default, "label_Speed_K_Default");
            this.label_Speed_K_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Speed_K_Default.Name = "label_Speed_K_Default";
            // 
            // label_Mark_Fun
            // 
            resources.ApplyResources(this.label_Mark_Fun, "label_Mark_Fun");
            this.label_Mark_Fun.BackColor = System.Drawing.Color.Transparent;
            this.label_Mark_Fun.ForeColor = System.Drawing.Color.White;
            this.label_Mark_Fun.Name = "label_Mark_Fun";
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
            // label_Mapping_Speed_Fast
            // 
            resources.ApplyResources(this.label_Mapping_Speed_Fast, "label_Mapping_Speed_Fast");
            this.label_Mapping_Speed_Fast.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Speed_Fast.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Speed_Fast.Name = "label_Mapping_Speed_Fast";
            // 
            // label_Mapping_Speed_Slow
            // 
            resources.ApplyResources(this.label_Mapping_Speed_Slow, "label_Mapping_Speed_Slow");
            this.label_Mapping_Speed_Slow.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Speed_Slow.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Speed_Slow.Name = "label_Mapping_Speed_Slow";
            // 
            // Button_Mapping_Speed_Default
            // 
            this.Button_Mapping_Speed_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Mapping_Speed_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Mapping_Speed_Default.BorderSize = 2;
            this.Button_Mapping_Speed_Default.Controls.Add(this.label_Mapping_Speed_Default);
            resources.ApplyResources(this.Button_Mapping_Speed_Default, "Button_Mapping_Speed_Default");
            this.Button_Mapping_Speed_Default.Name = "Button_Mapping_Speed_Default";
            // 
            // label_Mapping_Speed_Default
            // 
            this.label_Mapping_Speed_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Mapping_Speed_Default, "label_Mapping_Speed_Default");
            this.label_Mapping_Speed_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Mapping_Speed_Default.Name = "label_Mapping_Speed_Default";
            this.label_Mapping_Speed_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Mapping_Speed_Default_MouseDown);
            this.label_Mapping_Speed_Default.MouseEnter += new System.EventHandler(this.label_Mapping_Speed_Default_MouseEnter);
            this.label_Mapping_Speed_Default.MouseLeave += new System.EventHandler(this.label_Mapping_Speed_Default_MouseLeave);
            this.label_Mapping_Speed_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Mapping_Speed_Default_MouseUp);
            // 
            // label_Mapping_Speed
            // 
            resources.ApplyResources(this.label_Mapping_Speed, "label_Mapping_Speed");
            this.label_Mapping_Speed.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Speed.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Speed.Name = "label_Mapping_Speed";
            // 
            // label_Speed_K_Easy
            // 
            resources.ApplyResources(this.label_Speed_K_Easy, "label_Speed_K_Easy");
            this.label_Speed_K_Easy.BackColor = System.Drawing.Color.Transparent;
            this.label_Speed_K_Easy.ForeColor = System.Drawing.Color.White;
            this.label_Speed_K_Easy.Name = "label_Speed_K_Easy";
            // 
            // label_Speed_K_Diff
            // 
            resources.ApplyResources(this.label_Speed_K_Diff, "label_Speed_K_Diff");
            this.label_Speed_K_Diff.BackColor = System.Drawing.Color.Transparent;
            this.label_Speed_K_Diff.ForeColor = System.Drawing.Color.White;
            this.label_Speed_K_Diff.Name = "label_Speed_K_Diff";
            // 
            // panel_Recommend_Games_List
            // 
            resources.ApplyResources(this.panel_Recommend_Games_List, "panel_Recommend_Games_List");
            this.panel_Recommend_Games_List.Controls.Add(this.Speed_K_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mark_Fun_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mark_Fun_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.Mapping_Speed_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mapping_Speed_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Speed_K_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Speed_K_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Speed_K);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Speed_K_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Speed_K_Easy);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Speed_K_Diff);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mapping_Speed_Fast);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mapping_Speed_Slow);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mapping_Speed_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mapping_Speed_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mapping_Speed);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mark_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS_Fun);
            this.panel_Recommend_Games_List.Name = "panel_Recommend_Games_List";
            // 
            // label_Mark_Fun_OFF
            // 
            this.label_Mark_Fun_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label_Mark_Fun_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_Mark_Fun_OFF, "label_Mark_Fun_OFF");
            this.label_Mark_Fun_OFF.Name = "label_Mark_Fun_OFF";
            // 
            // label_Mark_Fun_ON
            // 
            this.label_Mark_Fun_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_Mark_Fun_ON, "label_Mark_Fun_ON");
            this.label_Mark_Fun_ON.Name = "label_Mark_Fun_ON";
            // 
            // label_CCS_OFF
            // 
            this.label_CCS_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label_CCS_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_CCS_OFF, "label_CCS_OFF");
            this.label_CCS_OFF.Name = "label_CCS_OFF";
            // 
            // label_CCS_ON
            // 
            this.label_CCS_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_CCS_ON, "label_CCS_ON");
            this.label_CCS_ON.Name = "label_CCS_ON";
            // 
            // label_Back_OFF
            // 
            this.label_Back_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label_Back_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_Back_OFF, "label_Back_OFF");
            this.label_Back_OFF.Name = "label_Back_OFF";
            // 
            // label_Back_ON
            // 
            this.label_Back_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_Back_ON, "label_Back_ON");
            this.label_Back_ON.Name = "label_Back_ON";
            // 
            // label_Lateral_OFF
            // 
            this.label_Lateral_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label_Lateral_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_Lateral_OFF, "label_Lateral_OFF");
            this.label_Lateral_OFF.Name = "label_Lateral_OFF";
            // 
            // label_Lateral_ON
            // 
            this.label_Lateral_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_Lateral_ON, "label_Lateral_ON");
            this.label_Lateral_ON.Name = "label_Lateral_ON";
            // 
            // Mapping_Speed_Scroll
            // 
            this.Mapping_Speed_Scroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Mapping_Speed_Scroll, "Mapping_Speed_Scroll");
            this.Mapping_Speed_Scroll.Name = "Mapping_Speed_Scroll";
            // 
            // Button_Mapping_Speed_Reduce
            // 
            this.Button_Mapping_Speed_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Speed_Reduce.BackgroundImage = global::Gateway.Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_Mapping_Speed_Reduce, "Button_Mapping_Speed_Reduce");
            this.Button_Mapping_Speed_Reduce.Name = "Button_Mapping_Speed_Reduce";
            // 
            // Button_Speed_K_Add
            // 
            this.Button_Speed_K_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Speed_K_Add.BackgroundImage = global::Gateway.Properties.Resources.add_release;
            resources.ApplyResources(this.Button_Speed_K_Add, "Button_Speed_K_Add");
            this.Button_Speed_K_Add.Name = "Button_Speed_K_Add";
            // 
            // Button_Speed_K_Reduce
            // 
            this.Button_Speed_K_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Speed_K_Reduce.BackgroundImage = global::Gateway.Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_Speed_K_Reduce, "Button_Speed_K_Reduce");
            this.Button_Speed_K_Reduce.Name = "Button_Speed_K_Reduce";
            // 
            // Button_Mapping_Speed_Add
            // 
            this.Button_Mapping_Speed_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Speed_Add.BackgroundImage = global::Gateway.Properties.Resources.add_release;
            resources.ApplyResources(this.Button_Mapping_Speed_Add, "Button_Mapping_Speed_Add");
            this.Button_Mapping_Speed_Add.Name = "Button_Mapping_Speed_Add";
            // 
            // Game_List_VScroll
            // 
            this.Game_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Game_List_VScroll, "Game_List_VScroll");
            this.Game_List_VScroll.Name = "Game_List_VScroll";
            this.Game_List_VScroll.ScrollBar_Length_Percent = 30;
            this.Game_List_VScroll.Value = 0;
            this.Game_List_VScroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Game_List_VScroll_ScrollValueChanged);
            // 
            // panel_game_List_masking
            // 
            this.panel_game_List_masking.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.panel_game_List_masking.Controls.Add(this.panel_Recommend_Games_List);
            resources.ApplyResources(this.panel_game_List_masking, "panel_game_List_masking");
            this.panel_game_List_masking.Name = "panel_game_List_masking";
            // 
            // Speed_K_Scroll
            // 
            this.Speed_K_Scroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Speed_K_Scroll, "Speed_K_Scroll");
            this.Speed_K_Scroll.Name = "Speed_K_Scroll";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.Controls.Add(this.Game_List_VScroll);
            this.Controls.Add(this.panel_game_List_masking);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Controller_Option_Form_Mini";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Button_Speed_K_Default.ResumeLayout(false);
            this.Button_Mapping_Speed_Default.ResumeLayout(false);
            this.panel_Recommend_Games_List.ResumeLayout(false);
            this.panel_Recommend_Games_List.PerformLayout();
            this.panel_game_List_masking.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private RENRITRO_HScroll_Speed_New Mapping_Speed_Scroll;
        private RENRITRO_HScroll_New Speed_K_Scroll;
        private System.Windows.Forms.Label label_Mark_Fun_OFF;
        private System.Windows.Forms.Label label_Mark_Fun_ON;
        private System.Windows.Forms.Label label_CCS_OFF;
        private System.Windows.Forms.Label label_CCS_ON;
        private System.Windows.Forms.Label label_Back_OFF;
        private System.Windows.Forms.Label label_Back_ON;
        private System.Windows.Forms.Label label_Lateral_OFF;
        private System.Windows.Forms.Label label_Lateral_ON;
    }
}
