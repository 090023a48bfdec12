namespace Gateway
{
	partial class Games_Detail_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Games_Detail_Form));
            this.panel_Content1 = new System.Windows.Forms.Panel();
            this.pictureBox_Left = new System.Windows.Forms.PictureBox();
            this.pictureBox_Right = new System.Windows.Forms.PictureBox();
            this.Panel_Controller_Options = new RENRITRO_Gateway_Button(this.components);
            this.pictureBox_Pentagram5 = new System.Windows.Forms.PictureBox();
            this.pictureBox_Pentagram4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_Pentagram3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_Pentagram2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_Pentagram1 = new System.Windows.Forms.PictureBox();
            this.Button_Download = new RENRITRO_Gateway_Button(this.components);
            this.label_Download = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox_Game = new System.Windows.Forms.PictureBox();
            this.panel_GameDescription_masking = new System.Windows.Forms.Panel();
            this.panel_Recommend_GameDescription = new RENRITRO_TransTextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_Game_Detail1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_Game_Detail2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_Game_Detail3 = new System.Windows.Forms.PictureBox();
            this.panel_Buttom = new System.Windows.Forms.Panel();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.renriTro_Gateway_Button1 = new RENRITRO_Gateway_Button(this.components);
            this.Button_Yes = new RENRITRO_Gateway_Button(this.components);
            this.label_Yes = new System.Windows.Forms.Label();
            this.Game_List_VScroll = new RENRITRO_VScroll();
            this.panel_game_List_masking = new System.Windows.Forms.Panel();
            this.panel_Recommend_Games_List = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Flash_Timer = new System.Windows.Forms.Timer(this.components);
            this.panel_Top = new System.Windows.Forms.Panel();
            this.label_Title = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.GameDescription_VScroll = new RENRITRO_VScroll();
            this.panel_Content1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).BeginInit();
            this.Panel_Controller_Options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pentagram5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pentagram4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pentagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pentagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pentagram1)).BeginInit();
            this.Button_Download.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Game)).BeginInit();
            this.panel_GameDescription_masking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Game_Detail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Game_Detail2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Game_Detail3)).BeginInit();
            this.panel_Buttom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.Button_Yes.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Content1
            // 
            this.panel_Content1.BackColor = System.Drawing.Color.Transparent;
            this.panel_Content1.Controls.Add(this.pictureBox_Left);
            this.panel_Content1.Controls.Add(this.pictureBox_Right);
            this.panel_Content1.Controls.Add(this.Panel_Controller_Options);
            this.panel_Content1.Controls.Add(this.pictureBox_Game_Detail1);
            this.panel_Content1.Controls.Add(this.pictureBox_Game_Detail2);
            this.panel_Content1.Controls.Add(this.pictureBox_Game_Detail3);
            resources.ApplyResources(this.panel_Content1, "panel_Content1");
            this.panel_Content1.Name = "panel_Content1";
            // 
            // pictureBox_Left
            // 
            this.pictureBox_Left.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Left.BackgroundImage = global::Gateway.Properties.Resources.pic_devices_hide;
            resources.ApplyResources(this.pictureBox_Left, "pictureBox_Left");
            this.pictureBox_Left.Name = "pictureBox_Left";
            this.pictureBox_Left.TabStop = false;
            this.pictureBox_Left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Left_MouseDown);
            // 
            // pictureBox_Right
            // 
            this.pictureBox_Right.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Right.BackgroundImage = global::Gateway.Properties.Resources.pic_devices_show;
            resources.ApplyResources(this.pictureBox_Right, "pictureBox_Right");
            this.pictureBox_Right.Name = "pictureBox_Right";
            this.pictureBox_Right.TabStop = false;
            this.pictureBox_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_devices_Right_MouseDown);
            // 
            // Panel_Controller_Options
            // 
            this.Panel_Controller_Options.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Controller_Options.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Controller_Options.BorderSize = 2;
            this.Panel_Controller_Options.Controls.Add(this.GameDescription_VScroll);
            this.Panel_Controller_Options.Controls.Add(this.pictureBox_Pentagram5);
            this.Panel_Controller_Options.Controls.Add(this.pictureBox_Pentagram4);
            this.Panel_Controller_Options.Controls.Add(this.pictureBox_Pentagram3);
            this.Panel_Controller_Options.Controls.Add(this.pictureBox_Pentagram2);
            this.Panel_Controller_Options.Controls.Add(this.pictureBox_Pentagram1);
            this.Panel_Controller_Options.Controls.Add(this.Button_Download);
            this.Panel_Controller_Options.Controls.Add(this.label7);
            this.Panel_Controller_Options.Controls.Add(this.label6);
            this.Panel_Controller_Options.Controls.Add(this.pictureBox_Game);
            this.Panel_Controller_Options.Controls.Add(this.panel_GameDescription_masking);
            this.Panel_Controller_Options.Controls.Add(this.pictureBox2);
            resources.ApplyResources(this.Panel_Controller_Options, "Panel_Controller_Options");
            this.Panel_Controller_Options.Name = "Panel_Controller_Options";
            this.Panel_Controller_Options.Tag = "Controller Options";
            // 
            // pictureBox_Pentagram5
            // 
            this.pictureBox_Pentagram5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Pentagram5.BackgroundImage = global::Gateway.Properties.Resources.pentagram_dark;
            resources.ApplyResources(this.pictureBox_Pentagram5, "pictureBox_Pentagram5");
            this.pictureBox_Pentagram5.Name = "pictureBox_Pentagram5";
            this.pictureBox_Pentagram5.TabStop = false;
            this.pictureBox_Pentagram5.Tag = "5";
            this.pictureBox_Pentagram5.Click += new System.EventHandler(this.pictureBox_Pentagram1_Click);
            // 
            // pictureBox_Pentagram4
            // 
            this.pictureBox_Pentagram4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Pentagram4.BackgroundImage = global::Gateway.Properties.Resources.pentagram_dark;
            resources.ApplyResources(this.pictureBox_Pentagram4, "pictureBox_Pentagram4");
            this.pictureBox_Pentagram4.Name = "pictureBox_Pentagram4";
            this.pictureBox_Pentagram4.TabStop = false;
            this.pictureBox_Pentagram4.Tag = "4";
            this.pictureBox_Pentagram4.Click += new System.EventHandler(this.pictureBox_Pentagram1_Click);
            // 
            // pictureBox_Pentagram3
            // 
            this.pictureBox_Pentagram3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Pentagram3.BackgroundImage = global::Gateway.Properties.Resources.pentagram_dark;
            resources.ApplyResources(this.pictureBox_Pentagram3, "pictureBox_Pentagram3");
            this.pictureBox_Pentagram3.Name = "pictureBox_Pentagram3";
            this.pictureBox_Pentagram3.TabStop = false;
            this.pictureBox_Pentagram3.Tag = "3";
            this.pictureBox_Pentagram3.Click += new System.EventHandler(this.pictureBox_Pentagram1_Click);
            // 
            // pictureBox_Pentagram2
            // 
            this.pictureBox_Pentagram2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Pentagram2.BackgroundImage = global::Gateway.Properties.Resources.pentagram_dark;
            resources.ApplyResources(this.pictureBox_Pentagram2, "pictureBox_Pentagram2");
            this.pictureBox_Pentagram2.Name = "pictureBox_Pentagram2";
            this.pictureBox_Pentagram2.TabStop = false;
            this.pictureBox_Pentagram2.Tag = "2";
            this.pictureBox_Pentagram2.Click += new System.EventHandler(this.pictureBox_Pentagram1_Click);
            // 
            // pictureBox_Pentagram1
            // 
            this.pictureBox_Pentagram1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Pentagram1.BackgroundImage = global::Gateway.Properties.Resources.pentagram_dark;
            resources.ApplyResources(this.pictureBox_Pentagram1, "pictureBox_Pentagram1");
            this.pictureBox_Pentagram1.Name = "pictureBox_Pentagram1";
            this.pictureBox_Pentagram1.TabStop = false;
            this.pictureBox_Pentagram1.Tag = "1";
            this.pictureBox_Pentagram1.Click += new System.EventHandler(this.pictureBox_Pentagram1_Click);
            // 
            // Button_Download
            // 
            this.Button_Download.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.Button_Download.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Download.BorderSize = 2;
            this.Button_Download.Controls.Add(this.label_Download);
            resources.ApplyResources(this.Button_Download, "Button_Download");
            this.Button_Download.Name = "Button_Download";
            // 
            // label_Download
            // 
            this.label_Download.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Download, "label_Download");
            this.label_Download.ForeColor = System.Drawing.Color.White;
            this.label_Download.Image = global::Gateway.Properties.Resources.pic_download;
            this.label_Download.Name = "label_Download";
            this.label_Download.Click += new System.EventHandler(this.label_Download_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Name = "label6";
            // 
            // pictureBox_Game
            // 
            resources.ApplyResources(this.pictureBox_Game, "pictureBox_Game");
            this.pictureBox_Game.Name = "pictureBox_Game";
            this.pictureBox_Game.TabStop = false;
            // 
            // panel_GameDescription_masking
            // 
            this.panel_GameDescription_masking.BackColor = System.Drawing.Color.Transparent;
            this.panel_GameDescription_masking.Controls.Add(this.panel_Recommend_GameDescription);
            resources.ApplyResources(this.panel_GameDescription_masking, "panel_GameDescription_masking");
            this.panel_GameDescription_masking.Name = "panel_GameDescription_masking";
            // 
            // panel_Recommend_GameDescription
            // 
            this.panel_Recommend_GameDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.panel_Recommend_GameDescription.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.panel_Recommend_GameDescription, "panel_Recommend_GameDescription");
            this.panel_Recommend_GameDescription.Name = "panel_Recommend_GameDescription";
            this.panel_Recommend_GameDescription.ReadOnly = true;
            this.panel_Recommend_GameDescription.ContentsResized += new System.Windows.Forms.ContentsResizedEventHandler(this.panel_Recommend_GameDescription_ContentsResized);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::Gateway.Properties.Resources.configuration_logo_PRILELIO;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox_Game_Detail1
            // 
            resources.ApplyResources(this.pictureBox_Game_Detail1, "pictureBox_Game_Detail1");
            this.pictureBox_Game_Detail1.Name = "pictureBox_Game_Detail1";
            this.pictureBox_Game_Detail1.TabStop = false;
            // 
            // pictureBox_Game_Detail2
            // 
            resources.ApplyResources(this.pictureBox_Game_Detail2, "pictureBox_Game_Detail2");
            this.pictureBox_Game_Detail2.Name = "pictureBox_Game_Detail2";
            this.pictureBox_Game_Detail2.TabStop = false;
            // 
            // pictureBox_Game_Detail3
            // 
            resources.ApplyResources(this.pictureBox_Game_Detail3, "pictureBox_Game_Detail3");
            this.pictureBox_Game_Detail3.Name = "pictureBox_Game_Detail3";
            this.pictureBox_Game_Detail3.TabStop = false;
            // 
            // panel_Buttom
            // 
            this.panel_Buttom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Buttom.Controls.Add(this.txtTitle);
            this.panel_Buttom.Controls.Add(this.pictureBox3);
            this.panel_Buttom.Controls.Add(this.renriTro_Gateway_Button1);
            this.panel_Buttom.Controls.Add(this.Button_Yes);
            resources.ApplyResources(this.panel_Buttom, "panel_Buttom");
            this.panel_Buttom.Name = "panel_Buttom";
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(69)))), ((int)(((byte)(90)))));
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitle.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtTitle, "txtTitle");
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::Gateway.Properties.Resources.user_logo_comment_self;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // renriTro_Gateway_Button1
            // 
            this.renriTro_Gateway_Button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(69)))), ((int)(((byte)(90)))));
            this.renriTro_Gateway_Button1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Gateway_Button1.BorderSize = 2;
            resources.ApplyResources(this.renriTro_Gateway_Button1, "renriTro_Gateway_Button1");
            this.renriTro_Gateway_Button1.Name = "renriTro_Gateway_Button1";
            // 
            // Button_Yes
            // 
            this.Button_Yes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(97)))), ((int)(((byte)(108)))));
            this.Button_Yes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(97)))), ((int)(((byte)(108)))));
            this.Button_Yes.BorderSize = 2;
            this.Button_Yes.Controls.Add(this.label_Yes);
            resources.ApplyResources(this.Button_Yes, "Button_Yes");
            this.Button_Yes.Name = "Button_Yes";
            // 
            // label_Yes
            // 
            this.label_Yes.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Yes, "label_Yes");
            this.label_Yes.ForeColor = System.Drawing.Color.White;
            this.label_Yes.Name = "label_Yes";
            this.label_Yes.Click += new System.EventHandler(this.label_Yes_Click);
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // Flash_Timer
            // 
            this.Flash_Timer.Enabled = true;
            this.Flash_Timer.Interval = 30;
            this.Flash_Timer.Tick += new System.EventHandler(this.Flash_Timer_Tick);
            // 
            // panel_Top
            // 
            this.panel_Top.BackColor = System.Drawing.Color.Transparent;
            this.panel_Top.Controls.Add(this.label_Title);
            this.panel_Top.Controls.Add(this.Button_Close);
            resources.ApplyResources(this.panel_Top, "panel_Top");
            this.panel_Top.Name = "panel_Top";
            // 
            // label_Title
            // 
            resources.ApplyResources(this.label_Title, "label_Title");
            this.label_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Name = "label_Title";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::Gateway.Properties.Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // GameDescription_VScroll
            // 
            this.GameDescription_VScroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.GameDescription_VScroll, "GameDescription_VScroll");
            this.GameDescription_VScroll.Name = "GameDescription_VScroll";
            this.GameDescription_VScroll.ScrollBar_Length_Percent = 30;
            this.GameDescription_VScroll.Value = 0;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.BackgroundImage = global::Gateway.Properties.Resources.bg_Keyboard;
            this.Controls.Add(this.panel_Top);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Game_List_VScroll);
            this.Controls.Add(this.panel_Buttom);
            this.Controls.Add(this.panel_Content1);
            this.Controls.Add(this.panel_game_List_masking);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Games_Detail_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Games_Detail_Form_FormClosed);
            this.panel_Content1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).EndInit();
            this.Panel_Controller_Options.ResumeLayout(false);
            this.Panel_Controller_Options.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pentagram5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pentagram4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pentagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pentagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pentagram1)).EndInit();
            this.Button_Download.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Game)).EndInit();
            this.panel_GameDescription_masking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Game_Detail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Game_Detail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Game_Detail3)).EndInit();
            this.panel_Buttom.ResumeLayout(false);
            this.panel_Buttom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.Button_Yes.ResumeLayout(false);
            this.panel_game_List_masking.ResumeLayout(false);
            this.panel_game_List_masking.PerformLayout();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.Panel panel_Content1;
		private RENRITRO_Gateway_Button Panel_Controller_Options;
		private System.Windows.Forms.PictureBox pictureBox_Pentagram5;
		private System.Windows.Forms.PictureBox pictureBox_Pentagram4;
		private System.Windows.Forms.PictureBox pictureBox_Pentagram3;
		private System.Windows.Forms.PictureBox pictureBox_Pentagram2;
		private System.Windows.Forms.PictureBox pictureBox_Pentagram1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private RENRITRO_Gateway_Button Button_Download;
		private System.Windows.Forms.Label label_Download;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox pictureBox_Game;
		private System.Windows.Forms.PictureBox pictureBox_Game_Detail1;
		private System.Windows.Forms.PictureBox pictureBox_Game_Detail2;
		private System.Windows.Forms.PictureBox pictureBox_Game_Detail3;
		private System.Windows.Forms.Panel panel_Buttom;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.PictureBox pictureBox3;
		private RENRITRO_Gateway_Button renriTro_Gateway_Button1;
		private RENRITRO_Gateway_Button Button_Yes;
		private System.Windows.Forms.Label label_Yes;
		private RENRITRO_VScroll Game_List_VScroll;
		private System.Windows.Forms.Panel panel_game_List_masking;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox_Right;
		private System.Windows.Forms.PictureBox pictureBox_Left;
		private System.Windows.Forms.Timer Flash_Timer;
		private System.Windows.Forms.Panel panel_Top;
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.Panel Button_Close;
		private System.Windows.Forms.Panel panel_GameDescription_masking;
		private System.Windows.Forms.Panel panel_Recommend_Games_List;
		private RENRITRO_TransTextBox panel_Recommend_GameDescription;
		private RENRITRO_VScroll GameDescription_VScroll;
	}
}
