namespace RenlaVo
{
    partial class Controller_Option_Loco_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Controller_Option_Loco_Form));
            this.Button_Speed_K_Add = new System.Windows.Forms.Panel();
            this.Button_Speed_K_Reduce = new System.Windows.Forms.Panel();
            this.label_Speed_K = new System.Windows.Forms.Label();
            this.label_Lateral_Fun = new System.Windows.Forms.Label();
            this.label_Lateral = new System.Windows.Forms.Label();
            this.Button_Lateral_Reduce = new System.Windows.Forms.Panel();
            this.Button_Lateral_Add = new System.Windows.Forms.Panel();
            this.Button_Lateral_ON_Type_1 = new System.Windows.Forms.Panel();
            this.label_Lateral_ON_Type_1 = new System.Windows.Forms.Label();
            this.Button_Lateral_OFF = new System.Windows.Forms.Panel();
            this.label_Lateral_OFF = new System.Windows.Forms.Label();
            this.Button_Back_OFF = new System.Windows.Forms.Panel();
            this.label_Back_OFF = new System.Windows.Forms.Label();
            this.Button_Back_ON = new System.Windows.Forms.Panel();
            this.label_Back_ON = new System.Windows.Forms.Label();
            this.label_Back_Fun = new System.Windows.Forms.Label();
            this.label_Back = new System.Windows.Forms.Label();
            this.Button_Back_Reduce = new System.Windows.Forms.Panel();
            this.Button_Back_Add = new System.Windows.Forms.Panel();
            this.label_CCS_Fun = new System.Windows.Forms.Label();
            this.Button_CCS_OFF = new System.Windows.Forms.Panel();
            this.label_CCS_OFF = new System.Windows.Forms.Label();
            this.Button_CCS_ON = new System.Windows.Forms.Panel();
            this.label_CCS_ON = new System.Windows.Forms.Label();
            this.label_CCS = new System.Windows.Forms.Label();
            this.Button_CCS_Reduce = new System.Windows.Forms.Panel();
            this.Button_CCS_Add = new System.Windows.Forms.Panel();
            this.CCS_Scroll = new Gateway.RENRITRO_HScroll();
            this.Button_CCS_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_CCS_Default = new System.Windows.Forms.Label();
            this.Back_Scroll = new Gateway.RENRITRO_HScroll();
            this.Button_Back_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Back_Default = new System.Windows.Forms.Label();
            this.Lateral_Scroll = new Gateway.RENRITRO_HScroll();
            this.Button_Lateral_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Lateral_Default = new System.Windows.Forms.Label();
            this.Button_Speed_K_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Speed_K_Default = new System.Windows.Forms.Label();
            this.Speed_K_Scroll = new Gateway.RENRITRO_HScroll();
            this.Button_Lateral_ON_Type_2 = new System.Windows.Forms.Panel();
            this.label_Lateral_ON_Type_2 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label_Mapping_Speed_Fast = new System.Windows.Forms.Label();
            this.label_Mapping_Speed_Slow = new System.Windows.Forms.Label();
            this.Button_Mapping_Speed_Add = new System.Windows.Forms.Panel();
            this.Button_Mapping_Speed_Reduce = new System.Windows.Forms.Panel();
            this.Button_Mapping_Speed_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Mapping_Speed_Default = new System.Windows.Forms.Label();
            this.label_Mapping_Speed = new System.Windows.Forms.Label();
            this.label_Speed_K_Easy = new System.Windows.Forms.Label();
            this.label_Speed_K_Diff = new System.Windows.Forms.Label();
            this.label_Lateral_Easy = new System.Windows.Forms.Label();
            this.label_Lateral_Diff = new System.Windows.Forms.Label();
            this.label_Back_Easy = new System.Windows.Forms.Label();
            this.label_Back_Diff = new System.Windows.Forms.Label();
            this.label_CCS_Diff = new System.Windows.Forms.Label();
            this.label_CCS_Easy = new System.Windows.Forms.Label();
            this.Game_List_VScroll = new Gateway.RENRITRO_VScroll();
            this.panel_game_List_masking = new System.Windows.Forms.Panel();
            this.panel_Recommend_Games_List = new System.Windows.Forms.Panel();
            this.Jump_Threshold_Scroll = new Gateway.RENRITRO_HScroll_New();
            this.Sprint_Threshold_Scroll = new Gateway.RENRITRO_HScroll_Speed_New();
            this.label_Jump_Threshold_MAX = new System.Windows.Forms.Label();
            this.Button_Jump_Threshold_Add = new System.Windows.Forms.Panel();
            this.label_Sprint_Threshold_MAX = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_Sprint_Mode = new System.Windows.Forms.Panel();
            this.Button_Sprint_Mode_ON = new System.Windows.Forms.Panel();
            this.label_Sprint_Mode_ON = new System.Windows.Forms.Label();
            this.Button_Sprint_Mode_OFF = new System.Windows.Forms.Panel();
            this.label_Sprint_Mode_OFF = new System.Windows.Forms.Label();
            this.Button_Sprint_Threshold_Add = new System.Windows.Forms.Panel();
            this.label_Sprint_Mode = new System.Windows.Forms.Label();
            this.label_Jump_Mode_Hint = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Button_Jump_Threshold_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Jump_Threshold_Default = new System.Windows.Forms.Label();
            this.panel_Jump_Threshold = new System.Windows.Forms.Panel();
            this.label_Jump_Threshold = new System.Windows.Forms.Label();
            this.panel_Jump_Mode = new System.Windows.Forms.Panel();
            this.Button_Jump_Mode_ON = new System.Windows.Forms.Panel();
            this.label_Jump_Mode_ON = new System.Windows.Forms.Label();
            this.Button_Jump_Mode_OFF = new System.Windows.Forms.Panel();
            this.label_Jump_Mode_OFF = new System.Windows.Forms.Label();
            this.label_Jump_Threshold_MIN = new System.Windows.Forms.Label();
            this.label_Jump_Mode = new System.Windows.Forms.Label();
            this.Button_Jump_Threshold_Reduce = new System.Windows.Forms.Panel();
            this.label_Sprint_Threshold_MIN = new System.Windows.Forms.Label();
            this.Button_Sprint_Threshold_Default = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_Sprint_Threshold_Default = new System.Windows.Forms.Label();
            this.panel_Sprint_Threshold = new System.Windows.Forms.Panel();
            this.label_Sprint_Threshold = new System.Windows.Forms.Label();
            this.Button_Sprint_Threshold_Reduce = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_Orlginal_Trackpad = new System.Windows.Forms.Panel();
            this.Button_Orlginal_Trackpad = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.Button_Orlginal_Trackpad_List = new System.Windows.Forms.PictureBox();
            this.label_Orlginal_Trackpad = new System.Windows.Forms.Label();
            this.comboBox_Orlginal_Trackpad = new System.Windows.Forms.ComboBox();
            this.label_Orlginal_Trackpad_Title = new System.Windows.Forms.Label();
            this.label_Left_Handed_Mode = new System.Windows.Forms.Label();
            this.Button_Left_Handed_Mode_ON = new System.Windows.Forms.Panel();
            this.label_Left_Handed_Mode_ON = new System.Windows.Forms.Label();
            this.Button_Left_Handed_Mode_OFF = new System.Windows.Forms.Panel();
            this.label_Left_Handed_Mode_OFF = new System.Windows.Forms.Label();
            this.Mapping_Speed_Scroll = new Gateway.RENRITRO_HScroll_Speed_New();
            this.Button_Lateral_ON_Type_1.SuspendLayout();
            this.Button_Lateral_OFF.SuspendLayout();
            this.Button_Back_OFF.SuspendLayout();
            this.Button_Back_ON.SuspendLayout();
            this.Button_CCS_OFF.SuspendLayout();
            this.Button_CCS_ON.SuspendLayout();
            this.Button_CCS_Default.SuspendLayout();
            this.Button_Back_Default.SuspendLayout();
            this.Button_Lateral_Default.SuspendLayout();
            this.Button_Speed_K_Default.SuspendLayout();
            this.Button_Lateral_ON_Type_2.SuspendLayout();
            this.Button_Mapping_Speed_Default.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.panel_Recommend_Games_List.SuspendLayout();
            this.Button_Sprint_Mode_ON.SuspendLayout();
            this.Button_Sprint_Mode_OFF.SuspendLayout();
            this.Button_Jump_Threshold_Default.SuspendLayout();
            this.Button_Jump_Mode_ON.SuspendLayout();
            this.Button_Jump_Mode_OFF.SuspendLayout();
            this.Button_Sprint_Threshold_Default.SuspendLayout();
            this.Button_Orlginal_Trackpad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Orlginal_Trackpad_List)).BeginInit();
            this.Button_Left_Handed_Mode_ON.SuspendLayout();
            this.Button_Left_Handed_Mode_OFF.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_Speed_K_Add
            // 
            this.Button_Speed_K_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Speed_K_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(this.Button_Speed_K_Add, "Button_Speed_K_Add");
            this.Button_Speed_K_Add.Name = "Button_Speed_K_Add";
            this.Button_Speed_K_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Speed_K_Add_MouseDown);
            this.Button_Speed_K_Add.MouseEnter += new System.EventHandler(this.Button_Speed_K_Add_MouseEnter);
            this.Button_Speed_K_Add.MouseLeave += new System.EventHandler(this.Button_Speed_K_Add_MouseLeave);
            this.Button_Speed_K_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Speed_K_Add_MouseUp);
            // 
            // Button_Speed_K_Reduce
            // 
            this.Button_Speed_K_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Speed_K_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_Speed_K_Reduce, "Button_Speed_K_Reduce");
            this.Button_Speed_K_Reduce.Name = "Button_Speed_K_Reduce";
            this.Button_Speed_K_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Speed_K_Reduce_MouseDown);
            this.Button_Speed_K_Reduce.MouseEnter += new System.EventHandler(this.Button_Speed_K_Reduce_MouseEnter);
            this.Button_Speed_K_Reduce.MouseLeave += new System.EventHandler(this.Button_Speed_K_Reduce_MouseLeave);
            this.Button_Speed_K_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Speed_K_Reduce_MouseUp);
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
            // label_Lateral
            // 
            resources.ApplyResources(this.label_Lateral, "label_Lateral");
            this.label_Lateral.BackColor = System.Drawing.Color.Transparent;
            this.label_Lateral.ForeColor = System.Drawing.Color.White;
            this.label_Lateral.Name = "label_Lateral";
            // 
            // Button_Lateral_Reduce
            // 
            this.Button_Lateral_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Lateral_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_Lateral_Reduce, "Button_Lateral_Reduce");
            this.Button_Lateral_Reduce.Name = "Button_Lateral_Reduce";
            this.Button_Lateral_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Lateral_Reduce_MouseDown);
            this.Button_Lateral_Reduce.MouseEnter += new System.EventHandler(this.Button_Lateral_Reduce_MouseEnter);
            this.Button_Lateral_Reduce.MouseLeave += new System.EventHandler(this.Button_Lateral_Reduce_MouseLeave);
            this.Button_Lateral_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Lateral_Reduce_MouseUp);
            // 
            // Button_Lateral_Add
            // 
            this.Button_Lateral_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Lateral_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(this.Button_Lateral_Add, "Button_Lateral_Add");
            this.Button_Lateral_Add.Name = "Button_Lateral_Add";
            this.Button_Lateral_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Lateral_Add_MouseDown);
            this.Button_Lateral_Add.MouseEnter += new System.EventHandler(this.Button_Lateral_Add_MouseEnter);
            this.Button_Lateral_Add.MouseLeave += new System.EventHandler(this.Button_Lateral_Add_MouseLeave);
            this.Button_Lateral_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Lateral_Add_MouseUp);
            // 
            // Button_Lateral_ON_Type_1
            // 
            this.Button_Lateral_ON_Type_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Lateral_ON_Type_1.Controls.Add(this.label_Lateral_ON_Type_1);
            resources.ApplyResources(this.Button_Lateral_ON_Type_1, "Button_Lateral_ON_Type_1");
            this.Button_Lateral_ON_Type_1.Name = "Button_Lateral_ON_Type_1";
            // 
            // label_Lateral_ON_Type_1
            // 
            this.label_Lateral_ON_Type_1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Lateral_ON_Type_1, "label_Lateral_ON_Type_1");
            this.label_Lateral_ON_Type_1.Name = "label_Lateral_ON_Type_1";
            this.label_Lateral_ON_Type_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Lateral_ON_MouseDown);
            this.label_Lateral_ON_Type_1.MouseEnter += new System.EventHandler(this.label_Lateral_ON_MouseEnter);
            this.label_Lateral_ON_Type_1.MouseLeave += new System.EventHandler(this.label_Lateral_ON_MouseLeave);
            // 
            // Button_Lateral_OFF
            // 
            this.Button_Lateral_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.Button_Lateral_OFF.Controls.Add(this.label_Lateral_OFF);
            resources.ApplyResources(this.Button_Lateral_OFF, "Button_Lateral_OFF");
            this.Button_Lateral_OFF.Name = "Button_Lateral_OFF";
            // 
            // label_Lateral_OFF
            // 
            this.label_Lateral_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Lateral_OFF, "label_Lateral_OFF");
            this.label_Lateral_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Lateral_OFF.Name = "label_Lateral_OFF";
            this.label_Lateral_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Lateral_OFF_MouseDown);
            this.label_Lateral_OFF.MouseEnter += new System.EventHandler(this.label_Lateral_OFF_MouseEnter);
            this.label_Lateral_OFF.MouseLeave += new System.EventHandler(this.label_Lateral_OFF_MouseLeave);
            // 
            // Button_Back_OFF
            // 
            this.Button_Back_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.Button_Back_OFF.Controls.Add(this.label_Back_OFF);
            resources.ApplyResources(this.Button_Back_OFF, "Button_Back_OFF");
            this.Button_Back_OFF.Name = "Button_Back_OFF";
            // 
            // label_Back_OFF
            // 
            this.label_Back_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Back_OFF, "label_Back_OFF");
            this.label_Back_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Back_OFF.Name = "label_Back_OFF";
            this.label_Back_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Back_OFF_MouseDown);
            this.label_Back_OFF.MouseEnter += new System.EventHandler(this.label_Back_OFF_MouseEnter);
            this.label_Back_OFF.MouseLeave += new System.EventHandler(this.label_Back_OFF_MouseLeave);
            // 
            // Button_Back_ON
            // 
            this.Button_Back_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Back_ON.Controls.Add(this.label_Back_ON);
            resources.ApplyResources(this.Button_Back_ON, "Button_Back_ON");
            this.Button_Back_ON.Name = "Button_Back_ON";
            // 
            // label_Back_ON
            // 
            resources.ApplyResources(this.label_Back_ON, "label_Back_ON");
            this.label_Back_ON.Name = "label_Back_ON";
            this.label_Back_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Back_ON_MouseDown);
            this.label_Back_ON.MouseEnter += new System.EventHandler(this.label_Back_ON_MouseEnter);
            this.label_Back_ON.MouseLeave += new System.EventHandler(this.label_Back_ON_MouseLeave);
            // 
            // label_Back_Fun
            // 
            resources.ApplyResources(this.label_Back_Fun, "label_Back_Fun");
            this.label_Back_Fun.BackColor = System.Drawing.Color.Transparent;
            this.label_Back_Fun.ForeColor = System.Drawing.Color.White;
            this.label_Back_Fun.Name = "label_Back_Fun";
            // 
            // label_Back
            // 
            resources.ApplyResources(this.label_Back, "label_Back");
            this.label_Back.BackColor = System.Drawing.Color.Transparent;
            this.label_Back.ForeColor = System.Drawing.Color.White;
            this.label_Back.Name = "label_Back";
            // 
            // Button_Back_Reduce
            // 
            this.Button_Back_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Back_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_Back_Reduce, "Button_Back_Reduce");
            this.Button_Back_Reduce.Name = "Button_Back_Reduce";
            this.Button_Back_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Back_Reduce_MouseDown);
            this.Button_Back_Reduce.MouseEnter += new System.EventHandler(this.Button_Back_Reduce_MouseEnter);
            this.Button_Back_Reduce.MouseLeave += new System.EventHandler(this.Button_Back_Reduce_MouseLeave);
            this.Button_Back_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Back_Reduce_MouseUp);
            // 
            // Button_Back_Add
            // 
            this.Button_Back_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Back_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(this.Button_Back_Add, "Button_Back_Add");
            this.Button_Back_Add.Name = "Button_Back_Add";
            this.Button_Back_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Back_Add_MouseDown);
            this.Button_Back_Add.MouseEnter += new System.EventHandler(this.Button_Back_Add_MouseEnter);
            this.Button_Back_Add.MouseLeave += new System.EventHandler(this.Button_Back_Add_MouseLeave);
            this.Button_Back_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Back_Add_MouseUp);
            // 
            // label_CCS_Fun
            // 
            resources.ApplyResources(this.label_CCS_Fun, "label_CCS_Fun");
            this.label_CCS_Fun.BackColor = System.Drawing.Color.Transparent;
            this.label_CCS_Fun.ForeColor = System.Drawing.Color.White;
            this.label_CCS_Fun.Name = "label_CCS_Fun";
            // 
            // Button_CCS_OFF
            // 
            this.Button_CCS_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.Button_CCS_OFF.Controls.Add(this.label_CCS_OFF);
            resources.ApplyResources(this.Button_CCS_OFF, "Button_CCS_OFF");
            this.Button_CCS_OFF.Name = "Button_CCS_OFF";
            // 
            // label_CCS_OFF
            // 
            this.label_CCS_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_CCS_OFF, "label_CCS_OFF");
            this.label_CCS_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_CCS_OFF.Name = "label_CCS_OFF";
            this.label_CCS_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_CCS_OFF_MouseDown);
            this.label_CCS_OFF.MouseEnter += new System.EventHandler(this.label_CCS_OFF_MouseEnter);
            this.label_CCS_OFF.MouseLeave += new System.EventHandler(this.label_CCS_OFF_MouseLeave);
            // 
            // Button_CCS_ON
            // 
            this.Button_CCS_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_CCS_ON.Controls.Add(this.label_CCS_ON);
            resources.ApplyResources(this.Button_CCS_ON, "Button_CCS_ON");
            this.Button_CCS_ON.Name = "Button_CCS_ON";
            // 
            // label_CCS_ON
            // 
            resources.ApplyResources(this.label_CCS_ON, "label_CCS_ON");
            this.label_CCS_ON.Name = "label_CCS_ON";
            this.label_CCS_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_CCS_ON_MouseDown);
            this.label_CCS_ON.MouseEnter += new System.EventHandler(this.label_CCS_ON_MouseEnter);
            this.label_CCS_ON.MouseLeave += new System.EventHandler(this.label_CCS_ON_MouseLeave);
            // 
            // label_CCS
            // 
            resources.ApplyResources(this.label_CCS, "label_CCS");
            this.label_CCS.BackColor = System.Drawing.Color.Transparent;
            this.label_CCS.ForeColor = System.Drawing.Color.White;
            this.label_CCS.Name = "label_CCS";
            // 
            // Button_CCS_Reduce
            // 
            this.Button_CCS_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_CCS_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_CCS_Reduce, "Button_CCS_Reduce");
            this.Button_CCS_Reduce.Name = "Button_CCS_Reduce";
            this.Button_CCS_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_CCS_Reduce_MouseDown);
            this.Button_CCS_Reduce.MouseEnter += new System.EventHandler(this.Button_CCS_Reduce_MouseEnter);
            this.Button_CCS_Reduce.MouseLeave += new System.EventHandler(this.Button_CCS_Reduce_MouseLeave);
            this.Button_CCS_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_CCS_Reduce_MouseUp);
            // 
            // Button_CCS_Add
            // 
            this.Button_CCS_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_CCS_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(this.Button_CCS_Add, "Button_CCS_Add");
            this.Button_CCS_Add.Name = "Button_CCS_Add";
            this.Button_CCS_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_CCS_Add_MouseDown);
            this.Button_CCS_Add.MouseEnter += new System.EventHandler(this.Button_CCS_Add_MouseEnter);
            this.Button_CCS_Add.MouseLeave += new System.EventHandler(this.Button_CCS_Add_MouseLeave);
            this.Button_CCS_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_CCS_Add_MouseUp);
            // 
            // CCS_Scroll
            // 
            this.CCS_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.CCS_Scroll.BackgroundImage = global::RenlaVo.Properties.Resources.line;
            resources.ApplyResources(this.CCS_Scroll, "CCS_Scroll");
            this.CCS_Scroll.Name = "CCS_Scroll";
            this.CCS_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.CCS_Scroll_ScrollValueChanged);
            this.CCS_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.CCS_Scroll_ScrollBarMouseup);
            // 
            // Button_CCS_Default
            // 
            this.Button_CCS_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_CCS_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_CCS_Default.BorderSize = 2;
            this.Button_CCS_Default.Controls.Add(this.label_CCS_Default);
            resources.ApplyResources(this.Button_CCS_Default, "Button_CCS_Default");
            this.Button_CCS_Default.Name = "Button_CCS_Default";
            // 
            // label_CCS_Default
            // 
            this.label_CCS_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_CCS_Default, "label_CCS_Default");
            this.label_CCS_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_CCS_Default.Name = "label_CCS_Default";
            this.label_CCS_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_CCS_Default_MouseDown);
            this.label_CCS_Default.MouseEnter += new System.EventHandler(this.label_CCS_Default_MouseEnter);
            this.label_CCS_Default.MouseLeave += new System.EventHandler(this.label_CCS_Default_MouseLeave);
            this.label_CCS_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_CCS_Default_MouseUp);
            // 
            // Back_Scroll
            // 
            this.Back_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Back_Scroll.BackgroundImage = global::RenlaVo.Properties.Resources.line;
            resources.ApplyResources(this.Back_Scroll, "Back_Scroll");
            this.Back_Scroll.Name = "Back_Scroll";
            this.Back_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Back_Scroll_ScrollValueChanged);
            this.Back_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.Back_Scroll_ScrollBarMouseup);
            // 
            // Button_Back_Default
            // 
            this.Button_Back_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Back_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Back_Default.BorderSize = 2;
            this.Button_Back_Default.Controls.Add(this.label_Back_Default);
            resources.ApplyResources(this.Button_Back_Default, "Button_Back_Default");
            this.Button_Back_Default.Name = "Button_Back_Default";
            // 
            // label_Back_Default
            // 
            this.label_Back_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Back_Default, "label_Back_Default");
            this.label_Back_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Back_Default.Name = "label_Back_Default";
            this.label_Back_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Back_Default_MouseDown);
            this.label_Back_Default.MouseEnter += new System.EventHandler(this.label_Back_Default_MouseEnter);
            this.label_Back_Default.MouseLeave += new System.EventHandler(this.label_Back_Default_MouseLeave);
            this.label_Back_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Back_Default_MouseUp);
            // 
            // Lateral_Scroll
            // 
            this.Lateral_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Lateral_Scroll.BackgroundImage = global::RenlaVo.Properties.Resources.line;
            resources.ApplyResources(this.Lateral_Scroll, "Lateral_Scroll");
            this.Lateral_Scroll.Name = "Lateral_Scroll";
            this.Lateral_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Lateral_Scroll_ScrollValueChanged);
            this.Lateral_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.Lateral_Scroll_ScrollBarMouseup);
            // 
            // Button_Lateral_Default
            // 
            this.Button_Lateral_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Lateral_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Lateral_Default.BorderSize = 2;
            this.Button_Lateral_Default.Controls.Add(this.label_Lateral_Default);
            resources.ApplyResources(this.Button_Lateral_Default, "Button_Lateral_Default");
            this.Button_Lateral_Default.Name = "Button_Lateral_Default";
            // 
            // label_Lateral_Default
            // 
            this.label_Lateral_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Lateral_Default, "label_Lateral_Default");
            this.label_Lateral_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Lateral_Default.Name = "label_Lateral_Default";
            this.label_Lateral_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Lateral_Default_MouseDown);
            this.label_Lateral_Default.MouseEnter += new System.EventHandler(this.label_Lateral_Default_MouseEnter);
            this.label_Lateral_Default.MouseLeave += new System.EventHandler(this.label_Lateral_Default_MouseLeave);
            this.label_Lateral_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Lateral_Default_MouseUp);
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
            this.label_Speed_K_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Speed_K_Default_MouseDown);
            this.label_Speed_K_Default.MouseEnter += new System.EventHandler(this.label_Speed_K_Default_MouseEnter);
            this.label_Speed_K_Default.MouseLeave += new System.EventHandler(this.label_Speed_K_Default_MouseLeave);
            this.label_Speed_K_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Speed_K_Default_MouseUp);
            // 
            // Speed_K_Scroll
            // 
            this.Speed_K_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Speed_K_Scroll.BackgroundImage = global::RenlaVo.Properties.Resources.line;
            resources.ApplyResources(this.Speed_K_Scroll, "Speed_K_Scroll");
            this.Speed_K_Scroll.Name = "Speed_K_Scroll";
            this.Speed_K_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Speed_K_Scroll_ScrollValueChanged);
            this.Speed_K_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.Speed_K_Scroll_ScrollBarMouseup);
            // 
            // Button_Lateral_ON_Type_2
            // 
            this.Button_Lateral_ON_Type_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.Button_Lateral_ON_Type_2.Controls.Add(this.label_Lateral_ON_Type_2);
            resources.ApplyResources(this.Button_Lateral_ON_Type_2, "Button_Lateral_ON_Type_2");
            this.Button_Lateral_ON_Type_2.Name = "Button_Lateral_ON_Type_2";
            // 
            // label_Lateral_ON_Type_2
            // 
            this.label_Lateral_ON_Type_2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Lateral_ON_Type_2, "label_Lateral_ON_Type_2");
            this.label_Lateral_ON_Type_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Lateral_ON_Type_2.Name = "label_Lateral_ON_Type_2";
            this.label_Lateral_ON_Type_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Lateral_ON_Type_2_MouseDown);
            this.label_Lateral_ON_Type_2.MouseEnter += new System.EventHandler(this.label_Lateral_ON_Type_2_MouseEnter);
            this.label_Lateral_ON_Type_2.MouseLeave += new System.EventHandler(this.label_Lateral_ON_Type_2_MouseLeave);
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
            // Button_Mapping_Speed_Add
            // 
            this.Button_Mapping_Speed_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Speed_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(this.Button_Mapping_Speed_Add, "Button_Mapping_Speed_Add");
            this.Button_Mapping_Speed_Add.Name = "Button_Mapping_Speed_Add";
            this.Button_Mapping_Speed_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Mapping_Speed_Add_MouseDown);
            this.Button_Mapping_Speed_Add.MouseEnter += new System.EventHandler(this.Button_Mapping_Speed_Add_MouseEnter);
            this.Button_Mapping_Speed_Add.MouseLeave += new System.EventHandler(this.Button_Mapping_Speed_Add_MouseLeave);
            this.Button_Mapping_Speed_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Mapping_Speed_Add_MouseUp);
            // 
            // Button_Mapping_Speed_Reduce
            // 
            this.Button_Mapping_Speed_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Speed_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_Mapping_Speed_Reduce, "Button_Mapping_Speed_Reduce");
            this.Button_Mapping_Speed_Reduce.Name = "Button_Mapping_Speed_Reduce";
            this.Button_Mapping_Speed_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Mapping_Speed_Reduce_MouseDown);
            this.Button_Mapping_Speed_Reduce.MouseEnter += new System.EventHandler(this.Button_Mapping_Speed_Reduce_MouseEnter);
            this.Button_Mapping_Speed_Reduce.MouseLeave += new System.EventHandler(this.Button_Mapping_Speed_Reduce_MouseLeave);
            this.Button_Mapping_Speed_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Mapping_Speed_Reduce_MouseUp);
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
            // label_Lateral_Easy
            // 
            resources.ApplyResources(this.label_Lateral_Easy, "label_Lateral_Easy");
            this.label_Lateral_Easy.BackColor = System.Drawing.Color.Transparent;
            this.label_Lateral_Easy.ForeColor = System.Drawing.Color.White;
            this.label_Lateral_Easy.Name = "label_Lateral_Easy";
            // 
            // label_Lateral_Diff
            // 
            resources.ApplyResources(this.label_Lateral_Diff, "label_Lateral_Diff");
            this.label_Lateral_Diff.BackColor = System.Drawing.Color.Transparent;
            this.label_Lateral_Diff.ForeColor = System.Drawing.Color.White;
            this.label_Lateral_Diff.Name = "label_Lateral_Diff";
            // 
            // label_Back_Easy
            // 
            resources.ApplyResources(this.label_Back_Easy, "label_Back_Easy");
            this.label_Back_Easy.BackColor = System.Drawing.Color.Transparent;
            this.label_Back_Easy.ForeColor = System.Drawing.Color.White;
            this.label_Back_Easy.Name = "label_Back_Easy";
            // 
            // label_Back_Diff
            // 
            resources.ApplyResources(this.label_Back_Diff, "label_Back_Diff");
            this.label_Back_Diff.BackColor = System.Drawing.Color.Transparent;
            this.label_Back_Diff.ForeColor = System.Drawing.Color.White;
            this.label_Back_Diff.Name = "label_Back_Diff";
            // 
            // label_CCS_Diff
            // 
            resources.ApplyResources(this.label_CCS_Diff, "label_CCS_Diff");
            this.label_CCS_Diff.BackColor = System.Drawing.Color.Transparent;
            this.label_CCS_Diff.ForeColor = System.Drawing.Color.White;
            this.label_CCS_Diff.Name = "label_CCS_Diff";
            // 
            // label_CCS_Easy
            // 
            resources.ApplyResources(this.label_CCS_Easy, "label_CCS_Easy");
            this.label_CCS_Easy.BackColor = System.Drawing.Color.Transparent;
            this.label_CCS_Easy.ForeColor = System.Drawing.Color.White;
            this.label_CCS_Easy.Name = "label_CCS_Easy";
            // 
            // Game_List_VScroll
            // 
            this.Game_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Game_List_VScroll, "Game_List_VScroll");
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
            // panel_Recommend_Games_List
            // 
            this.panel_Recommend_Games_List.Controls.Add(this.Jump_Threshold_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Sprint_Threshold_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Jump_Threshold_MAX);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Jump_Threshold_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Sprint_Threshold_MAX);
            this.panel_Recommend_Games_List.Controls.Add(this.label4);
            this.panel_Recommend_Games_List.Controls.Add(this.panel_Sprint_Mode);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Sprint_Mode_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Sprint_Mode_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Sprint_Threshold_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Sprint_Mode);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Jump_Mode_Hint);
            this.panel_Recommend_Games_List.Controls.Add(this.label5);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Jump_Threshold_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.panel_Jump_Threshold);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Jump_Threshold);
            this.panel_Recommend_Games_List.Controls.Add(this.panel_Jump_Mode);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Jump_Mode_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Jump_Mode_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Jump_Threshold_MIN);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Jump_Mode);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Jump_Threshold_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Sprint_Threshold_MIN);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Sprint_Threshold_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.panel_Sprint_Threshold);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Sprint_Threshold);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Sprint_Threshold_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.label3);
            this.panel_Recommend_Games_List.Controls.Add(this.panel_Orlginal_Trackpad);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Orlginal_Trackpad);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Orlginal_Trackpad_Title);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Left_Handed_Mode);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Left_Handed_Mode_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Left_Handed_Mode_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.Mapping_Speed_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mapping_Speed);
            this.panel_Recommend_Games_List.Controls.Add(this.Speed_K_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS_Diff);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Speed_K_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS_Easy);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Speed_K_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back_Easy);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Speed_K);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back_Diff);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Speed_K_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral_Easy);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral_Diff);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Lateral);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Speed_K_Easy);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Lateral_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Speed_K_Diff);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Lateral_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mapping_Speed_Fast);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Lateral_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Mapping_Speed_Slow);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Lateral_ON_Type_1);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mapping_Speed_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Lateral_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mapping_Speed_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.Lateral_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Mapping_Speed_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Back_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Back_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Back);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Back_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Back_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Lateral_ON_Type_2);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_Back_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.CCS_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Back_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_CCS_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS_Fun);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_CCS_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_CCS_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_CCS_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_CCS_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.label_CCS);
            resources.ApplyResources(this.panel_Recommend_Games_List, "panel_Recommend_Games_List");
            this.panel_Recommend_Games_List.Name = "panel_Recommend_Games_List";
            // 
            // Jump_Threshold_Scroll
            // 
            this.Jump_Threshold_Scroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Jump_Threshold_Scroll, "Jump_Threshold_Scroll");
            this.Jump_Threshold_Scroll.Name = "Jump_Threshold_Scroll";
            this.Jump_Threshold_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.Jump_Threshold_Scroll_ScrollBarMouseup);
            // 
            // Sprint_Threshold_Scroll
            // 
            this.Sprint_Threshold_Scroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Sprint_Threshold_Scroll, "Sprint_Threshold_Scroll");
            this.Sprint_Threshold_Scroll.Name = "Sprint_Threshold_Scroll";
            this.Sprint_Threshold_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Sprint_Threshold_Scroll_ScrollValueChanged);
            this.Sprint_Threshold_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.Sprint_Threshold_Scroll_ScrollBarMouseup);
            // 
            // label_Jump_Threshold_MAX
            // 
            resources.ApplyResources(this.label_Jump_Threshold_MAX, "label_Jump_Threshold_MAX");
            this.label_Jump_Threshold_MAX.BackColor = System.Drawing.Color.Transparent;
            this.label_Jump_Threshold_MAX.ForeColor = System.Drawing.Color.White;
            this.label_Jump_Threshold_MAX.Name = "label_Jump_Threshold_MAX";
            // 
            // Button_Jump_Threshold_Add
            // 
            this.Button_Jump_Threshold_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Jump_Threshold_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(this.Button_Jump_Threshold_Add, "Button_Jump_Threshold_Add");
            this.Button_Jump_Threshold_Add.Name = "Button_Jump_Threshold_Add";
            this.Button_Jump_Threshold_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Jump_Threshold_Add_MouseDown);
            this.Button_Jump_Threshold_Add.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Jump_Threshold_Add.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Jump_Threshold_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Jump_Threshold_Add_MouseUp);
            // 
            // label_Sprint_Threshold_MAX
            // 
            resources.ApplyResources(this.label_Sprint_Threshold_MAX, "label_Sprint_Threshold_MAX");
            this.label_Sprint_Threshold_MAX.BackColor = System.Drawing.Color.Transparent;
            this.label_Sprint_Threshold_MAX.ForeColor = System.Drawing.Color.White;
            this.label_Sprint_Threshold_MAX.Name = "label_Sprint_Threshold_MAX";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(108)))), ((int)(((byte)(121)))));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel_Sprint_Mode
            // 
            this.panel_Sprint_Mode.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_Sprint_Mode, "panel_Sprint_Mode");
            this.panel_Sprint_Mode.Name = "panel_Sprint_Mode";
            // 
            // Button_Sprint_Mode_ON
            // 
            this.Button_Sprint_Mode_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Sprint_Mode_ON.Controls.Add(this.label_Sprint_Mode_ON);
            resources.ApplyResources(this.Button_Sprint_Mode_ON, "Button_Sprint_Mode_ON");
            this.Button_Sprint_Mode_ON.Name = "Button_Sprint_Mode_ON";
            // 
            // label_Sprint_Mode_ON
            // 
            resources.ApplyResources(this.label_Sprint_Mode_ON, "label_Sprint_Mode_ON");
            this.label_Sprint_Mode_ON.Name = "label_Sprint_Mode_ON";
            this.label_Sprint_Mode_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Sprint_Mode_ON_MouseDown);
            this.label_Sprint_Mode_ON.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Sprint_Mode_ON.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_Sprint_Mode_OFF
            // 
            this.Button_Sprint_Mode_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.Button_Sprint_Mode_OFF.Controls.Add(this.label_Sprint_Mode_OFF);
            resources.ApplyResources(this.Button_Sprint_Mode_OFF, "Button_Sprint_Mode_OFF");
            this.Button_Sprint_Mode_OFF.Name = "Button_Sprint_Mode_OFF";
            // 
            // label_Sprint_Mode_OFF
            // 
            this.label_Sprint_Mode_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Sprint_Mode_OFF, "label_Sprint_Mode_OFF");
            this.label_Sprint_Mode_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Sprint_Mode_OFF.Name = "label_Sprint_Mode_OFF";
            this.label_Sprint_Mode_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Sprint_Mode_OFF_MouseDown);
            this.label_Sprint_Mode_OFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Sprint_Mode_OFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_Sprint_Threshold_Add
            // 
            this.Button_Sprint_Threshold_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Sprint_Threshold_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(this.Button_Sprint_Threshold_Add, "Button_Sprint_Threshold_Add");
            this.Button_Sprint_Threshold_Add.Name = "Button_Sprint_Threshold_Add";
            this.Button_Sprint_Threshold_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Sprint_Threshold_Add_MouseDown);
            this.Button_Sprint_Threshold_Add.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Sprint_Threshold_Add.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Sprint_Threshold_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Sprint_Threshold_Add_MouseUp);
            // 
            // label_Sprint_Mode
            // 
            resources.ApplyResources(this.label_Sprint_Mode, "label_Sprint_Mode");
            this.label_Sprint_Mode.BackColor = System.Drawing.Color.Transparent;
            this.label_Sprint_Mode.ForeColor = System.Drawing.Color.White;
            this.label_Sprint_Mode.Name = "label_Sprint_Mode";
            // 
            // label_Jump_Mode_Hint
            // 
            resources.ApplyResources(this.label_Jump_Mode_Hint, "label_Jump_Mode_Hint");
            this.label_Jump_Mode_Hint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(202)))), ((int)(((byte)(0)))));
            this.label_Jump_Mode_Hint.Name = "label_Jump_Mode_Hint";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(108)))), ((int)(((byte)(121)))));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // Button_Jump_Threshold_Default
            // 
            this.Button_Jump_Threshold_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Jump_Threshold_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Jump_Threshold_Default.BorderSize = 2;
            this.Button_Jump_Threshold_Default.Controls.Add(this.label_Jump_Threshold_Default);
            resources.ApplyResources(this.Button_Jump_Threshold_Default, "Button_Jump_Threshold_Default");
            this.Button_Jump_Threshold_Default.Name = "Button_Jump_Threshold_Default";
            // 
            // label_Jump_Threshold_Default
            // 
            this.label_Jump_Threshold_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Jump_Threshold_Default, "label_Jump_Threshold_Default");
            this.label_Jump_Threshold_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Jump_Threshold_Default.Name = "label_Jump_Threshold_Default";
            this.label_Jump_Threshold_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Jump_Threshold_Default_MouseDown);
            this.label_Jump_Threshold_Default.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Jump_Threshold_Default.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_Jump_Threshold_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Jump_Threshold_Default_MouseUp);
            // 
            // panel_Jump_Threshold
            // 
            this.panel_Jump_Threshold.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_Jump_Threshold, "panel_Jump_Threshold");
            this.panel_Jump_Threshold.Name = "panel_Jump_Threshold";
            // 
            // label_Jump_Threshold
            // 
            resources.ApplyResources(this.label_Jump_Threshold, "label_Jump_Threshold");
            this.label_Jump_Threshold.BackColor = System.Drawing.Color.Transparent;
            this.label_Jump_Threshold.ForeColor = System.Drawing.Color.White;
            this.label_Jump_Threshold.Name = "label_Jump_Threshold";
            // 
            // panel_Jump_Mode
            // 
            this.panel_Jump_Mode.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_Jump_Mode, "panel_Jump_Mode");
            this.panel_Jump_Mode.Name = "panel_Jump_Mode";
            // 
            // Button_Jump_Mode_ON
            // 
            this.Button_Jump_Mode_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Jump_Mode_ON.Controls.Add(this.label_Jump_Mode_ON);
            resources.ApplyResources(this.Button_Jump_Mode_ON, "Button_Jump_Mode_ON");
            this.Button_Jump_Mode_ON.Name = "Button_Jump_Mode_ON";
            // 
            // label_Jump_Mode_ON
            // 
            resources.ApplyResources(this.label_Jump_Mode_ON, "label_Jump_Mode_ON");
            this.label_Jump_Mode_ON.Name = "label_Jump_Mode_ON";
            this.label_Jump_Mode_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Jump_Mode_ON_MouseDown);
            this.label_Jump_Mode_ON.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Jump_Mode_ON.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_Jump_Mode_OFF
            // 
            this.Button_Jump_Mode_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.Button_Jump_Mode_OFF.Controls.Add(this.label_Jump_Mode_OFF);
            resources.ApplyResources(this.Button_Jump_Mode_OFF, "Button_Jump_Mode_OFF");
            this.Button_Jump_Mode_OFF.Name = "Button_Jump_Mode_OFF";
            // 
            // label_Jump_Mode_OFF
            // 
            this.label_Jump_Mode_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Jump_Mode_OFF, "label_Jump_Mode_OFF");
            this.label_Jump_Mode_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Jump_Mode_OFF.Name = "label_Jump_Mode_OFF";
            this.label_Jump_Mode_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Jump_Mode_OFF_MouseDown);
            this.label_Jump_Mode_OFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Jump_Mode_OFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Jump_Threshold_MIN
            // 
            resources.ApplyResources(this.label_Jump_Threshold_MIN, "label_Jump_Threshold_MIN");
            this.label_Jump_Threshold_MIN.BackColor = System.Drawing.Color.Transparent;
            this.label_Jump_Threshold_MIN.ForeColor = System.Drawing.Color.White;
            this.label_Jump_Threshold_MIN.Name = "label_Jump_Threshold_MIN";
            // 
            // label_Jump_Mode
            // 
            resources.ApplyResources(this.label_Jump_Mode, "label_Jump_Mode");
            this.label_Jump_Mode.BackColor = System.Drawing.Color.Transparent;
            this.label_Jump_Mode.ForeColor = System.Drawing.Color.White;
            this.label_Jump_Mode.Name = "label_Jump_Mode";
            // 
            // Button_Jump_Threshold_Reduce
            // 
            this.Button_Jump_Threshold_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Jump_Threshold_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_Jump_Threshold_Reduce, "Button_Jump_Threshold_Reduce");
            this.Button_Jump_Threshold_Reduce.Name = "Button_Jump_Threshold_Reduce";
            this.Button_Jump_Threshold_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Jump_Threshold_Reduce_MouseDown);
            this.Button_Jump_Threshold_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Jump_Threshold_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Jump_Threshold_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Jump_Threshold_Reduce_MouseUp);
            // 
            // label_Sprint_Threshold_MIN
            // 
            resources.ApplyResources(this.label_Sprint_Threshold_MIN, "label_Sprint_Threshold_MIN");
            this.label_Sprint_Threshold_MIN.BackColor = System.Drawing.Color.Transparent;
            this.label_Sprint_Threshold_MIN.ForeColor = System.Drawing.Color.White;
            this.label_Sprint_Threshold_MIN.Name = "label_Sprint_Threshold_MIN";
            // 
            // Button_Sprint_Threshold_Default
            // 
            this.Button_Sprint_Threshold_Default.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Sprint_Threshold_Default.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Sprint_Threshold_Default.BorderSize = 2;
            this.Button_Sprint_Threshold_Default.Controls.Add(this.label_Sprint_Threshold_Default);
            resources.ApplyResources(this.Button_Sprint_Threshold_Default, "Button_Sprint_Threshold_Default");
            this.Button_Sprint_Threshold_Default.Name = "Button_Sprint_Threshold_Default";
            // 
            // label_Sprint_Threshold_Default
            // 
            this.label_Sprint_Threshold_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Sprint_Threshold_Default, "label_Sprint_Threshold_Default");
            this.label_Sprint_Threshold_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Sprint_Threshold_Default.Name = "label_Sprint_Threshold_Default";
            this.label_Sprint_Threshold_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Sprint_Threshold_Default_MouseDown);
            this.label_Sprint_Threshold_Default.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Sprint_Threshold_Default.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_Sprint_Threshold_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Sprint_Threshold_Default_MouseUp);
            // 
            // panel_Sprint_Threshold
            // 
            this.panel_Sprint_Threshold.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_Sprint_Threshold, "panel_Sprint_Threshold");
            this.panel_Sprint_Threshold.Name = "panel_Sprint_Threshold";
            // 
            // label_Sprint_Threshold
            // 
            resources.ApplyResources(this.label_Sprint_Threshold, "label_Sprint_Threshold");
            this.label_Sprint_Threshold.BackColor = System.Drawing.Color.Transparent;
            this.label_Sprint_Threshold.ForeColor = System.Drawing.Color.White;
            this.label_Sprint_Threshold.Name = "label_Sprint_Threshold";
            // 
            // Button_Sprint_Threshold_Reduce
            // 
            this.Button_Sprint_Threshold_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Sprint_Threshold_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(this.Button_Sprint_Threshold_Reduce, "Button_Sprint_Threshold_Reduce");
            this.Button_Sprint_Threshold_Reduce.Name = "Button_Sprint_Threshold_Reduce";
            this.Button_Sprint_Threshold_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Sprint_Threshold_Reduce_MouseDown);
            this.Button_Sprint_Threshold_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Sprint_Threshold_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Sprint_Threshold_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Sprint_Threshold_Reduce_MouseUp);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(108)))), ((int)(((byte)(121)))));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel_Orlginal_Trackpad
            // 
            this.panel_Orlginal_Trackpad.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_Orlginal_Trackpad, "panel_Orlginal_Trackpad");
            this.panel_Orlginal_Trackpad.Name = "panel_Orlginal_Trackpad";
            // 
            // Button_Orlginal_Trackpad
            // 
            this.Button_Orlginal_Trackpad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(38)))), ((int)(((byte)(50)))));
            this.Button_Orlginal_Trackpad.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Orlginal_Trackpad.BorderSize = 2;
            this.Button_Orlginal_Trackpad.Controls.Add(this.Button_Orlginal_Trackpad_List);
            this.Button_Orlginal_Trackpad.Controls.Add(this.label_Orlginal_Trackpad);
            this.Button_Orlginal_Trackpad.Controls.Add(this.comboBox_Orlginal_Trackpad);
            resources.ApplyResources(this.Button_Orlginal_Trackpad, "Button_Orlginal_Trackpad");
            this.Button_Orlginal_Trackpad.Name = "Button_Orlginal_Trackpad";
            // 
            // Button_Orlginal_Trackpad_List
            // 
            this.Button_Orlginal_Trackpad_List.BackColor = System.Drawing.Color.Transparent;
            this.Button_Orlginal_Trackpad_List.BackgroundImage = global::RenlaVo.Properties.Resources.button_selecter;
            resources.ApplyResources(this.Button_Orlginal_Trackpad_List, "Button_Orlginal_Trackpad_List");
            this.Button_Orlginal_Trackpad_List.Name = "Button_Orlginal_Trackpad_List";
            this.Button_Orlginal_Trackpad_List.TabStop = false;
            this.Button_Orlginal_Trackpad_List.Click += new System.EventHandler(this.Button_Orlginal_Trackpad_List_Click);
            // 
            // label_Orlginal_Trackpad
            // 
            this.label_Orlginal_Trackpad.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Orlginal_Trackpad, "label_Orlginal_Trackpad");
            this.label_Orlginal_Trackpad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Orlginal_Trackpad.Name = "label_Orlginal_Trackpad";
            this.label_Orlginal_Trackpad.Click += new System.EventHandler(this.Button_Orlginal_Trackpad_List_Click);
            // 
            // comboBox_Orlginal_Trackpad
            // 
            this.comboBox_Orlginal_Trackpad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(38)))), ((int)(((byte)(50)))));
            resources.ApplyResources(this.comboBox_Orlginal_Trackpad, "comboBox_Orlginal_Trackpad");
            this.comboBox_Orlginal_Trackpad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.comboBox_Orlginal_Trackpad.FormattingEnabled = true;
            this.comboBox_Orlginal_Trackpad.Name = "comboBox_Orlginal_Trackpad";
            this.comboBox_Orlginal_Trackpad.TabStop = false;
            this.comboBox_Orlginal_Trackpad.SelectedIndexChanged += new System.EventHandler(this.comboBox_Orlginal_Trackpad_SelectedIndexChanged);
            // 
            // label_Orlginal_Trackpad_Title
            // 
            resources.ApplyResources(this.label_Orlginal_Trackpad_Title, "label_Orlginal_Trackpad_Title");
            this.label_Orlginal_Trackpad_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Orlginal_Trackpad_Title.ForeColor = System.Drawing.Color.White;
            this.label_Orlginal_Trackpad_Title.Name = "label_Orlginal_Trackpad_Title";
            // 
            // label_Left_Handed_Mode
            // 
            resources.ApplyResources(this.label_Left_Handed_Mode, "label_Left_Handed_Mode");
            this.label_Left_Handed_Mode.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Handed_Mode.ForeColor = System.Drawing.Color.White;
            this.label_Left_Handed_Mode.Name = "label_Left_Handed_Mode";
            // 
            // Button_Left_Handed_Mode_ON
            // 
            this.Button_Left_Handed_Mode_ON.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_Left_Handed_Mode_ON.Controls.Add(this.label_Left_Handed_Mode_ON);
            resources.ApplyResources(this.Button_Left_Handed_Mode_ON, "Button_Left_Handed_Mode_ON");
            this.Button_Left_Handed_Mode_ON.Name = "Button_Left_Handed_Mode_ON";
            // 
            // label_Left_Handed_Mode_ON
            // 
            resources.ApplyResources(this.label_Left_Handed_Mode_ON, "label_Left_Handed_Mode_ON");
            this.label_Left_Handed_Mode_ON.Name = "label_Left_Handed_Mode_ON";
            this.label_Left_Handed_Mode_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Left_Handed_Mode_ON_MouseDown);
            this.label_Left_Handed_Mode_ON.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Left_Handed_Mode_ON.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_Left_Handed_Mode_OFF
            // 
            this.Button_Left_Handed_Mode_OFF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.Button_Left_Handed_Mode_OFF.Controls.Add(this.label_Left_Handed_Mode_OFF);
            resources.ApplyResources(this.Button_Left_Handed_Mode_OFF, "Button_Left_Handed_Mode_OFF");
            this.Button_Left_Handed_Mode_OFF.Name = "Button_Left_Handed_Mode_OFF";
            // 
            // label_Left_Handed_Mode_OFF
            // 
            this.label_Left_Handed_Mode_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Left_Handed_Mode_OFF, "label_Left_Handed_Mode_OFF");
            this.label_Left_Handed_Mode_OFF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Left_Handed_Mode_OFF.Name = "label_Left_Handed_Mode_OFF";
            this.label_Left_Handed_Mode_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Left_Handed_Mode_OFF_MouseDown);
            this.label_Left_Handed_Mode_OFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Left_Handed_Mode_OFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Mapping_Speed_Scroll
            // 
            this.Mapping_Speed_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Mapping_Speed_Scroll.BackgroundImage = global::RenlaVo.Properties.Resources.line;
            resources.ApplyResources(this.Mapping_Speed_Scroll, "Mapping_Speed_Scroll");
            this.Mapping_Speed_Scroll.Name = "Mapping_Speed_Scroll";
            this.Mapping_Speed_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.Mapping_Speed_Scroll_ScrollBarMouseup);
            // 
            // Controller_Option_Loco_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.Controls.Add(this.Game_List_VScroll);
            this.Controls.Add(this.panel_game_List_masking);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Controller_Option_Loco_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Button_Lateral_ON_Type_1.ResumeLayout(false);
            this.Button_Lateral_OFF.ResumeLayout(false);
            this.Button_Back_OFF.ResumeLayout(false);
            this.Button_Back_ON.ResumeLayout(false);
            this.Button_CCS_OFF.ResumeLayout(false);
            this.Button_CCS_ON.ResumeLayout(false);
            this.Button_CCS_Default.ResumeLayout(false);
            this.Button_Back_Default.ResumeLayout(false);
            this.Button_Lateral_Default.ResumeLayout(false);
            this.Button_Speed_K_Default.ResumeLayout(false);
            this.Button_Lateral_ON_Type_2.ResumeLayout(false);
            this.Button_Mapping_Speed_Default.ResumeLayout(false);
            this.panel_game_List_masking.ResumeLayout(false);
            this.panel_Recommend_Games_List.ResumeLayout(false);
            this.panel_Recommend_Games_List.PerformLayout();
            this.Button_Sprint_Mode_ON.ResumeLayout(false);
            this.Button_Sprint_Mode_OFF.ResumeLayout(false);
            this.Button_Jump_Threshold_Default.ResumeLayout(false);
            this.Button_Jump_Mode_ON.ResumeLayout(false);
            this.Button_Jump_Mode_OFF.ResumeLayout(false);
            this.Button_Sprint_Threshold_Default.ResumeLayout(false);
            this.Button_Orlginal_Trackpad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Button_Orlginal_Trackpad_List)).EndInit();
            this.Button_Left_Handed_Mode_ON.ResumeLayout(false);
            this.Button_Left_Handed_Mode_OFF.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

        private Gateway.RENRITRO_HScroll Speed_K_Scroll;
        private System.Windows.Forms.Panel Button_Speed_K_Add;
        private System.Windows.Forms.Panel Button_Speed_K_Reduce;
        private System.Windows.Forms.Label label_Speed_K;
        private Gateway.RENRITRO_Gateway_Button Button_Speed_K_Default;
        private System.Windows.Forms.Label label_Speed_K_Default;
        private System.Windows.Forms.Label label_Lateral_Fun;
        private System.Windows.Forms.Label label_Lateral;
        private Gateway.RENRITRO_Gateway_Button Button_Lateral_Default;
        private System.Windows.Forms.Label label_Lateral_Default;
        private System.Windows.Forms.Panel Button_Lateral_Reduce;
        private System.Windows.Forms.Panel Button_Lateral_Add;
        private System.Windows.Forms.Panel Button_Lateral_ON_Type_1;
        private System.Windows.Forms.Label label_Lateral_ON_Type_1;
        private System.Windows.Forms.Panel Button_Lateral_OFF;
        private System.Windows.Forms.Label label_Lateral_OFF;
        private Gateway.RENRITRO_HScroll Lateral_Scroll;
        private System.Windows.Forms.Panel Button_Back_OFF;
        private System.Windows.Forms.Label label_Back_OFF;
        private System.Windows.Forms.Panel Button_Back_ON;
        private System.Windows.Forms.Label label_Back_ON;
        private System.Windows.Forms.Label label_Back_Fun;
        private System.Windows.Forms.Label label_Back;
        private Gateway.RENRITRO_Gateway_Button Button_Back_Default;
        private System.Windows.Forms.Label label_Back_Default;
        private System.Windows.Forms.Panel Button_Back_Reduce;
        private System.Windows.Forms.Panel Button_Back_Add;
        private Gateway.RENRITRO_HScroll Back_Scroll;
        private System.Windows.Forms.Label label_CCS_Fun;
        private System.Windows.Forms.Panel Button_CCS_OFF;
        private System.Windows.Forms.Label label_CCS_OFF;
        private System.Windows.Forms.Panel Button_CCS_ON;
        private System.Windows.Forms.Label label_CCS_ON;
        private System.Windows.Forms.Label label_CCS;
        private Gateway.RENRITRO_Gateway_Button Button_CCS_Default;
        private System.Windows.Forms.Label label_CCS_Default;
        private System.Windows.Forms.Panel Button_CCS_Reduce;
        private System.Windows.Forms.Panel Button_CCS_Add;
        private Gateway.RENRITRO_HScroll CCS_Scroll;
        private System.Windows.Forms.Panel Button_Lateral_ON_Type_2;
        private System.Windows.Forms.Label label_Lateral_ON_Type_2;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label_Mapping_Speed_Fast;
        private System.Windows.Forms.Label label_Mapping_Speed_Slow;
        private System.Windows.Forms.Panel Button_Mapping_Speed_Add;
        private System.Windows.Forms.Panel Button_Mapping_Speed_Reduce;
        private Gateway.RENRITRO_Gateway_Button Button_Mapping_Speed_Default;
        private System.Windows.Forms.Label label_Mapping_Speed_Default;
        private System.Windows.Forms.Label label_Mapping_Speed;
        private System.Windows.Forms.Label label_Speed_K_Easy;
        private System.Windows.Forms.Label label_Speed_K_Diff;
        private System.Windows.Forms.Label label_Lateral_Easy;
        private System.Windows.Forms.Label label_Lateral_Diff;
        private System.Windows.Forms.Label label_Back_Easy;
        private System.Windows.Forms.Label label_Back_Diff;
        private System.Windows.Forms.Label label_CCS_Diff;
        private System.Windows.Forms.Label label_CCS_Easy;
        private Gateway.RENRITRO_VScroll Game_List_VScroll;
        private System.Windows.Forms.Panel panel_game_List_masking;
        private System.Windows.Forms.Panel panel_Recommend_Games_List;
        private Gateway.RENRITRO_HScroll_Speed_New Mapping_Speed_Scroll;
        private System.Windows.Forms.Panel panel_Orlginal_Trackpad;
        private Gateway.RENRITRO_Gateway_Button_New Button_Orlginal_Trackpad;
        private System.Windows.Forms.PictureBox Button_Orlginal_Trackpad_List;
        private System.Windows.Forms.Label label_Orlginal_Trackpad;
        private System.Windows.Forms.ComboBox comboBox_Orlginal_Trackpad;
        private System.Windows.Forms.Label label_Orlginal_Trackpad_Title;
        private System.Windows.Forms.Label label_Left_Handed_Mode;
        private System.Windows.Forms.Panel Button_Left_Handed_Mode_ON;
        private System.Windows.Forms.Label label_Left_Handed_Mode_ON;
        private System.Windows.Forms.Panel Button_Left_Handed_Mode_OFF;
        private System.Windows.Forms.Label label_Left_Handed_Mode_OFF;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_Jump_Threshold_MAX;
        private System.Windows.Forms.Panel Button_Jump_Threshold_Add;
        private System.Windows.Forms.Label label_Sprint_Threshold_MAX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_Sprint_Mode;
        private System.Windows.Forms.Panel Button_Sprint_Mode_ON;
        private System.Windows.Forms.Label label_Sprint_Mode_ON;
        private System.Windows.Forms.Panel Button_Sprint_Mode_OFF;
        private System.Windows.Forms.Label label_Sprint_Mode_OFF;
        private System.Windows.Forms.Panel Button_Sprint_Threshold_Add;
        private System.Windows.Forms.Label label_Sprint_Mode;
        private System.Windows.Forms.Label label_Jump_Mode_Hint;
        private System.Windows.Forms.Label label5;
        private Gateway.RENRITRO_Gateway_Button_New Button_Jump_Threshold_Default;
        private System.Windows.Forms.Label label_Jump_Threshold_Default;
        private System.Windows.Forms.Panel panel_Jump_Threshold;
        private System.Windows.Forms.Label label_Jump_Threshold;
        private System.Windows.Forms.Panel panel_Jump_Mode;
        private System.Windows.Forms.Panel Button_Jump_Mode_ON;
        private System.Windows.Forms.Label label_Jump_Mode_ON;
        private System.Windows.Forms.Panel Button_Jump_Mode_OFF;
        private System.Windows.Forms.Label label_Jump_Mode_OFF;
        private System.Windows.Forms.Label label_Jump_Threshold_MIN;
        private System.Windows.Forms.Label label_Jump_Mode;
        private System.Windows.Forms.Panel Button_Jump_Threshold_Reduce;
        private System.Windows.Forms.Label label_Sprint_Threshold_MIN;
        private Gateway.RENRITRO_Gateway_Button_New Button_Sprint_Threshold_Default;
        private System.Windows.Forms.Label label_Sprint_Threshold_Default;
        private System.Windows.Forms.Panel panel_Sprint_Threshold;
        private System.Windows.Forms.Label label_Sprint_Threshold;
        private System.Windows.Forms.Panel Button_Sprint_Threshold_Reduce;
        private Gateway.RENRITRO_HScroll_Speed_New Sprint_Threshold_Scroll;
        private Gateway.RENRITRO_HScroll_New Jump_Threshold_Scroll;
    }

}
