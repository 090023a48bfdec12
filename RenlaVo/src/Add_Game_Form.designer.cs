using Gateway;
using System.ComponentModel;

namespace RenlaVo
{
    partial class Add_Game_Form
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Add_Game_Form));
            this.Label_Title = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Button_OK = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_OK = new System.Windows.Forms.Label();
            this.checkbox_steam = new System.Windows.Forms.PictureBox();
            this.checkbox_file = new System.Windows.Forms.PictureBox();
            this.label_checkbox_steam = new System.Windows.Forms.Label();
            this.label_checkbox_file = new System.Windows.Forms.Label();
            this.panel_Add_Game_From_Game_File = new System.Windows.Forms.Panel();
            this.Button_OK_Other_Platform = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.Label_OK_Other_Platform = new System.Windows.Forms.Label();
            this.Button_Choose_Game_File = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_choose_game_file = new System.Windows.Forms.Label();
            this.TextBox_Game_Name = new Gateway.RENRITRO_Alpha_RichTextbox();
            this.Line2 = new CCWin.SkinControl.SkinLine();
            this.label_Game_name_From_File = new System.Windows.Forms.Label();
            this.label_Game_file = new System.Windows.Forms.Label();
            this.panel_Steam = new System.Windows.Forms.Panel();
            this.panel_game_List_masking = new System.Windows.Forms.Panel();
            this.Game_List_VScroll = new Gateway.RENRITRO_VScroll();
            this.panel_Recommend_Games_List = new System.Windows.Forms.Panel();
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.renriTro_Gateway_Button1 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.Button_Search = new System.Windows.Forms.Panel();
            this.label_Steam_Name = new System.Windows.Forms.Label();
            this.label_Game_name_From_Steam = new System.Windows.Forms.Label();
            this.renriTro_Gateway_Button4 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Hint = new System.Windows.Forms.Label();
            this.panel_title = new System.Windows.Forms.Panel();
            this.renriTro_Gateway_Button2 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.Button_OK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkbox_steam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkbox_file)).BeginInit();
            this.panel_Add_Game_From_Game_File.SuspendLayout();
            this.Button_OK_Other_Platform.SuspendLayout();
            this.Button_Choose_Game_File.SuspendLayout();
            this.panel_Steam.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.renriTro_Gateway_Button1.SuspendLayout();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label_Title
            // 
            resources.ApplyResources(this.Label_Title, "Label_Title");
            this.Label_Title.BackColor = System.Drawing.Color.Transparent;
            this.Label_Title.ForeColor = System.Drawing.Color.FromArgb(208, 223, 227);
            this.Label_Title.Name = "Label_Title";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Button_OK
            // 
            this.Button_OK.BackColor = System.Drawing.Color.FromArgb(20, 71, 87);
            this.Button_OK.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_OK.BorderSize = 2;
            this.Button_OK.Controls.Add(this.label_OK);
            resources.ApplyResources(this.Button_OK, "Button_OK");
            this.Button_OK.Name = "Button_OK";
            // 
            // label_OK
            // 
            this.label_OK.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_OK, "label_OK");
            this.label_OK.ForeColor = System.Drawing.Color.White;
            this.label_OK.Name = "label_OK";
            this.label_OK.Click += new System.EventHandler(this.Label_OK_Click);
            this.label_OK.MouseEnter += new System.EventHandler(this.Label_OK_MouseEnter);
            this.label_OK.MouseLeave += new System.EventHandler(this.Label_OK_MouseLeave);
            // 
            // checkbox_steam
            // 
            this.checkbox_steam.BackColor = System.Drawing.Color.Transparent;
            this.checkbox_steam.BackgroundImage = global::RenlaVo.Properties.Resources.selected;
            resources.ApplyResources(this.checkbox_steam, "checkbox_steam");
            this.checkbox_steam.Name = "checkbox_steam";
            this.checkbox_steam.TabStop = false;
            this.checkbox_steam.Click += new System.EventHandler(this.Checkbox_steam_Click);
            this.checkbox_steam.MouseEnter += new System.EventHandler(this.Checkbox_steam_MouseEnter);
            this.checkbox_steam.MouseLeave += new System.EventHandler(this.Checkbox_steam_MouseLeave);
            // 
            // checkbox_file
            // 
            this.checkbox_file.BackColor = System.Drawing.Color.Transparent;
            this.checkbox_file.BackgroundImage = global::RenlaVo.Properties.Resources.unselected;
            resources.ApplyResources(this.checkbox_file, "checkbox_file");
            this.checkbox_file.Name = "checkbox_file";
            this.checkbox_file.TabStop = false;
            this.checkbox_file.Click += new System.EventHandler(this.Checkbox_file_Click);
            this.checkbox_file.MouseEnter += new System.EventHandler(this.Checkbox_file_MouseEnter);
            this.checkbox_file.MouseLeave += new System.EventHandler(this.Checkbox_file_MouseLeave);
            // 
            // label_checkbox_steam
            // 
            resources.ApplyResources(this.label_checkbox_steam, "label_checkbox_steam");
            this.label_checkbox_steam.BackColor = System.Drawing.Color.Transparent;
            this.label_checkbox_steam.ForeColor = System.Drawing.Color.White;
            this.label_checkbox_steam.Name = "label_checkbox_steam";
            // 
            // label_checkbox_file
            // 
            resources.ApplyResources(this.label_checkbox_file, "label_checkbox_file");
            this.label_checkbox_file.BackColor = System.Drawing.Color.Transparent;
            this.label_checkbox_file.ForeColor = System.Drawing.Color.White;
            this.label_checkbox_file.Name = "label_checkbox_file";
            // 
            // panel_Add_Game_From_Game_File
            // 
            this.panel_Add_Game_From_Game_File.BackColor = System.Drawing.Color.Transparent;
            this.panel_Add_Game_From_Game_File.Controls.Add(this.Button_OK_Other_Platform);
            this.panel_Add_Game_From_Game_File.Controls.Add(this.Button_Choose_Game_File);
            this.panel_Add_Game_From_Game_File.Controls.Add(this.TextBox_Game_Name);
            this.panel_Add_Game_From_Game_File.Controls.Add(this.Line2);
            this.panel_Add_Game_From_Game_File.Controls.Add(this.label_Game_name_From_File);
            this.panel_Add_Game_From_Game_File.Controls.Add(this.label_Game_file);
            resources.ApplyResources(this.panel_Add_Game_From_Game_File, "panel_Add_Game_From_Game_File");
            this.panel_Add_Game_From_Game_File.Name = "panel_Add_Game_From_Game_File";
            // 
            // Button_OK_Other_Platform
            // 
            this.Button_OK_Other_Platform.BackColor = System.Drawing.Color.FromArgb(20, 71, 87);
            this.Button_OK_Other_Platform.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_OK_Other_Platform.BorderSize = 2;
            this.Button_OK_Other_Platform.Controls.Add(this.Label_OK_Other_Platform);
            resources.ApplyResources(this.Button_OK_Other_Platform, "Button_OK_Other_Platform");
            this.Button_OK_Other_Platform.Name = "Button_OK_Other_Platform";
            // 
            // Label_OK_Other_Platform
            // 
            this.Label_OK_Other_Platform.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Label_OK_Other_Platform, "Label_OK_Other_Platform");
            this.Label_OK_Other_Platform.ForeColor = System.Drawing.Color.White;
            this.Label_OK_Other_Platform.Name = "Label_OK_Other_Platform";
            this.Label_OK_Other_Platform.Click += new System.EventHandler(this.Label_OK_Click);
            this.Label_OK_Other_Platform.MouseEnter += new System.EventHandler(this.Label_OK_MouseEnter);
            this.Label_OK_Other_Platform.MouseLeave += new System.EventHandler(this.Label_OK_MouseLeave);
            // 
            // Button_Choose_Game_File
            // 
            this.Button_Choose_Game_File.BackColor = System.Drawing.Color.FromArgb(20, 71, 87);
            this.Button_Choose_Game_File.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Choose_Game_File.BorderSize = 1;
            this.Button_Choose_Game_File.Controls.Add(this.label_choose_game_file);
            resources.ApplyResources(this.Button_Choose_Game_File, "Button_Choose_Game_File");
            this.Button_Choose_Game_File.Name = "Button_Choose_Game_File";
            // 
            // label_choose_game_file
            // 
            this.label_choose_game_file.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_choose_game_file, "label_choose_game_file");
            this.label_choose_game_file.ForeColor = System.Drawing.Color.White;
            this.label_choose_game_file.Name = "label_choose_game_file";
            this.label_choose_game_file.Click += new System.EventHandler(this.Label_choose_game_file_Click);
            this.label_choose_game_file.MouseEnter += new System.EventHandler(this.Label_choose_game_file_MouseEnter);
            this.label_choose_game_file.MouseLeave += new System.EventHandler(this.Label_choose_game_file_MouseLeave);
            // 
            // TextBox_Game_Name
            // 
            this.TextBox_Game_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Game_Name.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextBox_Game_Name.DetectUrls = false;
            resources.ApplyResources(this.TextBox_Game_Name, "TextBox_Game_Name");
            this.TextBox_Game_Name.ForeColor = System.Drawing.Color.White;
            this.TextBox_Game_Name.Name = "TextBox_Game_Name";
            this.TextBox_Game_Name.TextChanged += new System.EventHandler(this.TextBox_Game_Name_TextChanged);
            // 
            // Line2
            // 
            this.Line2.BackColor = System.Drawing.Color.Transparent;
            this.Line2.LineColor = System.Drawing.Color.FromArgb(90, 99, 106);
            this.Line2.LineHeight = 2;
            resources.ApplyResources(this.Line2, "Line2");
            this.Line2.Name = "Line2";
            // 
            // label_Game_name_From_File
            // 
            resources.ApplyResources(this.label_Game_name_From_File, "label_Game_name_From_File");
            this.label_Game_name_From_File.BackColor = System.Drawing.Color.Transparent;
            this.label_Game_name_From_File.ForeColor = System.Drawing.Color.White;
            this.label_Game_name_From_File.Name = "label_Game_name_From_File";
            // 
            // label_Game_file
            // 
            resources.ApplyResources(this.label_Game_file, "label_Game_file");
            this.label_Game_file.BackColor = System.Drawing.Color.Transparent;
            this.label_Game_file.ForeColor = System.Drawing.Color.White;
            this.label_Game_file.Name = "label_Game_file";
            // 
            // panel_Steam
            // 
            this.panel_Steam.BackColor = System.Drawing.Color.Transparent;
            this.panel_Steam.Controls.Add(this.panel_game_List_masking);
            this.panel_Steam.Controls.Add(this.textBox_Search);
            this.panel_Steam.Controls.Add(this.renriTro_Gateway_Button1);
            this.panel_Steam.Controls.Add(this.label_Steam_Name);
            this.panel_Steam.Controls.Add(this.label_Game_name_From_Steam);
            this.panel_Steam.Controls.Add(this.Button_OK);
            this.panel_Steam.Controls.Add(this.renriTro_Gateway_Button4);
            resources.ApplyResources(this.panel_Steam, "panel_Steam");
            this.panel_Steam.Name = "panel_Steam";
            // 
            // panel_game_List_masking
            // 
            this.panel_game_List_masking.BackColor = System.Drawing.Color.Transparent;
            this.panel_game_List_masking.Controls.Add(this.Game_List_VScroll);
            this.panel_game_List_masking.Controls.Add(this.panel_Recommend_Games_List);
            resources.ApplyResources(this.panel_game_List_masking, "panel_game_List_masking");
            this.panel_game_List_masking.Name = "panel_game_List_masking";
            // 
            // Game_List_VScroll
            // 
            this.Game_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Game_List_VScroll, "Game_List_VScroll");
            this.Game_List_VScroll.Name = "Game_List_VScroll";
            this.Game_List_VScroll.ScrollBar_Length_Percent = 80;
            this.Game_List_VScroll.Value = 0;
            this.Game_List_VScroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Game_List_VScroll_ScrollValueChanged);
            // 
            // panel_Recommend_Games_List
            // 
            resources.ApplyResources(this.panel_Recommend_Games_List, "panel_Recommend_Games_List");
            this.panel_Recommend_Games_List.Name = "panel_Recommend_Games_List";
            // 
            // textBox_Search
            // 
            this.textBox_Search.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.textBox_Search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_Search, "textBox_Search");
            this.textBox_Search.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.Click += new System.EventHandler(this.textBox_Search_Click);
            this.textBox_Search.TextChanged += new System.EventHandler(this.textBox_Search_TextChanged);
            // 
            // renriTro_Gateway_Button1
            // 
            this.renriTro_Gateway_Button1.BackColor = System.Drawing.Color.FromArgb(51, 77, 77, 77);
            this.renriTro_Gateway_Button1.BorderColor = System.Drawing.Color.FromArgb(70, 80, 86);
            this.renriTro_Gateway_Button1.BorderSize = 1;
            this.renriTro_Gateway_Button1.Controls.Add(this.Button_Search);
            resources.ApplyResources(this.renriTro_Gateway_Button1, "renriTro_Gateway_Button1");
            this.renriTro_Gateway_Button1.Name = "renriTro_Gateway_Button1";
            // 
            // Button_Search
            // 
            this.Button_Search.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.Button_Search.BackgroundImage = global::RenlaVo.Properties.Resources.search_game;
            resources.ApplyResources(this.Button_Search, "Button_Search");
            this.Button_Search.Name = "Button_Search";
            this.Button_Search.Click += new System.EventHandler(this.Button_Search_Click);
            // 
            // label_Steam_Name
            // 
            this.label_Steam_Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Steam_Name, "label_Steam_Name");
            this.label_Steam_Name.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.label_Steam_Name.Name = "label_Steam_Name";
            // 
            // label_Game_name_From_Steam
            // 
            resources.ApplyResources(this.label_Game_name_From_Steam, "label_Game_name_From_Steam");
            this.label_Game_name_From_Steam.BackColor = System.Drawing.Color.Transparent;
            this.label_Game_name_From_Steam.ForeColor = System.Drawing.Color.White;
            this.label_Game_name_From_Steam.Name = "label_Game_name_From_Steam";
            // 
            // renriTro_Gateway_Button4
            // 
            this.renriTro_Gateway_Button4.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_Gateway_Button4.BorderColor = System.Drawing.Color.FromArgb(70, 80, 86);
            this.renriTro_Gateway_Button4.BorderSize = 1;
            resources.ApplyResources(this.renriTro_Gateway_Button4, "renriTro_Gateway_Button4");
            this.renriTro_Gateway_Button4.Name = "renriTro_Gateway_Button4";
            // 
            // label_Hint
            // 
            resources.ApplyResources(this.label_Hint, "label_Hint");
            this.label_Hint.BackColor = System.Drawing.Color.Transparent;
            this.label_Hint.ForeColor = System.Drawing.Color.FromArgb(250, 238, 0);
            this.label_Hint.Name = "label_Hint";
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(17, 94, 113);
            this.panel_title.Controls.Add(this.Label_Title);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Name = "panel_title";
            // 
            // renriTro_Gateway_Button2
            // 
            this.renriTro_Gateway_Button2.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.renriTro_Gateway_Button2.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Gateway_Button2.BorderSize = 2;
            resources.ApplyResources(this.renriTro_Gateway_Button2, "renriTro_Gateway_Button2");
            this.renriTro_Gateway_Button2.Name = "renriTro_Gateway_Button2";
            // 
            // Add_Game_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.Controls.Add(this.panel_title);
            this.Controls.Add(this.label_checkbox_file);
            this.Controls.Add(this.label_checkbox_steam);
            this.Controls.Add(this.checkbox_file);
            this.Controls.Add(this.checkbox_steam);
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.panel_Add_Game_From_Game_File);
            this.Controls.Add(this.panel_Steam);
            this.Controls.Add(this.renriTro_Gateway_Button2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Add_Game_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Button_OK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkbox_steam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkbox_file)).EndInit();
            this.panel_Add_Game_From_Game_File.ResumeLayout(false);
            this.panel_Add_Game_From_Game_File.PerformLayout();
            this.Button_OK_Other_Platform.ResumeLayout(false);
            this.Button_Choose_Game_File.ResumeLayout(false);
            this.panel_Steam.ResumeLayout(false);
            this.panel_Steam.PerformLayout();
            this.panel_game_List_masking.ResumeLayout(false);
            this.panel_game_List_masking.PerformLayout();
            this.renriTro_Gateway_Button1.ResumeLayout(false);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.Panel Button_Close;
        private RENRITRO_Gateway_Button Button_OK;
        private System.Windows.Forms.Label label_OK;
        private System.Windows.Forms.PictureBox checkbox_steam;
        private System.Windows.Forms.PictureBox checkbox_file;
        private System.Windows.Forms.Label label_checkbox_steam;
        private System.Windows.Forms.Label label_checkbox_file;
        private System.Windows.Forms.Panel panel_Add_Game_From_Game_File;
        private CCWin.SkinControl.SkinLine Line2;
        private System.Windows.Forms.Label label_Game_name_From_File;
        private System.Windows.Forms.Label label_Game_file;
        private Gateway.RENRITRO_Alpha_RichTextbox TextBox_Game_Name;
        private Gateway.RENRITRO_Gateway_Button Button_Choose_Game_File;
        private System.Windows.Forms.Label label_choose_game_file;
        private System.Windows.Forms.Panel panel_Steam;
        private System.Windows.Forms.Panel panel_game_List_masking;
        private Gateway.RENRITRO_VScroll Game_List_VScroll;
        private System.Windows.Forms.Panel panel_Recommend_Games_List;
        private System.Windows.Forms.TextBox textBox_Search;
        private RENRITRO_Gateway_Button renriTro_Gateway_Button1;
        private System.Windows.Forms.Panel Button_Search;
        private System.Windows.Forms.Label label_Steam_Name;
        private System.Windows.Forms.Label label_Game_name_From_Steam;
        private System.Windows.Forms.Label label_Hint;
        private RENRITRO_Gateway_Button Button_OK_Other_Platform;
        private System.Windows.Forms.Label Label_OK_Other_Platform;
        private RENRITRO_Gateway_Button renriTro_Gateway_Button4;
        private System.Windows.Forms.Panel panel_title;
        private RENRITRO_Gateway_Button renriTro_Gateway_Button2;
    }
}
