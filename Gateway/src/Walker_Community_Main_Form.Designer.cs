namespace Gateway
{
    partial class Walker_Community_Main_Form
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置啟用的話則為true，否則為false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Walker_Community_Main_Form));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_Content_Left = new System.Windows.Forms.Panel();
            this.labSteps = new System.Windows.Forms.Label();
            this.labHours = new System.Windows.Forms.Label();
            this.labKcal = new System.Windows.Forms.Label();
            this.labkm = new System.Windows.Forms.Label();
            this.panel_Heart_Rate = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_User_Name = new System.Windows.Forms.Label();
            this.Button_Language = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.Button_Language_List = new System.Windows.Forms.PictureBox();
            this.label_Movement_Time = new System.Windows.Forms.Label();
            this.comboBox_Movement_Time = new System.Windows.Forms.ComboBox();
            this.label_User_Login = new System.Windows.Forms.Label();
            this.Button_KATer_Title = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_KATer_Title = new System.Windows.Forms.Label();
            this.Button_Back = new System.Windows.Forms.Panel();
            this.panel_Content_Lack = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel_Content_Right_Tab = new System.Windows.Forms.Panel();
            this.label_Help_Forum = new System.Windows.Forms.Label();
            this.label_Games = new System.Windows.Forms.Label();
            this.label_Mods = new System.Windows.Forms.Label();
            this.label_Walker_Ranking = new System.Windows.Forms.Label();
            this.label_Notification = new System.Windows.Forms.Label();
            this.label_Feedback = new System.Windows.Forms.Label();
            this.panel_Content_Right = new System.Windows.Forms.Panel();
            this.pictureBox_message_not_read = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPagerSpliter = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_Content_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Button_Language.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Language_List)).BeginInit();
            this.Button_KATer_Title.SuspendLayout();
            this.panel_Content_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_message_not_read)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Drog_MouseUp);
            // 
            // panel_Content_Left
            // 
            this.panel_Content_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(28)))), ((int)(((byte)(31)))));
            this.panel_Content_Left.BackgroundImage = global::Gateway.Properties.Resources.walker_community_bot;
            resources.ApplyResources(this.panel_Content_Left, "panel_Content_Left");
            this.panel_Content_Left.Controls.Add(this.labSteps);
            this.panel_Content_Left.Controls.Add(this.labHours);
            this.panel_Content_Left.Controls.Add(this.labKcal);
            this.panel_Content_Left.Controls.Add(this.labkm);
            this.panel_Content_Left.Controls.Add(this.panel_Heart_Rate);
            this.panel_Content_Left.Controls.Add(this.pictureBox5);
            this.panel_Content_Left.Controls.Add(this.panel2);
            this.panel_Content_Left.Controls.Add(this.pictureBox4);
            this.panel_Content_Left.Controls.Add(this.pictureBox3);
            this.panel_Content_Left.Controls.Add(this.pictureBox2);
            this.panel_Content_Left.Controls.Add(this.pictureBox1);
            this.panel_Content_Left.Controls.Add(this.label_User_Name);
            this.panel_Content_Left.Controls.Add(this.Button_Language);
            this.panel_Content_Left.Controls.Add(this.comboBox_Movement_Time);
            this.panel_Content_Left.Controls.Add(this.label_User_Login);
            this.panel_Content_Left.Controls.Add(this.Button_KATer_Title);
            this.panel_Content_Left.Controls.Add(this.Button_Back);
            this.panel_Content_Left.Name = "panel_Content_Left";
            // 
            // labSteps
            // 
            resources.ApplyResources(this.labSteps, "labSteps");
            this.labSteps.BackColor = System.Drawing.Color.Transparent;
            this.labSteps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.labSteps.Name = "labSteps";
            // 
            // labHours
            // 
            resources.ApplyResources(this.labHours, "labHours");
            this.labHours.BackColor = System.Drawing.Color.Transparent;
            this.labHours.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.labHours.Name = "labHours";
            // 
            // labKcal
            // 
            resources.ApplyResources(this.labKcal, "labKcal");
            this.labKcal.BackColor = System.Drawing.Color.Transparent;
            this.labKcal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.labKcal.Name = "labKcal";
            // 
            // labkm
            // 
            resources.ApplyResources(this.labkm, "labkm");
            this.labkm.BackColor = System.Drawing.Color.Transparent;
            this.labkm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.labkm.Name = "labkm";
            // 
            // panel_Heart_Rate
            // 
            this.panel_Heart_Rate.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_Heart_Rate, "panel_Heart_Rate");
            this.panel_Heart_Rate.Name = "panel_Heart_Rate";
            this.panel_Heart_Rate.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Heart_Rate_Paint);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.BackgroundImage = global::Gateway.Properties.Resources.armband_connector_1;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::Gateway.Properties.Resources.pic_device_num;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.label10);
            this.panel2.Name = "panel2";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Transparent;
            this.label10.Name = "label10";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::Gateway.Properties.Resources.distance_icon;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::Gateway.Properties.Resources.Kacl_icon;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::Gateway.Properties.Resources.Times_icon;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Gateway.Properties.Resources.Steps_icon;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label_User_Name
            // 
            resources.ApplyResources(this.label_User_Name, "label_User_Name");
            this.label_User_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_User_Name.ForeColor = System.Drawing.Color.White;
            this.label_User_Name.Name = "label_User_Name";
            // 
            // Button_Language
            // 
            this.Button_Language.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(38)))), ((int)(((byte)(50)))));
            this.Button_Language.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Language.BorderSize = 2;
            this.Button_Language.Controls.Add(this.Button_Language_List);
            this.Button_Language.Controls.Add(this.label_Movement_Time);
            resources.ApplyResources(this.Button_Language, "Button_Language");
            this.Button_Language.Name = "Button_Language";
            // 
            // Button_Language_List
            // 
            this.Button_Language_List.BackColor = System.Drawing.Color.Transparent;
            this.Button_Language_List.BackgroundImage = global::Gateway.Properties.Resources.button_selecter;
            resources.ApplyResources(this.Button_Language_List, "Button_Language_List");
            this.Button_Language_List.Name = "Button_Language_List";
            this.Button_Language_List.TabStop = false;
            this.Button_Language_List.Click += new System.EventHandler(this.label_Movement_Time_Click);
            this.Button_Language_List.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Language_List.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Movement_Time
            // 
            this.label_Movement_Time.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Movement_Time, "label_Movement_Time");
            this.label_Movement_Time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Movement_Time.Name = "label_Movement_Time";
            this.label_Movement_Time.Click += new System.EventHandler(this.label_Movement_Time_Click);
            // 
            // comboBox_Movement_Time
            // 
            this.comboBox_Movement_Time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(38)))), ((int)(((byte)(50)))));
            resources.ApplyResources(this.comboBox_Movement_Time, "comboBox_Movement_Time");
            this.comboBox_Movement_Time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.comboBox_Movement_Time.FormattingEnabled = true;
            this.comboBox_Movement_Time.Name = "comboBox_Movement_Time";
            this.comboBox_Movement_Time.TabStop = false;
            this.comboBox_Movement_Time.SelectedIndexChanged += new System.EventHandler(this.comboBox_Movement_Time_SelectedIndexChanged);
            // 
            // label_User_Login
            // 
            this.label_User_Login.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(73)))), ((int)(((byte)(81)))));
            resources.ApplyResources(this.label_User_Login, "label_User_Login");
            this.label_User_Login.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_User_Login.Name = "label_User_Login";
            this.label_User_Login.Click += new System.EventHandler(this.label_User_Login_Click);
            this.label_User_Login.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_User_Login.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_KATer_Title
            // 
            this.Button_KATer_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_KATer_Title.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_KATer_Title.BorderSize = 2;
            this.Button_KATer_Title.Controls.Add(this.label_KATer_Title);
            resources.ApplyResources(this.Button_KATer_Title, "Button_KATer_Title");
            this.Button_KATer_Title.Name = "Button_KATer_Title";
            // 
            // label_KATer_Title
            // 
            this.label_KATer_Title.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_KATer_Title, "label_KATer_Title");
            this.label_KATer_Title.ForeColor = System.Drawing.Color.White;
            this.label_KATer_Title.Name = "label_KATer_Title";
            this.label_KATer_Title.Click += new System.EventHandler(this.label_Next_Click);
            this.label_KATer_Title.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_KATer_Title.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_Back
            // 
            this.Button_Back.BackColor = System.Drawing.Color.Transparent;
            this.Button_Back.BackgroundImage = global::Gateway.Properties.Resources.button_back;
            resources.ApplyResources(this.Button_Back, "Button_Back");
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.Click += new System.EventHandler(this.Button_Back_Click);
            this.Button_Back.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Back.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // panel_Content_Lack
            // 
            this.panel_Content_Lack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(28)))), ((int)(((byte)(31)))));
            this.panel_Content_Lack.BackgroundImage = global::Gateway.Properties.Resources.walker_community_bot;
            resources.ApplyResources(this.panel_Content_Lack, "panel_Content_Lack");
            this.panel_Content_Lack.Name = "panel_Content_Lack";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel_Content_Right_Tab
            // 
            this.panel_Content_Right_Tab.BackColor = System.Drawing.Color.Transparent;
            this.panel_Content_Right_Tab.BackgroundImage = global::Gateway.Properties.Resources.bg_Walker_Community_Main_Subpage;
            resources.ApplyResources(this.panel_Content_Right_Tab, "panel_Content_Right_Tab");
            this.panel_Content_Right_Tab.Name = "panel_Content_Right_Tab";
            // 
            // label_Help_Forum
            // 
            this.label_Help_Forum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label_Help_Forum, "label_Help_Forum");
            this.label_Help_Forum.ForeColor = System.Drawing.Color.White;
            this.label_Help_Forum.Image = global::Gateway.Properties.Resources.tab_Help_Forum;
            this.label_Help_Forum.Name = "label_Help_Forum";
            this.label_Help_Forum.Click += new System.EventHandler(this.label_Help_Forum_Click);
            this.label_Help_Forum.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Help_Forum.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Games
            // 
            this.label_Games.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            resources.ApplyResources(this.label_Games, "label_Games");
            this.label_Games.ForeColor = System.Drawing.Color.White;
            this.label_Games.Image = global::Gateway.Properties.Resources.tab_Games;
            this.label_Games.Name = "label_Games";
            this.label_Games.Click += new System.EventHandler(this.label_Games_Click);
            this.label_Games.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Games.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Mods
            // 
            this.label_Mods.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            resources.ApplyResources(this.label_Mods, "label_Mods");
            this.label_Mods.ForeColor = System.Drawing.Color.White;
            this.label_Mods.Image = global::Gateway.Properties.Resources.tab_Mods;
            this.label_Mods.Name = "label_Mods";
            this.label_Mods.Click += new System.EventHandler(this.label_Mods_Click);
            this.label_Mods.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Mods.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Walker_Ranking
            // 
            this.label_Walker_Ranking.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            resources.ApplyResources(this.label_Walker_Ranking, "label_Walker_Ranking");
            this.label_Walker_Ranking.ForeColor = System.Drawing.Color.White;
            this.label_Walker_Ranking.Image = global::Gateway.Properties.Resources.tab_Walker_Ranking;
            this.label_Walker_Ranking.Name = "label_Walker_Ranking";
            this.label_Walker_Ranking.Click += new System.EventHandler(this.label_Walker_Ranking_Click);
            this.label_Walker_Ranking.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Walker_Ranking.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Notification
            // 
            this.label_Notification.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            resources.ApplyResources(this.label_Notification, "label_Notification");
            this.label_Notification.ForeColor = System.Drawing.Color.White;
            this.label_Notification.Image = global::Gateway.Properties.Resources.tab_Notification;
            this.label_Notification.Name = "label_Notification";
            this.label_Notification.Click += new System.EventHandler(this.label_Notification_Click);
            this.label_Notification.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Notification.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Feedback
            // 
            this.label_Feedback.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            resources.ApplyResources(this.label_Feedback, "label_Feedback");
            this.label_Feedback.ForeColor = System.Drawing.Color.White;
            this.label_Feedback.Image = global::Gateway.Properties.Resources.tab_Feedback;
            this.label_Feedback.Name = "label_Feedback";
            this.label_Feedback.Click += new System.EventHandler(this.label_Feedback_Click);
            this.label_Feedback.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Feedback.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // panel_Content_Right
            // 
            this.panel_Content_Right.BackColor = System.Drawing.Color.Transparent;
            this.panel_Content_Right.Controls.Add(this.pictureBox_message_not_read);
            this.panel_Content_Right.Controls.Add(this.label1);
            this.panel_Content_Right.Controls.Add(this.lblPagerSpliter);
            this.panel_Content_Right.Controls.Add(this.panel3);
            this.panel_Content_Right.Controls.Add(this.label_Feedback);
            this.panel_Content_Right.Controls.Add(this.label_Notification);
            this.panel_Content_Right.Controls.Add(this.label_Walker_Ranking);
            this.panel_Content_Right.Controls.Add(this.label_Mods);
            this.panel_Content_Right.Controls.Add(this.label_Games);
            this.panel_Content_Right.Controls.Add(this.label_Help_Forum);
            this.panel_Content_Right.Controls.Add(this.panel_Content_Right_Tab);
            resources.ApplyResources(this.panel_Content_Right, "panel_Content_Right");
            this.panel_Content_Right.ForeColor = System.Drawing.Color.Transparent;
            this.panel_Content_Right.Name = "panel_Content_Right";
            // 
            // pictureBox_message_not_read
            // 
            this.pictureBox_message_not_read.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_message_not_read.BackgroundImage = global::Gateway.Properties.Resources.read_mark;
            resources.ApplyResources(this.pictureBox_message_not_read, "pictureBox_message_not_read");
            this.pictureBox_message_not_read.Name = "pictureBox_message_not_read";
            this.pictureBox_message_not_read.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblPagerSpliter
            // 
            this.lblPagerSpliter.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.lblPagerSpliter, "lblPagerSpliter");
            this.lblPagerSpliter.Name = "lblPagerSpliter";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox6);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = global::Gateway.Properties.Resources.walkerranking_img;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(151)))), ((int)(((byte)(160)))));
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            // 
            // Walker_Community_Main_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::Gateway.Properties.Resources.bg_Walker_Community;
            this.Controls.Add(this.panel_Content_Lack);
            this.Controls.Add(this.panel_Content_Left);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_Content_Right);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Walker_Community_Main_Form";
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Walker_Community_Main_Form_FormClosed);
            this.panel_Content_Left.ResumeLayout(false);
            this.panel_Content_Left.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Button_Language.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Button_Language_List)).EndInit();
            this.Button_KATer_Title.ResumeLayout(false);
            this.panel_Content_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_message_not_read)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_Content_Left;
        private System.Windows.Forms.Panel panel_Content_Lack;
        private System.Windows.Forms.Panel Button_Back;
        private System.Windows.Forms.Label label_User_Name;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labSteps;
        private System.Windows.Forms.Label labHours;
        private RENRITRO_Gateway_Button Button_Language;
        private System.Windows.Forms.PictureBox Button_Language_List;
        private System.Windows.Forms.Label label_Movement_Time;
        private System.Windows.Forms.Label labKcal;
        private System.Windows.Forms.ComboBox comboBox_Movement_Time;
        private System.Windows.Forms.Label labkm;
        private RENRITRO_Gateway_Button Button_KATer_Title;
        private System.Windows.Forms.Label label_KATer_Title;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel_Content_Right_Tab;
        private System.Windows.Forms.Label label_Help_Forum;
        private System.Windows.Forms.Label label_Games;
        private System.Windows.Forms.Label label_Mods;
        private System.Windows.Forms.Label label_Walker_Ranking;
        private System.Windows.Forms.Label label_Notification;
        private System.Windows.Forms.Label label_Feedback;
        private System.Windows.Forms.Panel panel_Content_Right;
        private System.Windows.Forms.Label label_User_Login;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPagerSpliter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox_message_not_read;
        private System.Windows.Forms.Panel panel_Heart_Rate;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
