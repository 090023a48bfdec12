namespace RenlaVo
{
    partial class Controller_And_Haptic_Minis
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Controller_And_Haptic_Minis));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Recommend_Games_List = new System.Windows.Forms.Panel();
            this.haptic_cruise_Scroll = new Gateway.RENRITRO_HScroll();
            this.label_haptic_cruise_status = new System.Windows.Forms.Label();
            this.Button_haptic_cruise_Reduce = new System.Windows.Forms.Panel();
            this.Button_haptic_cruise_Add = new System.Windows.Forms.Panel();
            this.Button_haptic_cruise_Test = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_haptic_cruise_Test = new System.Windows.Forms.Label();
            this.Button_haptic_cruise_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_haptic_cruise_Default = new System.Windows.Forms.Label();
            this.label_haptic_cruise = new System.Windows.Forms.Label();
            this.label_haptic_back_status = new System.Windows.Forms.Label();
            this.Button_haptic_back_Reduce = new System.Windows.Forms.Panel();
            this.Button_haptic_back_Add = new System.Windows.Forms.Panel();
            this.haptic_back_Scroll = new Gateway.RENRITRO_HScroll();
            this.Button_haptic_back_Test = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_haptic_back_Test = new System.Windows.Forms.Label();
            this.Button_haptic_back_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_haptic_back_Default = new System.Windows.Forms.Label();
            this.label_haptic_back = new System.Windows.Forms.Label();
            this.label_haptic_lateral_status = new System.Windows.Forms.Label();
            this.Button_haptic_lateral_Reduce = new System.Windows.Forms.Panel();
            this.Button_haptic_lateral_Add = new System.Windows.Forms.Panel();
            this.haptic_lateral_Scroll = new Gateway.RENRITRO_HScroll();
            this.Button_haptic_lateral_Test = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_haptic_lateral_Test = new System.Windows.Forms.Label();
            this.Button_haptic_lateral_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_haptic_lateral_Default = new System.Windows.Forms.Label();
            this.label_haptic_lateral = new System.Windows.Forms.Label();
            this.label_haptic_controller_vibration_status = new System.Windows.Forms.Label();
            this.Button_haptic_controller_vibration_Reduce = new System.Windows.Forms.Panel();
            this.Button_controller_vibration_Add = new System.Windows.Forms.Panel();
            this.haptic_controller_vibration_Scroll = new Gateway.RENRITRO_HScroll();
            this.Button_controller_vibration_Test = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_controller_vibration_Test = new System.Windows.Forms.Label();
            this.Button_controller_vibration_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_controller_vibration_Default = new System.Windows.Forms.Label();
            this.label_haptic_controller_vibration = new System.Windows.Forms.Label();
            this.label_Haptic_Feekback_OFF = new System.Windows.Forms.Label();
            this.label_Haptic_Feekback_ON = new System.Windows.Forms.Label();
            this.label_Haptic_Feekback = new System.Windows.Forms.Label();
            this.Game_List_VScroll = new Gateway.RENRITRO_VScroll();
            this.panel_game_List_masking = new System.Windows.Forms.Panel();
            this.label_FR_Settings = new System.Windows.Forms.Label();
            this.Button_FRS_ON = new System.Windows.Forms.Panel();
            this.label_FRS_ON = new System.Windows.Forms.Label();
            this.Button_FRS_OFF = new System.Windows.Forms.Panel();
            this.label_FRS_OFF = new System.Windows.Forms.Label();
            this.panel_select_line = new System.Windows.Forms.Panel();
            this.panel_Recommend_Games_List.SuspendLayout();
            this.Button_haptic_cruise_Test.SuspendLayout();
            this.Button_haptic_cruise_Default.SuspendLayout();
            this.Button_haptic_back_Test.SuspendLayout();
            this.Button_haptic_back_Default.SuspendLayout();
            this.Button_haptic_lateral_Test.SuspendLayout();
            this.Button_haptic_lateral_Default.SuspendLayout();
            this.Button_controller_vibration_Test.SuspendLayout();
            this.Button_controller_vibration_Default.SuspendLayout();
            this.panel_game_List_masking.SuspendLayout();
            this.Button_FRS_ON.SuspendLayout();
            this.Button_FRS_OFF.SuspendLayout();
            this.SuspendLayout();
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
            // panel_Recommend_Games_List
            // 
            resources.ApplyResources(this.panel_Recommend_Games_List, "panel_Recommend_Games_List");
            this.panel_Recommend_Games_List.BackColor = System.Drawing.Color.Transparent;
            this.panel_Recommend_Games_List.Controls.Add(this.haptic_cruise_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_cruise_status);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_cruise_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_cruise_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_cruise_Test);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_cruise_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_cruise);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_back_status);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_back_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_back_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.haptic_back_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_back_Test);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_back_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_back);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_lateral_status);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_lateral_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_lateral_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.haptic_lateral_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_lateral_Test);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_lateral_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_lateral);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_controller_vibration_status);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_haptic_controller_vibration_Reduce);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_controller_vibration_Add);
            this.panel_Recommend_Games_List.Controls.Add(this.haptic_controller_vibration_Scroll);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_controller_vibration_Test);
            this.panel_Recommend_Games_List.Controls.Add(this.Button_controller_vibration_Default);
            this.panel_Recommend_Games_List.Controls.Add(this.label_haptic_controller_vibration);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Haptic_Feekback_OFF);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Haptic_Feekback_ON);
            this.panel_Recommend_Games_List.Controls.Add(this.label_Haptic_Feekback);
            this.panel_Recommend_Games_List.Name = "panel_Recommend_Games_List";
            this.toolTip.SetToolTip(this.panel_Recommend_Games_List, resources.GetString("panel_Recommend_Games_List.ToolTip"));
            // 
            // haptic_cruise_Scroll
            // 
            resources.ApplyResources(this.haptic_cruise_Scroll, "haptic_cruise_Scroll");
            this.haptic_cruise_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.haptic_cruise_Scroll.Name = "haptic_cruise_Scroll";
            this.toolTip.SetToolTip(this.haptic_cruise_Scroll, resources.GetString("haptic_cruise_Scroll.ToolTip"));
            this.haptic_cruise_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.haptic_cruise_Scroll_ScrollValueChanged);
            this.haptic_cruise_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.haptic_cruise_Scroll_ScrollBarMouseup);
            // 
            // label_haptic_cruise_status
            // 
            resources.ApplyResources(this.label_haptic_cruise_status, "label_haptic_cruise_status");
            this.label_haptic_cruise_status.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_cruise_status.ForeColor = System.Drawing.Color.White;
            this.label_haptic_cruise_status.Image = global::RenlaVo.Properties.Resources.haptic_fun_on;
            this.label_haptic_cruise_status.Name = "label_haptic_cruise_status";
            this.toolTip.SetToolTip(this.label_haptic_cruise_status, resources.GetString("label_haptic_cruise_status.ToolTip"));
            // 
            // Button_haptic_cruise_Reduce
            // 
            resources.ApplyResources(this.Button_haptic_cruise_Reduce, "Button_haptic_cruise_Reduce");
            this.Button_haptic_cruise_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_cruise_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            this.Button_haptic_cruise_Reduce.Name = "Button_haptic_cruise_Reduce";
            this.toolTip.SetToolTip(this.Button_haptic_cruise_Reduce, resources.GetString("Button_haptic_cruise_Reduce.ToolTip"));
            this.Button_haptic_cruise_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_cruise_Reduce_MouseDown);
            this.Button_haptic_cruise_Reduce.MouseEnter += new System.EventHandler(this.Button_haptic_cruise_Reduce_MouseEnter);
            this.Button_haptic_cruise_Reduce.MouseLeave += new System.EventHandler(this.Button_haptic_cruise_Reduce_MouseLeave);
            this.Button_haptic_cruise_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_cruise_Reduce_MouseUp);
            // 
            // Button_haptic_cruise_Add
            // 
            resources.ApplyResources(this.Button_haptic_cruise_Add, "Button_haptic_cruise_Add");
            this.Button_haptic_cruise_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_cruise_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            this.Button_haptic_cruise_Add.Name = "Button_haptic_cruise_Add";
            this.toolTip.SetToolTip(this.Button_haptic_cruise_Add, resources.GetString("Button_haptic_cruise_Add.ToolTip"));
            this.Button_haptic_cruise_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_cruise_Add_MouseDown);
            this.Button_haptic_cruise_Add.MouseEnter += new System.EventHandler(this.Button_haptic_cruise_Add_MouseEnter);
            this.Button_haptic_cruise_Add.MouseLeave += new System.EventHandler(this.Button_haptic_cruise_Add_MouseLeave);
            this.Button_haptic_cruise_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_cruise_Add_MouseUp);
            // 
            // Button_haptic_cruise_Test
            // 
            resources.ApplyResources(this.Button_haptic_cruise_Test, "Button_haptic_cruise_Test");
            this.Button_haptic_cruise_Test.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_cruise_Test.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_haptic_cruise_Test.BorderSize = 2;
            this.Button_haptic_cruise_Test.Controls.Add(this.label_haptic_cruise_Test);
            this.Button_haptic_cruise_Test.Name = "Button_haptic_cruise_Test";
            this.toolTip.SetToolTip(this.Button_haptic_cruise_Test, resources.GetString("Button_haptic_cruise_Test.ToolTip"));
            // 
            // label_haptic_cruise_Test
            // 
            resources.ApplyResources(this.label_haptic_cruise_Test, "label_haptic_cruise_Test");
            this.label_haptic_cruise_Test.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_cruise_Test.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_haptic_cruise_Test.Name = "label_haptic_cruise_Test";
            this.toolTip.SetToolTip(this.label_haptic_cruise_Test, resources.GetString("label_haptic_cruise_Test.ToolTip"));
            this.label_haptic_cruise_Test.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_haptic_cruise_Test_MouseDown);
            this.label_haptic_cruise_Test.MouseEnter += new System.EventHandler(this.label_haptic_cruise_Test_MouseEnter);
            this.label_haptic_cruise_Test.MouseLeave += new System.EventHandler(this.label_haptic_cruise_Test_MouseLeave);
            this.label_haptic_cruise_Test.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_haptic_cruise_Test_MouseUp);
            // 
            // Button_haptic_cruise_Default
            // 
            resources.ApplyResources(this.Button_haptic_cruise_Default, "Button_haptic_cruise_Default");
            this.Button_haptic_cruise_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_cruise_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_haptic_cruise_Default.BorderSize = 2;
            this.Button_haptic_cruise_Default.Controls.Add(this.label_haptic_cruise_Default);
            this.Button_haptic_cruise_Default.Name = "Button_haptic_cruise_Default";
            this.toolTip.SetToolTip(this.Button_haptic_cruise_Default, resources.GetString("Button_haptic_cruise_Default.ToolTip"));
            // 
            // label_haptic_cruise_Default
            // 
            resources.ApplyResources(this.label_haptic_cruise_Default, "label_haptic_cruise_Default");
            this.label_haptic_cruise_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_cruise_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_haptic_cruise_Default.Name = "label_haptic_cruise_Default";
            this.toolTip.SetToolTip(this.label_haptic_cruise_Default, resources.GetString("label_haptic_cruise_Default.ToolTip"));
            this.label_haptic_cruise_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_haptic_cruise_Default_MouseDown);
            this.label_haptic_cruise_Default.MouseEnter += new System.EventHandler(this.label_haptic_cruise_Default_MouseEnter);
            this.label_haptic_cruise_Default.MouseLeave += new System.EventHandler(this.label_haptic_cruise_Default_MouseLeave);
            this.label_haptic_cruise_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_haptic_cruise_Default_MouseUp);
            // 
            // label_haptic_cruise
            // 
            resources.ApplyResources(this.label_haptic_cruise, "label_haptic_cruise");
            this.label_haptic_cruise.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_cruise.ForeColor = System.Drawing.Color.White;
            this.label_haptic_cruise.Name = "label_haptic_cruise";
            this.toolTip.SetToolTip(this.label_haptic_cruise, resources.GetString("label_haptic_cruise.ToolTip"));
            // 
            // label_haptic_back_status
            // 
            resources.ApplyResources(this.label_haptic_back_status, "label_haptic_back_status");
            this.label_haptic_back_status.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_back_status.ForeColor = System.Drawing.Color.White;
            this.label_haptic_back_status.Image = global::RenlaVo.Properties.Resources.haptic_fun_on;
            this.label_haptic_back_status.Name = "label_haptic_back_status";
            this.toolTip.SetToolTip(this.label_haptic_back_status, resources.GetString("label_haptic_back_status.ToolTip"));
            // 
            // Button_haptic_back_Reduce
            // 
            resources.ApplyResources(this.Button_haptic_back_Reduce, "Button_haptic_back_Reduce");
            this.Button_haptic_back_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_back_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            this.Button_haptic_back_Reduce.Name = "Button_haptic_back_Reduce";
            this.toolTip.SetToolTip(this.Button_haptic_back_Reduce, resources.GetString("Button_haptic_back_Reduce.ToolTip"));
            this.Button_haptic_back_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_back_Reduce_MouseDown);
            this.Button_haptic_back_Reduce.MouseEnter += new System.EventHandler(this.Button_haptic_back_Reduce_MouseEnter);
            this.Button_haptic_back_Reduce.MouseLeave += new System.EventHandler(this.Button_haptic_back_Reduce_MouseLeave);
            this.Button_haptic_back_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_back_Reduce_MouseUp);
            // 
            // Button_haptic_back_Add
            // 
            resources.ApplyResources(this.Button_haptic_back_Add, "Button_haptic_back_Add");
            this.Button_haptic_back_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_back_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            this.Button_haptic_back_Add.Name = "Button_haptic_back_Add";
            this.toolTip.SetToolTip(this.Button_haptic_back_Add, resources.GetString("Button_haptic_back_Add.ToolTip"));
            this.Button_haptic_back_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_back_Add_MouseDown);
            this.Button_haptic_back_Add.MouseEnter += new System.EventHandler(this.Button_haptic_back_Add_MouseEnter);
            this.Button_haptic_back_Add.MouseLeave += new System.EventHandler(this.Button_haptic_back_Add_MouseLeave);
            this.Button_haptic_back_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_back_Add_MouseUp);
            // 
            // haptic_back_Scroll
            // 
            resources.ApplyResources(this.haptic_back_Scroll, "haptic_back_Scroll");
            this.haptic_back_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.haptic_back_Scroll.Name = "haptic_back_Scroll";
            this.toolTip.SetToolTip(this.haptic_back_Scroll, resources.GetString("haptic_back_Scroll.ToolTip"));
            this.haptic_back_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.haptic_back_Scroll_ScrollValueChanged);
            this.haptic_back_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.haptic_back_Scroll_ScrollBarMouseup);
            // 
            // Button_haptic_back_Test
            // 
            resources.ApplyResources(this.Button_haptic_back_Test, "Button_haptic_back_Test");
            this.Button_haptic_back_Test.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_back_Test.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_haptic_back_Test.BorderSize = 2;
            this.Button_haptic_back_Test.Controls.Add(this.label_haptic_back_Test);
            this.Button_haptic_back_Test.Name = "Button_haptic_back_Test";
            this.toolTip.SetToolTip(this.Button_haptic_back_Test, resources.GetString("Button_haptic_back_Test.ToolTip"));
            // 
            // label_haptic_back_Test
            // 
            resources.ApplyResources(this.label_haptic_back_Test, "label_haptic_back_Test");
            this.label_haptic_back_Test.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_back_Test.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_haptic_back_Test.Name = "label_haptic_back_Test";
            this.toolTip.SetToolTip(this.label_haptic_back_Test, resources.GetString("label_haptic_back_Test.ToolTip"));
            this.label_haptic_back_Test.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_haptic_back_Test_MouseDown);
            this.label_haptic_back_Test.MouseEnter += new System.EventHandler(this.label_haptic_back_Test_MouseEnter);
            this.label_haptic_back_Test.MouseLeave += new System.EventHandler(this.label_haptic_back_Test_MouseLeave);
            this.label_haptic_back_Test.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_haptic_back_Test_MouseUp);
            // 
            // Button_haptic_back_Default
            // 
            resources.ApplyResources(this.Button_haptic_back_Default, "Button_haptic_back_Default");
            this.Button_haptic_back_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_back_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_haptic_back_Default.BorderSize = 2;
            this.Button_haptic_back_Default.Controls.Add(this.label_haptic_back_Default);
            this.Button_haptic_back_Default.Name = "Button_haptic_back_Default";
            this.toolTip.SetToolTip(this.Button_haptic_back_Default, resources.GetString("Button_haptic_back_Default.ToolTip"));
            // 
            // label_haptic_back_Default
            // 
            resources.ApplyResources(this.label_haptic_back_Default, "label_haptic_back_Default");
            this.label_haptic_back_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_back_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_haptic_back_Default.Name = "label_haptic_back_Default";
            this.toolTip.SetToolTip(this.label_haptic_back_Default, resources.GetString("label_haptic_back_Default.ToolTip"));
            this.label_haptic_back_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_haptic_back_Default_MouseDown);
            this.label_haptic_back_Default.MouseEnter += new System.EventHandler(this.label_haptic_back_Default_MouseEnter);
            this.label_haptic_back_Default.MouseLeave += new System.EventHandler(this.label_haptic_back_Default_MouseLeave);
            this.label_haptic_back_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_haptic_back_Default_MouseUp);
            // 
            // label_haptic_back
            // 
            resources.ApplyResources(this.label_haptic_back, "label_haptic_back");
            this.label_haptic_back.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_back.ForeColor = System.Drawing.Color.White;
            this.label_haptic_back.Name = "label_haptic_back";
            this.toolTip.SetToolTip(this.label_haptic_back, resources.GetString("label_haptic_back.ToolTip"));
            // 
            // label_haptic_lateral_status
            // 
            resources.ApplyResources(this.label_haptic_lateral_status, "label_haptic_lateral_status");
            this.label_haptic_lateral_status.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_lateral_status.ForeColor = System.Drawing.Color.White;
            this.label_haptic_lateral_status.Image = global::RenlaVo.Properties.Resources.haptic_fun_on;
            this.label_haptic_lateral_status.Name = "label_haptic_lateral_status";
            this.toolTip.SetToolTip(this.label_haptic_lateral_status, resources.GetString("label_haptic_lateral_status.ToolTip"));
            // 
            // Button_haptic_lateral_Reduce
            // 
            resources.ApplyResources(this.Button_haptic_lateral_Reduce, "Button_haptic_lateral_Reduce");
            this.Button_haptic_lateral_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_lateral_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            this.Button_haptic_lateral_Reduce.Name = "Button_haptic_lateral_Reduce";
            this.toolTip.SetToolTip(this.Button_haptic_lateral_Reduce, resources.GetString("Button_haptic_lateral_Reduce.ToolTip"));
            this.Button_haptic_lateral_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_lateral_Reduce_MouseDown);
            this.Button_haptic_lateral_Reduce.MouseEnter += new System.EventHandler(this.Button_haptic_lateral_Reduce_MouseEnter);
            this.Button_haptic_lateral_Reduce.MouseLeave += new System.EventHandler(this.Button_haptic_lateral_Reduce_MouseLeave);
            this.Button_haptic_lateral_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_lateral_Reduce_MouseUp);
            // 
            // Button_haptic_lateral_Add
            // 
            resources.ApplyResources(this.Button_haptic_lateral_Add, "Button_haptic_lateral_Add");
            this.Button_haptic_lateral_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_lateral_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            this.Button_haptic_lateral_Add.Name = "Button_haptic_lateral_Add";
            this.toolTip.SetToolTip(this.Button_haptic_lateral_Add, resources.GetString("Button_haptic_lateral_Add.ToolTip"));
            this.Button_haptic_lateral_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_lateral_Add_MouseDown);
            this.Button_haptic_lateral_Add.MouseEnter += new System.EventHandler(this.Button_haptic_lateral_Add_MouseEnter);
            this.Button_haptic_lateral_Add.MouseLeave += new System.EventHandler(this.Button_haptic_lateral_Add_MouseLeave);
            this.Button_haptic_lateral_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_lateral_Add_MouseUp);
            // 
            // haptic_lateral_Scroll
            // 
            resources.ApplyResources(this.haptic_lateral_Scroll, "haptic_lateral_Scroll");
            this.haptic_lateral_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.haptic_lateral_Scroll.Name = "haptic_lateral_Scroll";
            this.toolTip.SetToolTip(this.haptic_lateral_Scroll, resources.GetString("haptic_lateral_Scroll.ToolTip"));
            this.haptic_lateral_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.haptic_lateral_Scroll_ScrollValueChanged);
            this.haptic_lateral_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.haptic_lateral_Scroll_ScrollBarMouseup);
            // 
            // Button_haptic_lateral_Test
            // 
            resources.ApplyResources(this.Button_haptic_lateral_Test, "Button_haptic_lateral_Test");
            this.Button_haptic_lateral_Test.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_lateral_Test.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_haptic_lateral_Test.BorderSize = 2;
            this.Button_haptic_lateral_Test.Controls.Add(this.label_haptic_lateral_Test);
            this.Button_haptic_lateral_Test.Name = "Button_haptic_lateral_Test";
            this.toolTip.SetToolTip(this.Button_haptic_lateral_Test, resources.GetString("Button_haptic_lateral_Test.ToolTip"));
            // 
            // label_haptic_lateral_Test
            // 
            resources.ApplyResources(this.label_haptic_lateral_Test, "label_haptic_lateral_Test");
            this.label_haptic_lateral_Test.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_lateral_Test.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_haptic_lateral_Test.Name = "label_haptic_lateral_Test";
            this.toolTip.SetToolTip(this.label_haptic_lateral_Test, resources.GetString("label_haptic_lateral_Test.ToolTip"));
            this.label_haptic_lateral_Test.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_haptic_lateral_Test_MouseDown);
            this.label_haptic_lateral_Test.MouseEnter += new System.EventHandler(this.label_haptic_lateral_Test_MouseEnter);
            this.label_haptic_lateral_Test.MouseLeave += new System.EventHandler(this.label_haptic_lateral_Test_MouseLeave);
            this.label_haptic_lateral_Test.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_haptic_lateral_Test_MouseUp);
            // 
            // Button_haptic_lateral_Default
            // 
            resources.ApplyResources(this.Button_haptic_lateral_Default, "Button_haptic_lateral_Default");
            this.Button_haptic_lateral_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_haptic_lateral_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_haptic_lateral_Default.BorderSize = 2;
            this.Button_haptic_lateral_Default.Controls.Add(this.label_haptic_lateral_Default);
            this.Button_haptic_lateral_Default.Name = "Button_haptic_lateral_Default";
            this.toolTip.SetToolTip(this.Button_haptic_lateral_Default, resources.GetString("Button_haptic_lateral_Default.ToolTip"));
            // 
            // label_haptic_lateral_Default
            // 
            resources.ApplyResources(this.label_haptic_lateral_Default, "label_haptic_lateral_Default");
            this.label_haptic_lateral_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_lateral_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_haptic_lateral_Default.Name = "label_haptic_lateral_Default";
            this.toolTip.SetToolTip(this.label_haptic_lateral_Default, resources.GetString("label_haptic_lateral_Default.ToolTip"));
            this.label_haptic_lateral_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_haptic_lateral_Default_MouseDown);
            this.label_haptic_lateral_Default.MouseEnter += new System.EventHandler(this.label_haptic_lateral_Default_MouseEnter);
            this.label_haptic_lateral_Default.MouseLeave += new System.EventHandler(this.label_haptic_lateral_Default_MouseLeave);
            this.label_haptic_lateral_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_haptic_lateral_Default_MouseUp);
            // 
            // label_haptic_lateral
            // 
            resources.ApplyResources(this.label_haptic_lateral, "label_haptic_lateral");
            this.label_haptic_lateral.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_lateral.ForeColor = System.Drawing.Color.White;
            this.label_haptic_lateral.Name = "label_haptic_lateral";
            this.toolTip.SetToolTip(this.label_haptic_lateral, resources.GetString("label_haptic_lateral.ToolTip"));
            // 
            // label_haptic_controller_vibration_status
            // 
            resources.ApplyResources(this.label_haptic_controller_vibration_status, "label_haptic_controller_vibration_status");
            this.label_haptic_controller_vibration_status.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_controller_vibration_status.ForeColor = System.Drawing.Color.White;
            this.label_haptic_controller_vibration_status.Image = global::RenlaVo.Properties.Resources.haptic_fun_on;
            this.label_haptic_controller_vibration_status.Name = "label_haptic_controller_vibration_status";
            this.toolTip.SetToolTip(this.label_haptic_controller_vibration_status, resources.GetString("label_haptic_controller_vibration_status.ToolTip"));
            // 
            // Button_haptic_controller_vibration_Reduce
            // 
            resources.ApplyResources(this.Button_haptic_controller_vibration_Reduce, "Button_haptic_controller_vibration_Reduce");
            this.Button_haptic_controller_vibration_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_haptic_controller_vibration_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            this.Button_haptic_controller_vibration_Reduce.Name = "Button_haptic_controller_vibration_Reduce";
            this.toolTip.SetToolTip(this.Button_haptic_controller_vibration_Reduce, resources.GetString("Button_haptic_controller_vibration_Reduce.ToolTip"));
            this.Button_haptic_controller_vibration_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_controller_vibration_Reduce_MouseDown);
            this.Button_haptic_controller_vibration_Reduce.MouseEnter += new System.EventHandler(this.Button_haptic_controller_vibration_Reduce_MouseEnter);
            this.Button_haptic_controller_vibration_Reduce.MouseLeave += new System.EventHandler(this.Button_haptic_controller_vibration_Reduce_MouseLeave);
            this.Button_haptic_controller_vibration_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_haptic_controller_vibration_Reduce_MouseUp);
            // 
            // Button_controller_vibration_Add
            // 
            resources.ApplyResources(this.Button_controller_vibration_Add, "Button_controller_vibration_Add");
            this.Button_controller_vibration_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_controller_vibration_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            this.Button_controller_vibration_Add.Name = "Button_controller_vibration_Add";
            this.toolTip.SetToolTip(this.Button_controller_vibration_Add, resources.GetString("Button_controller_vibration_Add.ToolTip"));
            this.Button_controller_vibration_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_controller_vibration_Add_MouseDown);
            this.Button_controller_vibration_Add.MouseEnter += new System.EventHandler(this.Button_controller_vibration_Add_MouseEnter);
            this.Button_controller_vibration_Add.MouseLeave += new System.EventHandler(this.Button_controller_vibration_Add_MouseLeave);
            this.Button_controller_vibration_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_controller_vibration_Add_MouseUp);
            // 
            // haptic_controller_vibration_Scroll
            // 
            resources.ApplyResources(this.haptic_controller_vibration_Scroll, "haptic_controller_vibration_Scroll");
            this.haptic_controller_vibration_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.haptic_controller_vibration_Scroll.Name = "haptic_controller_vibration_Scroll";
            this.toolTip.SetToolTip(this.haptic_controller_vibration_Scroll, resources.GetString("haptic_controller_vibration_Scroll.ToolTip"));
            this.haptic_controller_vibration_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.haptic_controller_vibration_Scroll_ScrollValueChanged);
            this.haptic_controller_vibration_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.haptic_controller_vibration_Scroll_ScrollBarMouseup);
            // 
            // Button_controller_vibration_Test
            // 
            resources.ApplyResources(this.Button_controller_vibration_Test, "Button_controller_vibration_Test");
            this.Button_controller_vibration_Test.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_controller_vibration_Test.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_controller_vibration_Test.BorderSize = 2;
            this.Button_controller_vibration_Test.Controls.Add(this.label_controller_vibration_Test);
            this.Button_controller_vibration_Test.Name = "Button_controller_vibration_Test";
            this.toolTip.SetToolTip(this.Button_controller_vibration_Test, resources.GetString("Button_controller_vibration_Test.ToolTip"));
            // 
            // label_controller_vibration_Test
            // 
            resources.ApplyResources(this.label_controller_vibration_Test, "label_controller_vibration_Test");
            this.label_controller_vibration_Test.BackColor = System.Drawing.Color.Transparent;
            this.label_controller_vibration_Test.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_controller_vibration_Test.Name = "label_controller_vibration_Test";
            this.toolTip.SetToolTip(this.label_controller_vibration_Test, resources.GetString("label_controller_vibration_Test.ToolTip"));
            this.label_controller_vibration_Test.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_controller_vibration_Test_MouseDown);
            this.label_controller_vibration_Test.MouseEnter += new System.EventHandler(this.label_controller_vibration_Test_MouseEnter);
            this.label_controller_vibration_Test.MouseLeave += new System.EventHandler(this.label_controller_vibration_Test_MouseLeave);
            this.label_controller_vibration_Test.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_controller_vibration_Test_MouseUp);
            // 
            // Button_controller_vibration_Default
            // 
            resources.ApplyResources(this.Button_controller_vibration_Default, "Button_controller_vibration_Default");
            this.Button_controller_vibration_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_controller_vibration_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_controller_vibration_Default.BorderSize = 2;
            this.Button_controller_vibration_Default.Controls.Add(this.label_controller_vibration_Default);
            this.Button_controller_vibration_Default.Name = "Button_controller_vibration_Default";
            this.toolTip.SetToolTip(this.Button_controller_vibration_Default, resources.GetString("Button_controller_vibration_Default.ToolTip"));
            // 
            // label_controller_vibration_Default
            // 
            resources.ApplyResources(this.label_controller_vibration_Default, "label_controller_vibration_Default");
            this.label_controller_vibration_Default.BackColor = System.Drawing.Color.Transparent;
            this.label_controller_vibration_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_controller_vibration_Default.Name = "label_controller_vibration_Default";
            this.toolTip.SetToolTip(this.label_controller_vibration_Default, resources.GetString("label_controller_vibration_Default.ToolTip"));
            this.label_controller_vibration_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_controller_vibration_Default_MouseDown);
            this.label_controller_vibration_Default.MouseEnter += new System.EventHandler(this.label_controller_vibration_Default_MouseEnter);
            this.label_controller_vibration_Default.MouseLeave += new System.EventHandler(this.label_controller_vibration_Default_MouseLeave);
            this.label_controller_vibration_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_controller_vibration_Default_MouseUp);
            // 
            // label_haptic_controller_vibration
            // 
            resources.ApplyResources(this.label_haptic_controller_vibration, "label_haptic_controller_vibration");
            this.label_haptic_controller_vibration.BackColor = System.Drawing.Color.Transparent;
            this.label_haptic_controller_vibration.ForeColor = System.Drawing.Color.White;
            this.label_haptic_controller_vibration.Name = "label_haptic_controller_vibration";
            this.toolTip.SetToolTip(this.label_haptic_controller_vibration, resources.GetString("label_haptic_controller_vibration.ToolTip"));
            // 
            // label_Haptic_Feekback_OFF
            // 
            resources.ApplyResources(this.label_Haptic_Feekback_OFF, "label_Haptic_Feekback_OFF");
            this.label_Haptic_Feekback_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_Haptic_Feekback_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Haptic_Feekback_OFF.Name = "label_Haptic_Feekback_OFF";
            this.toolTip.SetToolTip(this.label_Haptic_Feekback_OFF, resources.GetString("label_Haptic_Feekback_OFF.ToolTip"));
            this.label_Haptic_Feekback_OFF.Click += new System.EventHandler(this.label_Haptic_Feekback_OFF_Click);
            this.label_Haptic_Feekback_OFF.MouseEnter += new System.EventHandler(this.label_Haptic_Feekback_OFF_MouseEnter);
            this.label_Haptic_Feekback_OFF.MouseLeave += new System.EventHandler(this.label_Haptic_Feekback_OFF_MouseLeave);
            // 
            // label_Haptic_Feekback_ON
            // 
            resources.ApplyResources(this.label_Haptic_Feekback_ON, "label_Haptic_Feekback_ON");
            this.label_Haptic_Feekback_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Haptic_Feekback_ON.Name = "label_Haptic_Feekback_ON";
            this.toolTip.SetToolTip(this.label_Haptic_Feekback_ON, resources.GetString("label_Haptic_Feekback_ON.ToolTip"));
            this.label_Haptic_Feekback_ON.Click += new System.EventHandler(this.label_Haptic_Feekback_ON_Click);
            this.label_Haptic_Feekback_ON.MouseEnter += new System.EventHandler(this.label_Haptic_Feekback_ON_MouseEnter);
            this.label_Haptic_Feekback_ON.MouseLeave += new System.EventHandler(this.label_Haptic_Feekback_ON_MouseLeave);
            // 
            // label_Haptic_Feekback
            // 
            resources.ApplyResources(this.label_Haptic_Feekback, "label_Haptic_Feekback");
            this.label_Haptic_Feekback.BackColor = System.Drawing.Color.Transparent;
            this.label_Haptic_Feekback.ForeColor = System.Drawing.Color.White;
            this.label_Haptic_Feekback.Name = "label_Haptic_Feekback";
            this.toolTip.SetToolTip(this.label_Haptic_Feekback, resources.GetString("label_Haptic_Feekback.ToolTip"));
            // 
            // Game_List_VScroll
            // 
            resources.ApplyResources(this.Game_List_VScroll, "Game_List_VScroll");
            this.Game_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            this.Game_List_VScroll.Name = "Game_List_VScroll";
            this.Game_List_VScroll.ScrollBar_Length_Percent = 30;
            this.toolTip.SetToolTip(this.Game_List_VScroll, resources.GetString("Game_List_VScroll.ToolTip"));
            this.Game_List_VScroll.Value = 0;
            this.Game_List_VScroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Game_List_VScroll_ScrollValueChanged);
            // 
            // panel_game_List_masking
            // 
            resources.ApplyResources(this.panel_game_List_masking, "panel_game_List_masking");
            this.panel_game_List_masking.BackColor = System.Drawing.Color.Transparent;
            this.panel_game_List_masking.Controls.Add(this.panel_Recommend_Games_List);
            this.panel_game_List_masking.Name = "panel_game_List_masking";
            this.toolTip.SetToolTip(this.panel_game_List_masking, resources.GetString("panel_game_List_masking.ToolTip"));
            // 
            // label_FR_Settings
            // 
            resources.ApplyResources(this.label_FR_Settings, "label_FR_Settings");
            this.label_FR_Settings.BackColor = System.Drawing.Color.Transparent;
            this.label_FR_Settings.ForeColor = System.Drawing.Color.White;
            this.label_FR_Settings.Name = "label_FR_Settings";
            this.toolTip.SetToolTip(this.label_FR_Settings, resources.GetString("label_FR_Settings.ToolTip"));
            // 
            // Button_FRS_ON
            // 
            resources.ApplyResources(this.Button_FRS_ON, "Button_FRS_ON");
            this.Button_FRS_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_FRS_ON.Controls.Add(this.label_FRS_ON);
            this.Button_FRS_ON.Name = "Button_FRS_ON";
            this.toolTip.SetToolTip(this.Button_FRS_ON, resources.GetString("Button_FRS_ON.ToolTip"));
            // 
            // label_FRS_ON
            // 
            resources.ApplyResources(this.label_FRS_ON, "label_FRS_ON");
            this.label_FRS_ON.Name = "label_FRS_ON";
            this.toolTip.SetToolTip(this.label_FRS_ON, resources.GetString("label_FRS_ON.ToolTip"));
            this.label_FRS_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_FRS_ON_MouseDown);
            this.label_FRS_ON.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_FRS_ON.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_FRS_OFF
            // 
            resources.ApplyResources(this.Button_FRS_OFF, "Button_FRS_OFF");
            this.Button_FRS_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.Button_FRS_OFF.Controls.Add(this.label_FRS_OFF);
            this.Button_FRS_OFF.Name = "Button_FRS_OFF";
            this.toolTip.SetToolTip(this.Button_FRS_OFF, resources.GetString("Button_FRS_OFF.ToolTip"));
            // 
            // label_FRS_OFF
            // 
            resources.ApplyResources(this.label_FRS_OFF, "label_FRS_OFF");
            this.label_FRS_OFF.BackColor = System.Drawing.Color.Transparent;
            this.label_FRS_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_FRS_OFF.Name = "label_FRS_OFF";
            this.toolTip.SetToolTip(this.label_FRS_OFF, resources.GetString("label_FRS_OFF.ToolTip"));
            this.label_FRS_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_FRS_OFF_MouseDown);
            this.label_FRS_OFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_FRS_OFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // panel_select_line
            // 
            resources.ApplyResources(this.panel_select_line, "panel_select_line");
            this.panel_select_line.BackColor = System.Drawing.Color.FromArgb(22, 171, 198);
            this.panel_select_line.Name = "panel_select_line";
            this.toolTip.SetToolTip(this.panel_select_line, resources.GetString("panel_select_line.ToolTip"));
            // 
            // Controller_And_Haptic_Minis
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
            this.Controls.Add(this.panel_select_line);
            this.Controls.Add(this.label_FR_Settings);
            this.Controls.Add(this.Button_FRS_ON);
            this.Controls.Add(this.Button_FRS_OFF);
            this.Controls.Add(this.Game_List_VScroll);
            this.Controls.Add(this.panel_game_List_masking);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Controller_And_Haptic_Minis";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.panel_Recommend_Games_List.ResumeLayout(false);
            this.panel_Recommend_Games_List.PerformLayout();
            this.Button_haptic_cruise_Test.ResumeLayout(false);
            this.Button_haptic_cruise_Default.ResumeLayout(false);
            this.Button_haptic_back_Test.ResumeLayout(false);
            this.Button_haptic_back_Default.ResumeLayout(false);
            this.Button_haptic_lateral_Test.ResumeLayout(false);
            this.Button_haptic_lateral_Default.ResumeLayout(false);
            this.Button_controller_vibration_Test.ResumeLayout(false);
            this.Button_controller_vibration_Default.ResumeLayout(false);
            this.panel_game_List_masking.ResumeLayout(false);
            this.Button_FRS_ON.ResumeLayout(false);
            this.Button_FRS_OFF.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel_Recommend_Games_List;
        private System.Windows.Forms.Label label_Haptic_Feekback;
        private System.Windows.Forms.Label label_Haptic_Feekback_OFF;
        private System.Windows.Forms.Label label_Haptic_Feekback_ON;
        private System.Windows.Forms.Panel Button_haptic_controller_vibration_Reduce;
        private System.Windows.Forms.Panel Button_controller_vibration_Add;
        private Gateway.RENRITRO_HScroll haptic_controller_vibration_Scroll;
        private Gateway.RENRITRO_Gateway_Button Button_controller_vibration_Test;
        private Gateway.RENRITRO_Gateway_Button Button_controller_vibration_Default;
        private System.Windows.Forms.Label label_haptic_controller_vibration;
        private System.Windows.Forms.Label label_haptic_cruise_status;
        private System.Windows.Forms.Panel Button_haptic_cruise_Reduce;
        private System.Windows.Forms.Panel Button_haptic_cruise_Add;
        private Gateway.RENRITRO_Gateway_Button Button_haptic_cruise_Test;
        private Gateway.RENRITRO_Gateway_Button Button_haptic_cruise_Default;
        private System.Windows.Forms.Label label_haptic_cruise;
        private System.Windows.Forms.Label label_haptic_back_status;
        private System.Windows.Forms.Panel Button_haptic_back_Reduce;
        private System.Windows.Forms.Panel Button_haptic_back_Add;
        private Gateway.RENRITRO_HScroll haptic_back_Scroll;
        private Gateway.RENRITRO_Gateway_Button Button_haptic_back_Test;
        private Gateway.RENRITRO_Gateway_Button Button_haptic_back_Default;
        private System.Windows.Forms.Label label_haptic_back;
        private System.Windows.Forms.Label label_haptic_lateral_status;
        private System.Windows.Forms.Panel Button_haptic_lateral_Reduce;
        private System.Windows.Forms.Panel Button_haptic_lateral_Add;
        private Gateway.RENRITRO_HScroll haptic_lateral_Scroll;
        private Gateway.RENRITRO_Gateway_Button Button_haptic_lateral_Test;
        private Gateway.RENRITRO_Gateway_Button Button_haptic_lateral_Default;
        private System.Windows.Forms.Label label_haptic_lateral;
        private System.Windows.Forms.Label label_haptic_controller_vibration_status;
        private System.Windows.Forms.Label label_haptic_cruise_Test;
        private System.Windows.Forms.Label label_haptic_cruise_Default;
        private System.Windows.Forms.Label label_haptic_back_Test;
        private System.Windows.Forms.Label label_haptic_back_Default;
        private System.Windows.Forms.Label label_haptic_lateral_Test;
        private System.Windows.Forms.Label label_haptic_lateral_Default;
        private System.Windows.Forms.Label label_controller_vibration_Test;
        private System.Windows.Forms.Label label_controller_vibration_Default;
        private Gateway.RENRITRO_HScroll haptic_cruise_Scroll;
        private Gateway.RENRITRO_VScroll Game_List_VScroll;
        private System.Windows.Forms.Panel panel_game_List_masking;
        private System.Windows.Forms.Label label_FR_Settings;
        private System.Windows.Forms.Panel Button_FRS_ON;
        private System.Windows.Forms.Label label_FRS_ON;
        private System.Windows.Forms.Panel Button_FRS_OFF;
        private System.Windows.Forms.Label label_FRS_OFF;
        private System.Windows.Forms.Panel panel_select_line;
    }
}
