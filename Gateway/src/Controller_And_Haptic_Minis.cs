/*
 * Shows the four haptic intensity rows (controller vibration, lateral, backward, cruise) of an
 * HapticC2Model in a borderless, scrollable form, alongside the master haptic on/off pair. The
 * constructor sets each slider's range, copies the model's levels into the sliders, and hands the
 * model to Haptic_Controls_Update. That method sets the ON/OFF labels, the status icons and the
 * Test buttons. If the module is off, it shows a mask over the rows instead. Once that is done,
 * the constructor sizes the vertical scroll bar and disables every control inside the content
 * panel. Panel1_MouseWheel moves that panel inside its masking panel and keeps the scroll bar
 * value in step as a 0–100 percentage.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using IxviLio;
using PrisaVik;
using System.Runtime.InteropServices;
using Gateway.Properties;

namespace Gateway
{
    public partial class Controller_And_Haptic_Minis : Form
    {
        /// <summary>
        /// Win32 call that FlushMemory uses to trim the process working set; passing -1 for both
        /// sizes asks Windows to remove as many pages as it can.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]

        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
        /// <summary>
        /// Pressed and released images for the add and reduce buttons, loaded once from the
        /// resources so the same instances are reused.
        /// </summary>
        Image Add_Normal = Resources.add_release;
        Image Add_Press = Resources.add_press;
        Image Reduce_Normal = Resources.reduce_release;
        Image Reduce_Press = Resources.reduce_press;
        System.Windows.Forms.Timer VR_Synchronise_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Status icons shown beside each row: the "on" image for a nonzero level and the "off"
        /// image for level 0.
        /// </summary>
        Image image_haptic_fun_on = Resources.haptic_fun_on;
        Image image_haptic_fun_off = Resources.haptic_fun_off;

        ContextMenuStrip menuStrip = new ContextMenuStrip();
        ToolStripMenuItem controller_item = new ToolStripMenuItem();
        ToolStripMenuItem haptic_item = new ToolStripMenuItem();

        /// <summary>
        /// Semi-opaque overlay in the page background colour, placed over the intensity rows while
        /// the haptic module is switched off.
        /// </summary>
        MaskLayer maskLayer = new MaskLayer(Color.FromArgb(24, 40, 53), 200);
        bool Page_in_Haptic;
        /// <summary>
        /// Nothing else reads the model after construction, so the displayed values are a snapshot
        /// of it taken when the form is built.
        /// </summary>
        public Controller_And_Haptic_Minis(HapticC2Model hapticC2Model)
        {
            this.Page_in_Haptic = true;
            InitializeComponent();

            // Every slider gets the range 0 to 6 before any level from the model is assigned to
            // it.
            haptic_controller_vibration_Scroll.SetMaxAndMin(6, 0);
            haptic_lateral_Scroll.SetMaxAndMin(6, 0);
            haptic_back_Scroll.SetMaxAndMin(6, 0);
            haptic_cruise_Scroll.SetMaxAndMin(6, 0);

            // The mask starts 40 pixels down and is 4 pixels narrower than the panel, so it covers
            // the rows below the master switch and leaves a 2-pixel margin on each side. It is
            // added last and brought to front so it sits above every row, then starts hidden.
            maskLayer.Location = new System.Drawing.Point(2, 40);
            maskLayer.Size = new Size(panel_Recommend_Games_List.Size.Width - 4, 300);
            panel_Recommend_Games_List.Controls.Add(maskLayer);
            maskLayer.BringToFront();
            maskLayer.Visible = false;

            // Value is assigned and then passed to SetValue again, for each of the four sliders in
            // turn.
            haptic_controller_vibration_Scroll.Value = hapticC2Model.Haptic_Module_by_VR_Controller_Level;
            haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);

            haptic_lateral_Scroll.Value = hapticC2Model.Haptic_Module_by_Lateral_Level;
            haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);

            haptic_back_Scroll.Value = hapticC2Model.Haptic_Module_by_Backward_Level;
            haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);

            haptic_cruise_Scroll.Value = hapticC2Model.Haptic_Module_by_Cruise_Level;
            haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);


            controller_item.Text = "Mini First Use Video Guide";
            controller_item.Click += Controller_item_Click;
            haptic_item.Text = "Mini Module First Use Video Guide";
            haptic_item.Click += Haptic_item_Click;




            // Runs after the sliders are filled, so the ON/OFF state it sets matches the levels
            // just shown.
            Haptic_Controls_Update(hapticC2Model);



            toolTip.SetToolTip(label_controller_vibration_Test, "  Click to test the current vibration intensity for 3 seconds.");
            toolTip.SetToolTip(label_haptic_lateral_Test, "  Click to test the current vibration intensity for 3 seconds.");
            toolTip.SetToolTip(label_haptic_back_Test, "  Click to test the current vibration intensity for 3 seconds.");
            toolTip.SetToolTip(label_haptic_cruise_Test, "  Click to test the current vibration intensity for 3 seconds.");


            // With OwnerDraw on, ToolTip_Draw paints every tip, so the BackColor and ForeColor
            // given to the tooltip in the designer are used.
            toolTip.OwnerDraw = true;
            toolTip.Draw += ToolTip_Draw;

            if (Page_in_Haptic == true)
            {
                panel_Recommend_Games_List.Visible = Page_in_Haptic;
            }

            // AutoSize lets the panel grow to fit its rows, so its height can be compared with the
            // visible masking area. Example: masking 400 and panel 800 give a thumb of 400*100/800
            // = 50 percent. With integer division, a panel 3 times the mask's height gives 33. If
            // the panel fits, the scroll bar is hidden.
            panel_Recommend_Games_List.AutoSize = true;
            if (panel_Recommend_Games_List.Height > panel_game_List_masking.Size.Height)
            {
                Game_List_VScroll.ScrollBar_Length_Percent = panel_game_List_masking.Size.Height * 100 / panel_Recommend_Games_List.Size.Height;
                Game_List_VScroll.Visible = true;
            }
            else
            {
                Game_List_VScroll.Visible = false;
            }
            Game_List_VScroll.Value = 0;
            this.Focus();

            // This runs after Haptic_Controls_Update, so every control in the panel ends disabled
            // whatever that method set. That includes the mask layer and each Test button.
            foreach (Control c in panel_Recommend_Games_List.Controls)
            {
                c.Enabled = false;
            }
        }

        /// <summary>
        /// Passes the guide URL constant to Process.Start, which hands it to the shell to open.
        /// </summary>
        private void Haptic_item_Click(object sender, EventArgs e)
        {
            Process.Start(ComUtility.RENRITRO_HAPTIC_FEEDBACK_FIRST_USE_GUIDE_VIDEO_URL);
        }

        private void Controller_item_Click(object sender, EventArgs e)
        {
            Process.Start(ComUtility.RENRITRO_WALK_C_FIRST_USE_GUIDE_VIDEO_URL);
        }


        /// <summary>
        /// Draws the default background, border and text using the tooltip's own colours.
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.Default);
        }


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Makes Windows paint this window and all its child controls together off screen,
                // which cuts flicker when the overlapping transparent controls repaint.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }
        /// <summary>
        /// Forces a full collection and runs finalizers first, so memory they free is released
        /// before the working set is trimmed. The trim is attempted only on NT-based Windows.
        /// </summary>
        private static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }


        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the panel's Y position between 0 and (mask height − panel height) and maps it to a
        /// 0–100 scroll value. Example: mask 400, panel 800, Y −100 and a wheel delta of −120 give
        /// −220, which is within range. The scroll value is then |−220*100/400| = 55. From Y −350
        /// the same delta gives −470, which is clamped to −400 and a value of 100. A wheel delta
        /// that would push Y above 0 pins the panel to 0 and the value to 0.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (panel_Recommend_Games_List.Location.Y + e.Delta > 0)
            {
                panel_Recommend_Games_List.Location = new System.Drawing.Point(panel_Recommend_Games_List.Location.X, 0);
                Game_List_VScroll.Value = 0;
            }
            else if (panel_Recommend_Games_List.Location.Y + e.Delta < panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height)
            {
                panel_Recommend_Games_List.Location = new System.Drawing.Point(panel_Recommend_Games_List.Location.X, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height);
                Game_List_VScroll.Value = 100;
            }
            else
            {
                panel_Recommend_Games_List.Location = new System.Drawing.Point(panel_Recommend_Games_List.Location.X, panel_Recommend_Games_List.Location.Y + e.Delta);
                Game_List_VScroll.Value = Math.Abs((panel_Recommend_Games_List.Location.Y * 100) / (panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height));
            }
        }
        /// <summary>
        /// Shared hover handlers that switch the form's cursor to a hand and back.
        /// </summary>
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }






        /// <summary>
        /// With the module on, the ON label gets the highlighted colours, the OFF label gets the
        /// dim ones and the mask is hidden. Each of the four rows is then judged on its own: level
        /// 0 gives the "off" icon, grey "OFF" text and a dimmed, disabled Test button. Any other
        /// level gives the "on" icon, white "ON" text and an enabled Test button. With the module
        /// off, only the two labels swap colours and the mask is shown. The row icons and Test
        /// buttons keep their previous state underneath the mask.
        /// </summary>
        private void Haptic_Controls_Update(HapticC2Model hapticC2Model)
        {
            if (hapticC2Model.Haptic_Moudle_Enable == true)
            {
                maskLayer.Visible = false;
                label_Haptic_Feekback_ON.ForeColor = Color.Black;
                label_Haptic_Feekback_ON.BackColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_OFF.ForeColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(77, 77, 77);

                if (hapticC2Model.Haptic_Module_by_VR_Controller_Level == 0)
                {
                    label_haptic_controller_vibration_status.Image = image_haptic_fun_off;
                    label_haptic_controller_vibration_status.ForeColor = Color.FromArgb(82, 94, 104);
                    label_haptic_controller_vibration_status.Text = "OFF";
                    Button_controller_vibration_Test.BorderColor = Color.FromArgb(19, 79, 95);
                    Button_controller_vibration_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                    label_controller_vibration_Test.ForeColor = Color.FromArgb(19, 79, 95);
                    Button_controller_vibration_Test.Enabled = false;
                }
                else
                {
                    label_haptic_controller_vibration_status.Image = image_haptic_fun_on;
                    label_haptic_controller_vibration_status.ForeColor = Color.White;
                    label_haptic_controller_vibration_status.Text = "ON";
                    Button_controller_vibration_Test.BorderColor = Color.FromArgb(5, 195, 222);
                    Button_controller_vibration_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                    label_controller_vibration_Test.ForeColor = Color.FromArgb(5, 195, 222);
                    Button_controller_vibration_Test.Enabled = true;
                }
                if (hapticC2Model.Haptic_Module_by_Lateral_Level == 0)
                {
                    label_haptic_lateral_status.Image = image_haptic_fun_off;
                    label_haptic_lateral_status.ForeColor = Color.FromArgb(82, 94, 104);
                    label_haptic_lateral_status.Text = "OFF";
                    Button_haptic_lateral_Test.BorderColor = Color.FromArgb(19, 79, 95);
                    Button_haptic_lateral_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                    label_haptic_lateral_Test.ForeColor = Color.FromArgb(19, 79, 95);
                    Button_haptic_lateral_Test.Enabled = false;
                }
                else
                {
                    label_haptic_lateral_status.Image = image_haptic_fun_on;
                    label_haptic_lateral_status.ForeColor = Color.White;
                    label_haptic_lateral_status.Text = "ON";
                    Button_haptic_lateral_Test.BorderColor = Color.FromArgb(5, 195, 222);
                    Button_haptic_lateral_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                    label_haptic_lateral_Test.ForeColor = Color.FromArgb(5, 195, 222);
                    Button_haptic_lateral_Test.Enabled = true;
                }
                if (hapticC2Model.Haptic_Module_by_Backward_Level == 0)
                {
                    label_haptic_back_status.Image = image_haptic_fun_off;
                    label_haptic_back_status.ForeColor = Color.FromArgb(82, 94, 104);
                    label_haptic_back_status.Text = "OFF";
                    Button_haptic_back_Test.BorderColor = Color.FromArgb(19, 79, 95);
                    Button_haptic_back_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                    label_haptic_back_Test.ForeColor = Color.FromArgb(19, 79, 95);
                    Button_haptic_back_Test.Enabled = false;
                }
                else
                {
                    label_haptic_back_status.Image = image_haptic_fun_on;
                    label_haptic_back_status.ForeColor = Color.White;
                    label_haptic_back_status.Text = "ON";
                    Button_haptic_back_Test.BorderColor = Color.FromArgb(5, 195, 222);
                    Button_haptic_back_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                    label_haptic_back_Test.ForeColor = Color.FromArgb(5, 195, 222);
                    Button_haptic_back_Test.Enabled = true;
                }
                if (hapticC2Model.Haptic_Module_by_Cruise_Level == 0)
                {
                    label_haptic_cruise_status.Image = image_haptic_fun_off;
                    label_haptic_cruise_status.ForeColor = Color.FromArgb(82, 94, 104);
                    label_haptic_cruise_status.Text = "OFF";
                    Button_haptic_cruise_Test.BorderColor = Color.FromArgb(19, 79, 95);
                    Button_haptic_cruise_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                    label_haptic_cruise_Test.ForeColor = Color.FromArgb(19, 79, 95);
                    Button_haptic_cruise_Test.Enabled = false;
                }
                else
                {
                    label_haptic_cruise_status.Image = image_haptic_fun_on;
                    label_haptic_cruise_status.ForeColor = Color.White;
                    label_haptic_cruise_status.Text = "ON";
                    Button_haptic_cruise_Test.BorderColor = Color.FromArgb(5, 195, 222);
                    Button_haptic_cruise_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                    label_haptic_cruise_Test.ForeColor = Color.FromArgb(5, 195, 222);
                    Button_haptic_cruise_Test.Enabled = true;
                }
            }
            else
            {
                label_Haptic_Feekback_OFF.ForeColor = Color.Black;
                label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_ON.ForeColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_ON.BackColor = Color.FromArgb(77, 77, 77);
                maskLayer.Visible = true;
            }
        }

    }
}
