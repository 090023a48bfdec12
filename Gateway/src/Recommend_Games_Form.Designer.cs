using Gateway.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway
{
    partial class Recommend_Games_Form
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
         components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recommend_Games_Form));
         label_Recommed_Games = new System.Windows.Forms.Label();
         Line = new System.Windows.Forms.Panel();
         panel_Recommend_Games_List = new System.Windows.Forms.Panel();
         Button_Back = new System.Windows.Forms.Panel();
         panel_game_List_masking = new System.Windows.Forms.Panel();
         Button_Search = new System.Windows.Forms.Panel();
         Panel_Search = new RENRITRO_Gateway_Button(components);
         textBox_Search = new System.Windows.Forms.TextBox();
         panel_Drog = new System.Windows.Forms.Panel();
         Game_List_VScroll = new RENRITRO_VScroll();
         button_order_by_default = new System.Windows.Forms.Panel();
         button_order_by_name = new System.Windows.Forms.Panel();
         panel_Bottom = new System.Windows.Forms.Panel();
         panel_game_List_masking.SuspendLayout();
         Panel_Search.SuspendLayout();
         this.SuspendLayout();
         // 
         // label_Recommed_Games
         // 
         resources.ApplyResources(label_Recommed_Games, "label_Recommed_Games");
         label_Recommed_Games.BackColor = System.Drawing.Color.Transparent;
         label_Recommed_Games.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
         label_Recommed_Games.Name = "label_Recommed_Games";
         // 
         // Line
         // 
         Line.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
         resources.ApplyResources(Line, "Line");
         Line.Name = "Line";
         // 
         // panel_Recommend_Games_List
         // 
         resources.ApplyResources(panel_Recommend_Games_List, "panel_Recommend_Games_List");
         panel_Recommend_Games_List.BackColor = System.Drawing.Color.Transparent;
         panel_Recommend_Games_List.Name = "panel_Recommend_Games_List";
         // 
         // Button_Back
         // 
         Button_Back.BackColor = System.Drawing.Color.Transparent;
         Button_Back.BackgroundImage = Resources.button_back;
         resources.ApplyResources(Button_Back, "Button_Back");
         Button_Back.Name = "Button_Back";
         Button_Back.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Back_MouseDown);
         Button_Back.MouseEnter += new System.EventHandler(Button_Back_MouseEnter);
         Button_Back.MouseLeave += new System.EventHandler(Button_Back_MouseLeave);
         // 
         // panel_game_List_masking
         // 
         panel_game_List_masking.BackColor = System.Drawing.Color.Transparent;
         panel_game_List_masking.Controls.Add(panel_Recommend_Games_List);
         resources.ApplyResources(panel_game_List_masking, "panel_game_List_masking");
         panel_game_List_masking.Name = "panel_game_List_masking";
         // 
         // Button_Search
         // 
         Button_Search.BackColor = System.Drawing.Color.Transparent;
         Button_Search.BackgroundImage = Resources.search_game;
         resources.ApplyResources(Button_Search, "Button_Search");
         Button_Search.Name = "Button_Search";
         Button_Search.Click += new System.EventHandler(Button_Search_Click);
         Button_Search.MouseEnter += new System.EventHandler(Button_Search_MouseEnter);
         Button_Search.MouseLeave += new System.EventHandler(Button_Search_MouseLeave);
         // 
         // Panel_Search
         // 
         Panel_Search.BackColor = System.Drawing.Color.FromArgb(51, 77, 77, 77);
         Panel_Search.BorderColor = System.Drawing.Color.FromArgb(77, 77, 77);
         Panel_Search.BorderSize = 1;
         Panel_Search.Controls.Add(textBox_Search);
         Panel_Search.Controls.Add(Button_Search);
         resources.ApplyResources(Panel_Search, "Panel_Search");
         Panel_Search.Name = "Panel_Search";
         // 
         // textBox_Search
         // 
         textBox_Search.BackColor = System.Drawing.Color.FromArgb(28, 49, 65);
         textBox_Search.BorderStyle = System.Windows.Forms.BorderStyle.None;
         resources.ApplyResources(textBox_Search, "textBox_Search");
         textBox_Search.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
         textBox_Search.Name = "textBox_Search";
         textBox_Search.Click += new System.EventHandler(textBox_Search_Click);
         textBox_Search.TextChanged += new System.EventHandler(textBox_Search_TextChanged);
         // 
         // panel_Drog
         // 
         panel_Drog.BackColor = System.Drawing.Color.Transparent;
         resources.ApplyResources(panel_Drog, "panel_Drog");
         panel_Drog.Name = "panel_Drog";
         panel_Drog.MouseDown += new System.Windows.Forms.MouseEventHandler(panel_Drog_MouseDown);
         panel_Drog.MouseMove += new System.Windows.Forms.MouseEventHandler(panel_Drog_MouseMove);
         panel_Drog.MouseUp += new System.Windows.Forms.MouseEventHandler(panel_Drog_MouseUp);
         // 
         // Game_List_VScroll
         // 
         Game_List_VScroll.BackColor = System.Drawing.Color.Transparent;
         resources.ApplyResources(Game_List_VScroll, "Game_List_VScroll");
         Game_List_VScroll.Name = "Game_List_VScroll";
         Game_List_VScroll.ScrollBar_Length_Percent = 30;
         Game_List_VScroll.Value = 0;
         Game_List_VScroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Game_List_VScroll_ScrollValueChanged);
         // 
         // button_order_by_default
         // 
         button_order_by_default.BackColor = System.Drawing.Color.Transparent;
         button_order_by_default.BackgroundImage = Resources.order_by_default_select;
         resources.ApplyResources(button_order_by_default, "button_order_by_default");
         button_order_by_default.Name = "button_order_by_default";
         button_order_by_default.Click += new System.EventHandler(button_order_by_default_Click);
         button_order_by_default.MouseEnter += new System.EventHandler(button_order_by_default_MouseEnter);
         button_order_by_default.MouseLeave += new System.EventHandler(button_order_by_default_MouseLeave);
         // 
         // button_order_by_name
         // 
         button_order_by_name.BackColor = System.Drawing.Color.Transparent;
         button_order_by_name.BackgroundImage = Resources.order_by_name_unselect;
         resources.ApplyResources(button_order_by_name, "button_order_by_name");
         button_order_by_name.Name = "button_order_by_name";
         button_order_by_name.Click += new System.EventHandler(button_order_by_name_Click);
         button_order_by_name.MouseEnter += new System.EventHandler(button_order_by_name_MouseEnter);
         button_order_by_name.MouseLeave += new System.EventHandler(button_order_by_name_MouseLeave);
         // 
         // panel_Bottom
         // 
         panel_Bottom.BackColor = System.Drawing.Color.Transparent;
         resources.ApplyResources(panel_Bottom, "panel_Bottom");
         panel_Bottom.Name = "panel_Bottom";
         // 
         // $this
         // 
         resources.ApplyResources(this, "$this");
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         BackColor = System.Drawing.Color.FromArgb(17, 40, 56);
         BackgroundImage = Resources.recommended_games_background;
         Controls.Add(panel_Bottom);
         Controls.Add(button_order_by_name);
         Controls.Add(button_order_by_default);
         Controls.Add(Line);
         Controls.Add(Game_List_VScroll);
         Controls.Add(Panel_Search);
         Controls.Add(panel_game_List_masking);
         Controls.Add(label_Recommed_Games);
         Controls.Add(Button_Back);
         Controls.Add(panel_Drog);
         DoubleBuffered = true;
         FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
         Name = "Recommend_Games_Form";
         ShowIcon = false;
         ShowInTaskbar = false;
         Click += new System.EventHandler(Recommend_Games_Form_Click);
         panel_game_List_masking.ResumeLayout(false);
         panel_game_List_masking.PerformLayout();
         Panel_Search.ResumeLayout(false);
         Panel_Search.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Recommed_Games;
        private System.Windows.Forms.Panel Button_Back;
        private System.Windows.Forms.Panel panel_Recommend_Games_List;
        private System.Windows.Forms.Panel Line;
        private System.Windows.Forms.Panel panel_Drog;
        private System.Windows.Forms.Panel panel_game_List_masking;
        private System.Windows.Forms.Panel Button_Search;
        private RENRITRO_Gateway_Button Panel_Search;
        private RENRITRO_VScroll Game_List_VScroll;
        private TextBox textBox_Search;
        private Panel button_order_by_default;
        private Panel button_order_by_name;
        private Panel panel_Bottom;
    }
}
