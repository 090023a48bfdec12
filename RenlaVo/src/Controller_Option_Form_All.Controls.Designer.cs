namespace RenlaVo
{
    public partial class Controller_Option_Form_All : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Controller_Option_Form_All));
            Button_Left_Handed_Mode_ON.Controls.Add(this.label_Left_Handed_Mode_ON);
            resources.ApplyResources(Button_Left_Handed_Mode_ON, "Button_Left_Handed_Mode_ON");
            Button_Left_Handed_Mode_ON.Name = "Button_Left_Handed_Mode_ON";
            // 
            // label_Left_Handed_Mode_ON
            // 
            resources.ApplyResources(label_Left_Handed_Mode_ON, "label_Left_Handed_Mode_ON");
            this.label_Left_Handed_Mode_ON.Name = "label_Left_Handed_Mode_ON";
            this.label_Left_Handed_Mode_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Left_Handed_Mode_ON_MouseDown);
            this.label_Left_Handed_Mode_ON.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Left_Handed_Mode_ON.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_Left_Handed_Mode_OFF
            // 
            this.Button_Left_Handed_Mode_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.Button_Left_Handed_Mode_OFF.Controls.Add(this.label_Left_Handed_Mode_OFF);
            resources.ApplyResources(Button_Left_Handed_Mode_OFF, "Button_Left_Handed_Mode_OFF");
            Button_Left_Handed_Mode_OFF.Name = "Button_Left_Handed_Mode_OFF";
            // 
            // label_Left_Handed_Mode_OFF
            // 
            this.label_Left_Handed_Mode_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Left_Handed_Mode_OFF, "label_Left_Handed_Mode_OFF");
            this.label_Left_Handed_Mode_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Left_Handed_Mode_OFF.Name = "label_Left_Handed_Mode_OFF";
            this.label_Left_Handed_Mode_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Left_Handed_Mode_OFF_MouseDown);
            this.label_Left_Handed_Mode_OFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Left_Handed_Mode_OFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Cruise_Speed_Fast
            // 
            resources.ApplyResources(label_Cruise_Speed_Fast, "label_Cruise_Speed_Fast");
            label_Cruise_Speed_Fast.BackColor = System.Drawing.Color.Transparent;
            label_Cruise_Speed_Fast.ForeColor = System.Drawing.Color.White;
            this.label_Cruise_Speed_Fast.Name = "label_Cruise_Speed_Fast";
            // 
            // label_Cruise_Speed_Slow
            // 
            resources.ApplyResources(label_Cruise_Speed_Slow, "label_Cruise_Speed_Slow");
            label_Cruise_Speed_Slow.BackColor = System.Drawing.Color.Transparent;
            label_Cruise_Speed_Slow.ForeColor = System.Drawing.Color.White;
            this.label_Cruise_Speed_Slow.Name = "label_Cruise_Speed_Slow";
            // 
            // Button_Cruise_Speed_Add
            // 
            this.Button_Cruise_Speed_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Cruise_Speed_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(Button_Cruise_Speed_Add, "Button_Cruise_Speed_Add");
            this.Button_Cruise_Speed_Add.Name = "Button_Cruise_Speed_Add";
            this.Button_Cruise_Speed_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Cruise_Speed_Add_MouseDown);
            this.Button_Cruise_Speed_Add.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Cruise_Speed_Add.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Cruise_Speed_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Cruise_Speed_Add_MouseUp);
            // 
            // Button_Cruise_Speed_Reduce
            // 
            this.Button_Cruise_Speed_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Cruise_Speed_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(Button_Cruise_Speed_Reduce, "Button_Cruise_Speed_Reduce");
            this.Button_Cruise_Speed_Reduce.Name = "Button_Cruise_Speed_Reduce";
            this.Button_Cruise_Speed_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Cruise_Speed_Reduce_MouseDown);
            this.Button_Cruise_Speed_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Cruise_Speed_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Cruise_Speed_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Cruise_Speed_Reduce_MouseUp);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(22, 108, 121);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel_Walking_Accuracy
            // 
            this.panel_Walking_Accuracy.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_Walking_Accuracy, "panel_Walking_Accuracy");
            this.panel_Walking_Accuracy.Name = "panel_Walking_Accuracy";
            // 
            // panel_Sprint_Mode
            // 
            this.panel_Sprint_Mode.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_Sprint_Mode, "panel_Sprint_Mode");
            this.panel_Sprint_Mode.Name = "panel_Sprint_Mode";
            // 
            // Button_Sprint_Mode_ON
            // 
            this.Button_Sprint_Mode_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Sprint_Mode_ON.Controls.Add(this.label_Sprint_Mode_ON);
            resources.ApplyResources(Button_Sprint_Mode_ON, "Button_Sprint_Mode_ON");
            Button_Sprint_Mode_ON.Name = "Button_Sprint_Mode_ON";
            // 
            // label_Sprint_Mode_ON
            // 
            resources.ApplyResources(label_Sprint_Mode_ON, "label_Sprint_Mode_ON");
            this.label_Sprint_Mode_ON.Name = "label_Sprint_Mode_ON";
            this.label_Sprint_Mode_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Sprint_Mode_ON_MouseDown);
            this.label_Sprint_Mode_ON.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Sprint_Mode_ON.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_Sprint_Mode_OFF
            // 
            this.Button_Sprint_Mode_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.Button_Sprint_Mode_OFF.Controls.Add(this.label_Sprint_Mode_OFF);
            resources.ApplyResources(Button_Sprint_Mode_OFF, "Button_Sprint_Mode_OFF");
            Button_Sprint_Mode_OFF.Name = "Button_Sprint_Mode_OFF";
            // 
            // label_Sprint_Mode_OFF
            // 
            this.label_Sprint_Mode_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Sprint_Mode_OFF, "label_Sprint_Mode_OFF");
            this.label_Sprint_Mode_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Sprint_Mode_OFF.Name = "label_Sprint_Mode_OFF";
            this.label_Sprint_Mode_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Sprint_Mode_OFF_MouseDown);
            this.label_Sprint_Mode_OFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Sprint_Mode_OFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_Sprint_Threshold_Add
            // 
            this.Button_Sprint_Threshold_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Sprint_Threshold_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(Button_Sprint_Threshold_Add, "Button_Sprint_Threshold_Add");
            this.Button_Sprint_Threshold_Add.Name = "Button_Sprint_Threshold_Add";
            this.Button_Sprint_Threshold_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Sprint_Threshold_Add_MouseDown);
            this.Button_Sprint_Threshold_Add.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Sprint_Threshold_Add.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Sprint_Threshold_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Sprint_Threshold_Add_MouseUp);
            // 
            // label_Sprint_Mode
            // 
            resources.ApplyResources(label_Sprint_Mode, "label_Sprint_Mode");
            label_Sprint_Mode.BackColor = System.Drawing.Color.Transparent;
            label_Sprint_Mode.ForeColor = System.Drawing.Color.White;
            this.label_Sprint_Mode.Name = "label_Sprint_Mode";
            // 
            // Button_Walking_accuracy_Default
            // 
            this.Button_Walking_accuracy_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Walking_accuracy_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Walking_accuracy_Default.BorderSize = 2;
            this.Button_Walking_accuracy_Default.Controls.Add(this.label_Walking_accuracy_Default);
            resources.ApplyResources(Button_Walking_accuracy_Default, "Button_Walking_accuracy_Default");
            this.Button_Walking_accuracy_Default.Name = "Button_Walking_accuracy_Default";
            // 
            // label_Walking_accuracy_Default
            // 
            this.label_Walking_accuracy_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Walking_accuracy_Default, "label_Walking_accuracy_Default");
            this.label_Walking_accuracy_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Walking_accuracy_Default.Name = "label_Walking_accuracy_Default";
            this.label_Walking_accuracy_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Walking_accuracy_Default_MouseDown);
            this.label_Walking_accuracy_Default.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Walking_accuracy_Default.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_Walking_accuracy_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Walking_accuracy_Default_MouseUp);
            // 
            // Mapping_Walking_accuracy_Scroll
            // 
            this.Mapping_Walking_accuracy_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Mapping_Walking_accuracy_Scroll.BackgroundImage = global::RenlaVo.Properties.Resources.line;
            resources.ApplyResources(Mapping_Walking_accuracy_Scroll, "Mapping_Walking_accuracy_Scroll");
            this.Mapping_Walking_accuracy_Scroll.Name = "Mapping_Walking_accuracy_Scroll";
            this.Mapping_Walking_accuracy_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.Mapping_Walking_accuracy_Scroll_ScrollBarMouseup);
            // 
            // label_Walking_Accuracy_Fluency
            // 
            resources.ApplyResources(label_Walking_Accuracy_Fluency, "label_Walking_Accuracy_Fluency");
            label_Walking_Accuracy_Fluency.BackColor = System.Drawing.Color.Transparent;
            label_Walking_Accuracy_Fluency.ForeColor = System.Drawing.Color.White;
            this.label_Walking_Accuracy_Fluency.Name = "label_Walking_Accuracy_Fluency";
            // 
            // Button_Walking_accuracy_Add
            // 
            this.Button_Walking_accuracy_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Walking_accuracy_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(Button_Walking_accuracy_Add, "Button_Walking_accuracy_Add");
            this.Button_Walking_accuracy_Add.Name = "Button_Walking_accuracy_Add";
            this.Button_Walking_accuracy_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Walking_accuracy_Add_MouseDown);
            this.Button_Walking_accuracy_Add.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Walking_accuracy_Add.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Walking_accuracy_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Walking_accuracy_Add_MouseUp);
            // 
            // label_Walking_Accuracy
            // 
            resources.ApplyResources(label_Walking_Accuracy, "label_Walking_Accuracy");
            label_Walking_Accuracy.BackColor = System.Drawing.Color.Transparent;
            label_Walking_Accuracy.ForeColor = System.Drawing.Color.White;
            this.label_Walking_Accuracy.Name = "label_Walking_Accuracy";
            // 
            // Button_Walking_accuracy_Reduce
            // 
            this.Button_Walking_accuracy_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Walking_accuracy_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(Button_Walking_accuracy_Reduce, "Button_Walking_accuracy_Reduce");
            this.Button_Walking_accuracy_Reduce.Name = "Button_Walking_accuracy_Reduce";
            this.Button_Walking_accuracy_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Walking_accuracy_Reduce_MouseDown);
            this.Button_Walking_accuracy_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Walking_accuracy_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Walking_accuracy_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Walking_accuracy_Reduce_MouseUp);
            // 
            // Mapping_Speed_Scroll
            // 
            this.Mapping_Speed_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Mapping_Speed_Scroll.BackgroundImage = global::RenlaVo.Properties.Resources.line;
            resources.ApplyResources(Mapping_Speed_Scroll, "Mapping_Speed_Scroll");
            this.Mapping_Speed_Scroll.Name = "Mapping_Speed_Scroll";
            this.Mapping_Speed_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Mapping_Speed_Scroll_ScrollValueChanged);
            this.Mapping_Speed_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.Mapping_Speed_Scroll_ScrollBarMouseup);
            // 
            // label_Mapping_Speed_Fast
            // 
            resources.ApplyResources(label_Mapping_Speed_Fast, "label_Mapping_Speed_Fast");
            label_Mapping_Speed_Fast.BackColor = System.Drawing.Color.Transparent;
            label_Mapping_Speed_Fast.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Speed_Fast.Name = "label_Mapping_Speed_Fast";
            // 
            // label_Mapping_Speed_Slow
            // 
            resources.ApplyResources(label_Mapping_Speed_Slow, "label_Mapping_Speed_Slow");
            label_Mapping_Speed_Slow.BackColor = System.Drawing.Color.Transparent;
            label_Mapping_Speed_Slow.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Speed_Slow.Name = "label_Mapping_Speed_Slow";
            // 
            // Button_Mapping_Speed_Add
            // 
            this.Button_Mapping_Speed_Add.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Speed_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(Button_Mapping_Speed_Add, "Button_Mapping_Speed_Add");
            this.Button_Mapping_Speed_Add.Name = "Button_Mapping_Speed_Add";
            this.Button_Mapping_Speed_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Mapping_Speed_Add_MouseDown);
            this.Button_Mapping_Speed_Add.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Mapping_Speed_Add.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Mapping_Speed_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Mapping_Speed_Add_MouseUp);
            // 
            // Button_Mapping_Speed_Reduce
            // 
            this.Button_Mapping_Speed_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Speed_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(Button_Mapping_Speed_Reduce, "Button_Mapping_Speed_Reduce");
            this.Button_Mapping_Speed_Reduce.Name = "Button_Mapping_Speed_Reduce";
            this.Button_Mapping_Speed_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Mapping_Speed_Reduce_MouseDown);
            this.Button_Mapping_Speed_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Mapping_Speed_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Mapping_Speed_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Mapping_Speed_Reduce_MouseUp);
            // 
            // Button_Mapping_Speed_Default
            // 
            this.Button_Mapping_Speed_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Mapping_Speed_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Mapping_Speed_Default.BorderSize = 2;
            this.Button_Mapping_Speed_Default.Controls.Add(this.label_Mapping_Speed_Default);
            resources.ApplyResources(Button_Mapping_Speed_Default, "Button_Mapping_Speed_Default");
            this.Button_Mapping_Speed_Default.Name = "Button_Mapping_Speed_Default";
            // 
            // label_Mapping_Speed_Default
            // 
            this.label_Mapping_Speed_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Mapping_Speed_Default, "label_Mapping_Speed_Default");
            this.label_Mapping_Speed_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Mapping_Speed_Default.Name = "label_Mapping_Speed_Default";
            this.label_Mapping_Speed_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Mapping_Speed_Default_MouseDown);
            this.label_Mapping_Speed_Default.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Mapping_Speed_Default.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_Mapping_Speed_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Mapping_Speed_Default_MouseUp);
            // 
            // label_Mapping_Speed
            // 
            resources.ApplyResources(label_Mapping_Speed, "label_Mapping_Speed");
            label_Mapping_Speed.BackColor = System.Drawing.Color.Transparent;
            label_Mapping_Speed.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Speed.Name = "label_Mapping_Speed";
            // 
            // label_Walking_Accuracy_Accuracy
            // 
            resources.ApplyResources(label_Walking_Accuracy_Accuracy, "label_Walking_Accuracy_Accuracy");
            label_Walking_Accuracy_Accuracy.BackColor = System.Drawing.Color.Transparent;
            label_Walking_Accuracy_Accuracy.ForeColor = System.Drawing.Color.White;
            this.label_Walking_Accuracy_Accuracy.Name = "label_Walking_Accuracy_Accuracy";
            // 
            // label_Jump_Mode_Hint
            // 
            resources.ApplyResources(label_Jump_Mode_Hint, "label_Jump_Mode_Hint");
            this.label_Jump_Mode_Hint.ForeColor = System.Drawing.Color.FromArgb(252, 202, 0);
            this.label_Jump_Mode_Hint.Name = "label_Jump_Mode_Hint";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(22, 108, 121);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(22, 108, 121);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // Jump_Threshold_Scroll
            // 
            this.Jump_Threshold_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.Jump_Threshold_Scroll.BackgroundImage = global::RenlaVo.Properties.Resources.line;
            resources.ApplyResources(Jump_Threshold_Scroll, "Jump_Threshold_Scroll");
            this.Jump_Threshold_Scroll.Name = "Jump_Threshold_Scroll";
            this.Jump_Threshold_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.Jump_Threshold_Scroll_ScrollBarMouseup);
            // 
            // Button_Jump_Threshold_Default
            // 
            this.Button_Jump_Threshold_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Jump_Threshold_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Jump_Threshold_Default.BorderSize = 2;
            this.Button_Jump_Threshold_Default.Controls.Add(this.label_Jump_Threshold_Default);
            resources.ApplyResources(Button_Jump_Threshold_Default, "Button_Jump_Threshold_Default");
            this.Button_Jump_Threshold_Default.Name = "Button_Jump_Threshold_Default";
            // 
            // label_Jump_Threshold_Default
            // 
            this.label_Jump_Threshold_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Jump_Threshold_Default, "label_Jump_Threshold_Default");
            this.label_Jump_Threshold_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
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
            resources.ApplyResources(label_Jump_Threshold, "label_Jump_Threshold");
            label_Jump_Threshold.BackColor = System.Drawing.Color.Transparent;
            label_Jump_Threshold.ForeColor = System.Drawing.Color.White;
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
            this.Button_Jump_Mode_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Jump_Mode_ON.Controls.Add(this.label_Jump_Mode_ON);
            resources.ApplyResources(Button_Jump_Mode_ON, "Button_Jump_Mode_ON");
            Button_Jump_Mode_ON.Name = "Button_Jump_Mode_ON";
            // 
            // label_Jump_Mode_ON
            // 
            resources.ApplyResources(label_Jump_Mode_ON, "label_Jump_Mode_ON");
            this.label_Jump_Mode_ON.Name = "label_Jump_Mode_ON";
            this.label_Jump_Mode_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Jump_Mode_ON_MouseDown);
            this.label_Jump_Mode_ON.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Jump_Mode_ON.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_Jump_Mode_OFF
            // 
            this.Button_Jump_Mode_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.Button_Jump_Mode_OFF.Controls.Add(this.label_Jump_Mode_OFF);
            resources.ApplyResources(Button_Jump_Mode_OFF, "Button_Jump_Mode_OFF");
            Button_Jump_Mode_OFF.Name = "Button_Jump_Mode_OFF";
            // 
            // label_Jump_Mode_OFF
            // 
            this.label_Jump_Mode_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Jump_Mode_OFF, "label_Jump_Mode_OFF");
            this.label_Jump_Mode_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Jump_Mode_OFF.Name = "label_Jump_Mode_OFF";
            this.label_Jump_Mode_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Jump_Mode_OFF_MouseDown);
            this.label_Jump_Mode_OFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Jump_Mode_OFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Jump_Threshold_MIN
            // 
            resources.ApplyResources(label_Jump_Threshold_MIN, "label_Jump_Threshold_MIN");
            label_Jump_Threshold_MIN.BackColor = System.Drawing.Color.Transparent;
            label_Jump_Threshold_MIN.ForeColor = System.Drawing.Color.White;
            this.label_Jump_Threshold_MIN.Name = "label_Jump_Threshold_MIN";
            // 
            // label_Jump_Mode
            // 
            resources.ApplyResources(label_Jump_Mode, "label_Jump_Mode");
            label_Jump_Mode.BackColor = System.Drawing.Color.Transparent;
            label_Jump_Mode.ForeColor = System.Drawing.Color.White;
            this.label_Jump_Mode.Name = "label_Jump_Mode";
            // 
            // Button_Jump_Threshold_Reduce
            // 
            this.Button_Jump_Threshold_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Jump_Threshold_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(Button_Jump_Threshold_Reduce, "Button_Jump_Threshold_Reduce");
            this.Button_Jump_Threshold_Reduce.Name = "Button_Jump_Threshold_Reduce";
            this.Button_Jump_Threshold_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Jump_Threshold_Reduce_MouseDown);
            this.Button_Jump_Threshold_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Jump_Threshold_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Jump_Threshold_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_Jump_Threshold_Reduce_MouseUp);
            // 
            // label_Sprint_Threshold_MIN
            // 
            resources.ApplyResources(label_Sprint_Threshold_MIN, "label_Sprint_Threshold_MIN");
            label_Sprint_Threshold_MIN.BackColor = System.Drawing.Color.Transparent;
            label_Sprint_Threshold_MIN.ForeColor = System.Drawing.Color.White;
            this.label_Sprint_Threshold_MIN.Name = "label_Sprint_Threshold_MIN";
            // 
            // panel_CCS_Fun
            // 
            this.panel_CCS_Fun.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_CCS_Fun, "panel_CCS_Fun");
            this.panel_CCS_Fun.Name = "panel_CCS_Fun";
            // 
            // label_CCS_Fun
            // 
            resources.ApplyResources(label_CCS_Fun, "label_CCS_Fun");
            label_CCS_Fun.BackColor = System.Drawing.Color.Transparent;
            label_CCS_Fun.ForeColor = System.Drawing.Color.White;
            this.label_CCS_Fun.Name = "label_CCS_Fun";
            // 
            // Button_CCS_ON
            // 
            this.Button_CCS_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_CCS_ON.Controls.Add(this.label_CCS_ON);
            resources.ApplyResources(Button_CCS_ON, "Button_CCS_ON");
            Button_CCS_ON.Name = "Button_CCS_ON";
            // 
            // label_CCS_ON
            // 
            resources.ApplyResources(label_CCS_ON, "label_CCS_ON");
            this.label_CCS_ON.Name = "label_CCS_ON";
            this.label_CCS_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_CCS_ON_MouseDown);
            this.label_CCS_ON.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_CCS_ON.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_CCS_OFF
            // 
            this.Button_CCS_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.Button_CCS_OFF.Controls.Add(this.label_CCS_OFF);
            resources.ApplyResources(Button_CCS_OFF, "Button_CCS_OFF");
            Button_CCS_OFF.Name = "Button_CCS_OFF";
            // 
            // label_CCS_OFF
            // 
            this.label_CCS_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_CCS_OFF, "label_CCS_OFF");
            this.label_CCS_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_CCS_OFF.Name = "label_CCS_OFF";
            this.label_CCS_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_CCS_OFF_MouseDown);
            this.label_CCS_OFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_CCS_OFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // Button_Cruise_Speed_Default
            // 
            this.Button_Cruise_Speed_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Cruise_Speed_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Cruise_Speed_Default.BorderSize = 2;
            this.Button_Cruise_Speed_Default.Controls.Add(this.label_Cruise_Speed_Default);
            resources.ApplyResources(Button_Cruise_Speed_Default, "Button_Cruise_Speed_Default");
            this.Button_Cruise_Speed_Default.Name = "Button_Cruise_Speed_Default";
            // 
            // label_Cruise_Speed_Default
            // 
            this.label_Cruise_Speed_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Cruise_Speed_Default, "label_Cruise_Speed_Default");
            this.label_Cruise_Speed_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Cruise_Speed_Default.Name = "label_Cruise_Speed_Default";
            this.label_Cruise_Speed_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Cruise_Speed_Default_MouseDown);
            this.label_Cruise_Speed_Default.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Cruise_Speed_Default.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_Cruise_Speed_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Cruise_Speed_Default_MouseUp);
            // 
            // label_Cruise_Speed
            // 
            resources.ApplyResources(label_Cruise_Speed, "label_Cruise_Speed");
            label_Cruise_Speed.BackColor = System.Drawing.Color.Transparent;
            label_Cruise_Speed.ForeColor = System.Drawing.Color.White;
            this.label_Cruise_Speed.Name = "label_Cruise_Speed";
            // 
            // Sprint_Threshold_Scroll
            // 
            this.Sprint_Threshold_Scroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(Sprint_Threshold_Scroll, "Sprint_Threshold_Scroll");
            this.Sprint_Threshold_Scroll.Name = "Sprint_Threshold_Scroll";
            this.Sprint_Threshold_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Sprint_Threshold_Scroll_ScrollValueChanged);
            this.Sprint_Threshold_Scroll.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.Sprint_Threshold_Scroll_ScrollBarMouseup);
            // 
            // Button_Sprint_Threshold_Default
            // 
            this.Button_Sprint_Threshold_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_Sprint_Threshold_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Sprint_Threshold_Default.BorderSize = 2;
            this.Button_Sprint_Threshold_Default.Controls.Add(this.label_Sprint_Threshold_Default);
            resources.ApplyResources(Button_Sprint_Threshold_Default, "Button_Sprint_Threshold_Default");
            this.Button_Sprint_Threshold_Default.Name = "Button_Sprint_Threshold_Default";
            // 
            // label_Sprint_Threshold_Default
            // 
            this.label_Sprint_Threshold_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_Sprint_Threshold_Default, "label_Sprint_Threshold_Default");
            this.label_Sprint_Threshold_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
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
            resources.ApplyResources(label_Sprint_Threshold, "label_Sprint_Threshold");
            label_Sprint_Threshold.BackColor = System.Drawing.Color.Transparent;
            label_Sprint_Threshold.ForeColor = System.Drawing.Color.White;
            this.label_Sprint_Threshold.Name = "label_Sprint_Threshold";
            // 
            // Button_Sprint_Threshold_Reduce
            // 
            this.Button_Sprint_Threshold_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.Button_Sprint_Threshold_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(Button_Sprint_Threshold_Reduce, "Button_Sprint_Threshold_Reduce");
            this.Button_Sprint_Threshold_Reduce.Name = "Button_Sprint_Threshold_Reduce";
            this.Button_Sprint_Threshold_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Sprint_Threshold_Reduce_MouseDown);
            this.Button_Sprint_Threshold_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Sprint_Threshold_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.Button_Sprint_Threshold_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Sprint_Threshold_Reduce_MouseUp);
            // 
            // panel_Sitting
            // 
            this.panel_Sitting.BackColor = System.Drawing.Color.Transparent;
            this.panel_Sitting.Controls.Add(this.label_RRSimulation_MAX);
            this.panel_Sitting.Controls.Add(this.label_RRSimulation_MIN);
            this.panel_Sitting.Controls.Add(this.label_VehicleSpeed_MAX);
            this.panel_Sitting.Controls.Add(this.label_VehicleSpeed_MIN);
            this.panel_Sitting.Controls.Add(this.pictureBox_RRSimulation_Hint);
            this.panel_Sitting.Controls.Add(this.label_Quick_Drive);
            this.panel_Sitting.Controls.Add(this.picAUTO_1);
            this.panel_Sitting.Controls.Add(this.Button_SitWalkingSpeed_Default);
            this.panel_Sitting.Controls.Add(this.Button_RRSimulation_Default);
            this.panel_Sitting.Controls.Add(this.renriTro_HScroll_VehicleSpeed);
            this.panel_Sitting.Controls.Add(this.Button_VehicleSpeed_Default);
            this.panel_Sitting.Controls.Add(this.panel_Quick_Drive);
            this.panel_Sitting.Controls.Add(this.panel_VehicleHub);
            this.panel_Sitting.Controls.Add(this.panel_SitWalking_Reduce);
            this.panel_Sitting.Controls.Add(this.labSitWalkingSpeed);
            this.panel_Sitting.Controls.Add(this.panel_QuickDrive_ON);
            this.panel_Sitting.Controls.Add(this.panel_QuickDrive_OFF);
            this.panel_Sitting.Controls.Add(this.panel_SitWalking_ON);
            this.panel_Sitting.Controls.Add(this.panel_SitWalking_OFF);
            this.panel_Sitting.Controls.Add(this.labSitWalking);
            this.panel_Sitting.Controls.Add(this.panel_RRSimulation_Reduce);
            this.panel_Sitting.Controls.Add(this.panel_RRSimulation_Add);
            this.panel_Sitting.Controls.Add(this.labRRSimulation);
            this.panel_Sitting.Controls.Add(this.labAIRCRAFT);
            this.panel_Sitting.Controls.Add(this.picAIRCRAFT);
            this.panel_Sitting.Controls.Add(this.labMOUNTS);
            this.panel_Sitting.Controls.Add(this.picMOUNTS);
            this.panel_Sitting.Controls.Add(this.labHEAVYVEHICLES);
            this.panel_Sitting.Controls.Add(this.piclabHEAVYVEHICLES);
            this.panel_Sitting.Controls.Add(this.panel_VehicleSpeed_Reduce);
            this.panel_Sitting.Controls.Add(this.panel_VehicleSpeed_Add);
            this.panel_Sitting.Controls.Add(this.labVehicleSpeedText);
            this.panel_Sitting.Controls.Add(this.labAUTO);
            this.panel_Sitting.Controls.Add(this.picAUTO);
            this.panel_Sitting.Controls.Add(this.labVRCharText);
            this.panel_Sitting.Controls.Add(this.panelVRCharON);
            this.panel_Sitting.Controls.Add(this.panelVRCharOFF);
            this.panel_Sitting.Controls.Add(this.renriTro_HScroll_RRSimulation);
            this.panel_Sitting.Controls.Add(this.renriTro_HScroll_SitWalking);
            this.panel_Sitting.Controls.Add(this.panel_SitWalking_Add);
            resources.ApplyResources(this.panel_Sitting, "panel_Sitting");
            this.panel_Sitting.Name = "panel_Sitting";
            // 
            // label_RRSimulation_MAX
            // 
            resources.ApplyResources(label_RRSimulation_MAX, "label_RRSimulation_MAX");
            label_RRSimulation_MAX.BackColor = System.Drawing.Color.Transparent;
            label_RRSimulation_MAX.ForeColor = System.Drawing.Color.White;
            this.label_RRSimulation_MAX.Name = "label_RRSimulation_MAX";
            // 
            // label_RRSimulation_MIN
            // 
            resources.ApplyResources(label_RRSimulation_MIN, "label_RRSimulation_MIN");
            label_RRSimulation_MIN.BackColor = System.Drawing.Color.Transparent;
            label_RRSimulation_MIN.ForeColor = System.Drawing.Color.White;
            this.label_RRSimulation_MIN.Name = "label_RRSimulation_MIN";
            // 
            // label_VehicleSpeed_MAX
            // 
            resources.ApplyResources(label_VehicleSpeed_MAX, "label_VehicleSpeed_MAX");
            label_VehicleSpeed_MAX.BackColor = System.Drawing.Color.Transparent;
            label_VehicleSpeed_MAX.ForeColor = System.Drawing.Color.White;
            this.label_VehicleSpeed_MAX.Name = "label_VehicleSpeed_MAX";
            // 
            // label_VehicleSpeed_MIN
            // 
            resources.ApplyResources(label_VehicleSpeed_MIN, "label_VehicleSpeed_MIN");
            label_VehicleSpeed_MIN.BackColor = System.Drawing.Color.Transparent;
            label_VehicleSpeed_MIN.ForeColor = System.Drawing.Color.White;
            this.label_VehicleSpeed_MIN.Name = "label_VehicleSpeed_MIN";
            // 
            // pictureBox_RRSimulation_Hint
            // 
            this.pictureBox_RRSimulation_Hint.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.pictureBox_RRSimulation_Hint, "pictureBox_RRSimulation_Hint");
            this.pictureBox_RRSimulation_Hint.Name = "pictureBox_RRSimulation_Hint";
            this.pictureBox_RRSimulation_Hint.TabStop = false;
            // 
            // label_Quick_Drive
            // 
            resources.ApplyResources(label_Quick_Drive, "label_Quick_Drive");
            label_Quick_Drive.BackColor = System.Drawing.Color.Transparent;
            label_Quick_Drive.ForeColor = System.Drawing.Color.White;
            this.label_Quick_Drive.Name = "label_Quick_Drive";
            // 
            // picAUTO_1
            // 
            this.picAUTO_1.BackgroundImage = global::RenlaVo.Properties.Resources.tigaline;
            resources.ApplyResources(this.picAUTO_1, "picAUTO_1");
            this.picAUTO_1.Name = "picAUTO_1";
            this.picAUTO_1.TabStop = false;
            // 
            // Button_SitWalkingSpeed_Default
            // 
            this.Button_SitWalkingSpeed_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_SitWalkingSpeed_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_SitWalkingSpeed_Default.BorderSize = 2;
            this.Button_SitWalkingSpeed_Default.Controls.Add(this.label_SitWalkingSpeed_Default);
            resources.ApplyResources(Button_SitWalkingSpeed_Default, "Button_SitWalkingSpeed_Default");
            this.Button_SitWalkingSpeed_Default.Name = "Button_SitWalkingSpeed_Default";
            // 
            // label_SitWalkingSpeed_Default
            // 
            this.label_SitWalkingSpeed_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_SitWalkingSpeed_Default, "label_SitWalkingSpeed_Default");
            this.label_SitWalkingSpeed_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_SitWalkingSpeed_Default.Name = "label_SitWalkingSpeed_Default";
            this.label_SitWalkingSpeed_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_SitWalkingSpeed_Default_MouseDown);
            this.label_SitWalkingSpeed_Default.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_SitWalkingSpeed_Default.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_SitWalkingSpeed_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_SitWalkingSpeed_Default_MouseUp);
            // 
            // Button_RRSimulation_Default
            // 
            this.Button_RRSimulation_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_RRSimulation_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_RRSimulation_Default.BorderSize = 2;
            this.Button_RRSimulation_Default.Controls.Add(this.label_RRSimulation_Default);
            resources.ApplyResources(Button_RRSimulation_Default, "Button_RRSimulation_Default");
            this.Button_RRSimulation_Default.Name = "Button_RRSimulation_Default";
            // 
            // label_RRSimulation_Default
            // 
            this.label_RRSimulation_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_RRSimulation_Default, "label_RRSimulation_Default");
            this.label_RRSimulation_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_RRSimulation_Default.Name = "label_RRSimulation_Default";
            this.label_RRSimulation_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_RRSimulation_Default_MouseDown);
            this.label_RRSimulation_Default.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_RRSimulation_Default.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_RRSimulation_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_RRSimulation_Default_MouseUp);
            // 
            // renriTro_HScroll_VehicleSpeed
            // 
            this.renriTro_HScroll_VehicleSpeed.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_HScroll_VehicleSpeed.BackgroundImage = global::RenlaVo.Properties.Resources.line;
            resources.ApplyResources(this.renriTro_HScroll_VehicleSpeed, "renriTro_HScroll_VehicleSpeed");
            this.renriTro_HScroll_VehicleSpeed.Name = "renriTro_HScroll_VehicleSpeed";
            this.renriTro_HScroll_VehicleSpeed.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.renriTro_HScroll_VehicleSpeed_ScrollValueChanged);
            this.renriTro_HScroll_VehicleSpeed.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.renriTro_HScroll_VehicleSpeed_ScrollBarMouseup);
            // 
            // Button_VehicleSpeed_Default
            // 
            this.Button_VehicleSpeed_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_VehicleSpeed_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_VehicleSpeed_Default.BorderSize = 2;
            this.Button_VehicleSpeed_Default.Controls.Add(this.label_VehicleSpeed_Default);
            resources.ApplyResources(Button_VehicleSpeed_Default, "Button_VehicleSpeed_Default");
            this.Button_VehicleSpeed_Default.Name = "Button_VehicleSpeed_Default";
            // 
            // label_VehicleSpeed_Default
            // 
            this.label_VehicleSpeed_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_VehicleSpeed_Default, "label_VehicleSpeed_Default");
            this.label_VehicleSpeed_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_VehicleSpeed_Default.Name = "label_VehicleSpeed_Default";
            this.label_VehicleSpeed_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_VehicleSpeed_Default_MouseDown);
            this.label_VehicleSpeed_Default.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_VehicleSpeed_Default.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.label_VehicleSpeed_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_VehicleSpeed_Default_MouseUp);
            // 
            // panel_Quick_Drive
            // 
            this.panel_Quick_Drive.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_Quick_Drive, "panel_Quick_Drive");
            this.panel_Quick_Drive.Name = "panel_Quick_Drive";
            // 
            // panel_VehicleHub
            // 
            this.panel_VehicleHub.BackgroundImage = global::RenlaVo.Properties.Resources.icon_controller_options_help3;
            resources.ApplyResources(this.panel_VehicleHub, "panel_VehicleHub");
            this.panel_VehicleHub.Name = "panel_VehicleHub";
            // 
            // panel_SitWalking_Reduce
            // 
            this.panel_SitWalking_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.panel_SitWalking_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(this.panel_SitWalking_Reduce, "panel_SitWalking_Reduce");
            this.panel_SitWalking_Reduce.Name = "panel_SitWalking_Reduce";
            this.panel_SitWalking_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_SitWalking_Reduce_MouseDown);
            this.panel_SitWalking_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.panel_SitWalking_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.panel_SitWalking_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_SitWalking_Reduce_MouseUp);
            // 
            // labSitWalkingSpeed
            // 
            resources.ApplyResources(this.labSitWalkingSpeed, "labSitWalkingSpeed");
            this.labSitWalkingSpeed.BackColor = System.Drawing.Color.Transparent;
            this.labSitWalkingSpeed.ForeColor = System.Drawing.Color.White;
            this.labSitWalkingSpeed.Name = "labSitWalkingSpeed";
            // 
            // panel_QuickDrive_ON
            // 
            this.panel_QuickDrive_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.panel_QuickDrive_ON.Controls.Add(this.label_QuickDrive_ON);
            resources.ApplyResources(this.panel_QuickDrive_ON, "panel_QuickDrive_ON");
            this.panel_QuickDrive_ON.Name = "panel_QuickDrive_ON";
            // 
            // label_QuickDrive_ON
            // 
            this.label_QuickDrive_ON.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_QuickDrive_ON, "label_QuickDrive_ON");
            this.label_QuickDrive_ON.Name = "label_QuickDrive_ON";
            this.label_QuickDrive_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_QuickDrive_ON_MouseDown);
            this.label_QuickDrive_ON.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_QuickDrive_ON.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // panel_QuickDrive_OFF
            // 
            this.panel_QuickDrive_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.panel_QuickDrive_OFF.Controls.Add(this.label_QuickDrive_OFF);
            resources.ApplyResources(this.panel_QuickDrive_OFF, "panel_QuickDrive_OFF");
            this.panel_QuickDrive_OFF.Name = "panel_QuickDrive_OFF";
            // 
            // label_QuickDrive_OFF
            // 
            this.label_QuickDrive_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_QuickDrive_OFF, "label_QuickDrive_OFF");
            this.label_QuickDrive_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_QuickDrive_OFF.Name = "label_QuickDrive_OFF";
            this.label_QuickDrive_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_QuickDrive_OFF_MouseDown);
            this.label_QuickDrive_OFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_QuickDrive_OFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // panel_SitWalking_ON
            // 
            this.panel_SitWalking_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.panel_SitWalking_ON.Controls.Add(this.label_SitWalking_ON);
            resources.ApplyResources(this.panel_SitWalking_ON, "panel_SitWalking_ON");
            this.panel_SitWalking_ON.Name = "panel_SitWalking_ON";
            // 
            // label_SitWalking_ON
            // 
            this.label_SitWalking_ON.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_SitWalking_ON, "label_SitWalking_ON");
            this.label_SitWalking_ON.Name = "label_SitWalking_ON";
            this.label_SitWalking_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_SitWalking_ON_MouseDown);
            this.label_SitWalking_ON.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_SitWalking_ON.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // panel_SitWalking_OFF
            // 
            this.panel_SitWalking_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.panel_SitWalking_OFF.Controls.Add(this.label_SitWalking_OFF);
            resources.ApplyResources(this.panel_SitWalking_OFF, "panel_SitWalking_OFF");
            this.panel_SitWalking_OFF.Name = "panel_SitWalking_OFF";
            // 
            // label_SitWalking_OFF
            // 
            this.label_SitWalking_OFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(label_SitWalking_OFF, "label_SitWalking_OFF");
            this.label_SitWalking_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_SitWalking_OFF.Name = "label_SitWalking_OFF";
            this.label_SitWalking_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_SitWalking_OFF_MouseDown);
            this.label_SitWalking_OFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_SitWalking_OFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // labSitWalking
            // 
            resources.ApplyResources(this.labSitWalking, "labSitWalking");
            this.labSitWalking.BackColor = System.Drawing.Color.Transparent;
            this.labSitWalking.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labSitWalking.Name = "labSitWalking";
            // 
            // panel_RRSimulation_Reduce
            // 
            this.panel_RRSimulation_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.panel_RRSimulation_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(this.panel_RRSimulation_Reduce, "panel_RRSimulation_Reduce");
            this.panel_RRSimulation_Reduce.Name = "panel_RRSimulation_Reduce";
            this.panel_RRSimulation_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_RRSimulation_Reduce_MouseDown);
            this.panel_RRSimulation_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.panel_RRSimulation_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.panel_RRSimulation_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_RRSimulation_Reduce_MouseUp);
            // 
            // panel_RRSimulation_Add
            // 
            this.panel_RRSimulation_Add.BackColor = System.Drawing.Color.Transparent;
            this.panel_RRSimulation_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(this.panel_RRSimulation_Add, "panel_RRSimulation_Add");
            this.panel_RRSimulation_Add.Name = "panel_RRSimulation_Add";
            this.panel_RRSimulation_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_RRSimulation_Add_MouseDown);
            this.panel_RRSimulation_Add.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.panel_RRSimulation_Add.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.panel_RRSimulation_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_RRSimulation_Add_MouseUp);
            // 
            // labRRSimulation
            // 
            resources.ApplyResources(this.labRRSimulation, "labRRSimulation");
            this.labRRSimulation.BackColor = System.Drawing.Color.Transparent;
            this.labRRSimulation.ForeColor = System.Drawing.Color.White;
            this.labRRSimulation.Name = "labRRSimulation";
            // 
            // labAIRCRAFT
            // 
            resources.ApplyResources(this.labAIRCRAFT, "labAIRCRAFT");
            this.labAIRCRAFT.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labAIRCRAFT.Name = "labAIRCRAFT";
            // 
            // picAIRCRAFT
            // 
            this.picAIRCRAFT.BackgroundImage = global::RenlaVo.Properties.Resources.aircraftOFF;
            resources.ApplyResources(this.picAIRCRAFT, "picAIRCRAFT");
            this.picAIRCRAFT.Name = "picAIRCRAFT";
            this.picAIRCRAFT.TabStop = false;
            this.picAIRCRAFT.Click += new System.EventHandler(this.picAIRCRAFT_Click);
            this.picAIRCRAFT.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.picAIRCRAFT.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // labMOUNTS
            // 
            resources.ApplyResources(this.labMOUNTS, "labMOUNTS");
            this.labMOUNTS.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labMOUNTS.Name = "labMOUNTS";
            // 
            // picMOUNTS
            // 
            this.picMOUNTS.BackgroundImage = global::RenlaVo.Properties.Resources.mountOFF;
            resources.ApplyResources(this.picMOUNTS, "picMOUNTS");
            this.picMOUNTS.Name = "picMOUNTS";
            this.picMOUNTS.TabStop = false;
            this.picMOUNTS.Click += new System.EventHandler(this.picMOUNTS_Click);
            this.picMOUNTS.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.picMOUNTS.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // labHEAVYVEHICLES
            // 
            resources.ApplyResources(this.labHEAVYVEHICLES, "labHEAVYVEHICLES");
            this.labHEAVYVEHICLES.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labHEAVYVEHICLES.Name = "labHEAVYVEHICLES";
            // 
            // piclabHEAVYVEHICLES
            // 
            this.piclabHEAVYVEHICLES.BackgroundImage = global::RenlaVo.Properties.Resources.heavyvehicleOFF;
            resources.ApplyResources(this.piclabHEAVYVEHICLES, "piclabHEAVYVEHICLES");
            this.piclabHEAVYVEHICLES.Name = "piclabHEAVYVEHICLES";
            this.piclabHEAVYVEHICLES.TabStop = false;
            this.piclabHEAVYVEHICLES.Click += new System.EventHandler(this.piclabHEAVYVEHICLES_Click);
            this.piclabHEAVYVEHICLES.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.piclabHEAVYVEHICLES.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // panel_VehicleSpeed_Reduce
            // 
            this.panel_VehicleSpeed_Reduce.BackColor = System.Drawing.Color.Transparent;
            this.panel_VehicleSpeed_Reduce.BackgroundImage = global::RenlaVo.Properties.Resources.reduce_release;
            resources.ApplyResources(this.panel_VehicleSpeed_Reduce, "panel_VehicleSpeed_Reduce");
            this.panel_VehicleSpeed_Reduce.Name = "panel_VehicleSpeed_Reduce";
            this.panel_VehicleSpeed_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_VehicleSpeed_Reduce_MouseDown);
            this.panel_VehicleSpeed_Reduce.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.panel_VehicleSpeed_Reduce.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.panel_VehicleSpeed_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_VehicleSpeed_Reduce_MouseUp);
            // 
            // panel_VehicleSpeed_Add
            // 
            this.panel_VehicleSpeed_Add.BackColor = System.Drawing.Color.Transparent;
            this.panel_VehicleSpeed_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(this.panel_VehicleSpeed_Add, "panel_VehicleSpeed_Add");
            this.panel_VehicleSpeed_Add.Name = "panel_VehicleSpeed_Add";
            this.panel_VehicleSpeed_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_VehicleSpeed_Add_MouseDown);
            this.panel_VehicleSpeed_Add.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.panel_VehicleSpeed_Add.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.panel_VehicleSpeed_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_VehicleSpeed_Add_MouseUp);
            // 
            // labVehicleSpeedText
            // 
            resources.ApplyResources(this.labVehicleSpeedText, "labVehicleSpeedText");
            this.labVehicleSpeedText.BackColor = System.Drawing.Color.Transparent;
            this.labVehicleSpeedText.ForeColor = System.Drawing.Color.White;
            this.labVehicleSpeedText.Name = "labVehicleSpeedText";
            // 
            // labAUTO
            // 
            resources.ApplyResources(this.labAUTO, "labAUTO");
            this.labAUTO.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labAUTO.Name = "labAUTO";
            // 
            // picAUTO
            // 
            this.picAUTO.BackgroundImage = global::RenlaVo.Properties.Resources.autoOFF;
            resources.ApplyResources(this.picAUTO, "picAUTO");
            this.picAUTO.Name = "picAUTO";
            this.picAUTO.TabStop = false;
            this.picAUTO.Click += new System.EventHandler(this.picAUTO_Click);
            this.picAUTO.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.picAUTO.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // labVRCharText
            // 
            resources.ApplyResources(this.labVRCharText, "labVRCharText");
            this.labVRCharText.BackColor = System.Drawing.Color.Transparent;
            this.labVRCharText.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labVRCharText.Name = "labVRCharText";
            // 
            // panelVRCharON
            // 
            this.panelVRCharON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.panelVRCharON.Controls.Add(this.labVRCharON);
            resources.ApplyResources(this.panelVRCharON, "panelVRCharON");
            this.panelVRCharON.Name = "panelVRCharON";
            // 
            // labVRCharON
            // 
            this.labVRCharON.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labVRCharON, "labVRCharON");
            this.labVRCharON.Name = "labVRCharON";
            this.labVRCharON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labVRCharON_MouseDown);
            this.labVRCharON.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.labVRCharON.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // panelVRCharOFF
            // 
            this.panelVRCharOFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.panelVRCharOFF.Controls.Add(this.labVRCharOFF);
            resources.ApplyResources(this.panelVRCharOFF, "panelVRCharOFF");
            this.panelVRCharOFF.Name = "panelVRCharOFF";
            // 
            // labVRCharOFF
            // 
            this.labVRCharOFF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labVRCharOFF, "labVRCharOFF");
            this.labVRCharOFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.labVRCharOFF.Name = "labVRCharOFF";
            this.labVRCharOFF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labVRCharOFF_MouseDown);
            this.labVRCharOFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.labVRCharOFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // renriTro_HScroll_RRSimulation
            // 
            this.renriTro_HScroll_RRSimulation.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_HScroll_RRSimulation.BackgroundImage = global::RenlaVo.Properties.Resources.line;
            resources.ApplyResources(this.renriTro_HScroll_RRSimulation, "renriTro_HScroll_RRSimulation");
            this.renriTro_HScroll_RRSimulation.Name = "renriTro_HScroll_RRSimulation";
            this.renriTro_HScroll_RRSimulation.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.renriTro_HScroll_RRSimulation_ScrollValueChanged);
            this.renriTro_HScroll_RRSimulation.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.renriTro_HScroll_RRSimulation_ScrollBarMouseup);
            // 
            // renriTro_HScroll_SitWalking
            // 
            this.renriTro_HScroll_SitWalking.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.renriTro_HScroll_SitWalking, "renriTro_HScroll_SitWalking");
            this.renriTro_HScroll_SitWalking.Name = "renriTro_HScroll_SitWalking";
            this.renriTro_HScroll_SitWalking.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.renriTro_HScroll_SitWalking_ScrollValueChanged);
            this.renriTro_HScroll_SitWalking.ScrollBarMouseup += new Gateway.ScrollBarMouseupHandle(this.renriTro_HScroll_SitWalking_ScrollBarMouseup);
            // 
            // panel_SitWalking_Add
            // 
            this.panel_SitWalking_Add.BackColor = System.Drawing.Color.Transparent;
            this.panel_SitWalking_Add.BackgroundImage = global::RenlaVo.Properties.Resources.add_release;
            resources.ApplyResources(this.panel_SitWalking_Add, "panel_SitWalking_Add");
            this.panel_SitWalking_Add.Name = "panel_SitWalking_Add";
            this.panel_SitWalking_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_SitWalking_Add_MouseDown);
            this.panel_SitWalking_Add.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.panel_SitWalking_Add.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.panel_SitWalking_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_SitWalking_Add_MouseUp);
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
            this.Game_List_VScroll.ScrollBar_Length_Percent = 20;
            this.Game_List_VScroll.Value = 0;
            this.Game_List_VScroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Game_List_VScroll_ScrollValueChanged);
            // 
            // panel_Recommend_Games_List
            // 
            resources.ApplyResources(this.panel_Recommend_Games_List, "panel_Recommend_Games_List");
            this.panel_Recommend_Games_List.Name = "panel_Recommend_Games_List";
            // 
            // panel_Button_Scan_And_Add
            // 
            this.panel_Button_Scan_And_Add.BackColor = System.Drawing.Color.Transparent;
            this.panel_Button_Scan_And_Add.Controls.Add(this.Button_Delete_Game);
            this.panel_Button_Scan_And_Add.Controls.Add(this.Button_Add_Game);
            this.panel_Button_Scan_And_Add.Controls.Add(this.Button_Scan_Games);
            resources.ApplyResources(this.panel_Button_Scan_And_Add, "panel_Button_Scan_And_Add");
            this.panel_Button_Scan_And_Add.Name = "panel_Button_Scan_And_Add";
            // 
            // Button_Delete_Game
            // 
            this.Button_Delete_Game.BackColor = System.Drawing.Color.FromArgb(51, 77, 77, 77);
            this.Button_Delete_Game.BorderColor = System.Drawing.Color.FromArgb(70, 80, 86);
            this.Button_Delete_Game.BorderSize = 1;
            this.Button_Delete_Game.Controls.Add(this.label_Delete_Game);
            this.Button_Delete_Game.Controls.Add(this.pictureBox_Delete_Game);
            resources.ApplyResources(Button_Delete_Game, "Button_Delete_Game");
            this.Button_Delete_Game.Name = "Button_Delete_Game";
            this.Button_Delete_Game.Click += new System.EventHandler(this.Delete_Click);
            this.Button_Delete_Game.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.Button_Delete_Game.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Delete_Game
            // 
            resources.ApplyResources(label_Delete_Game, "label_Delete_Game");
            label_Delete_Game.BackColor = System.Drawing.Color.Transparent;
            label_Delete_Game.ForeColor = System.Drawing.Color.White;
            this.label_Delete_Game.Name = "label_Delete_Game";
            this.label_Delete_Game.Click += new System.EventHandler(this.Delete_Click);
            this.label_Delete_Game.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_Delete_Game.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
        }
    }
}
