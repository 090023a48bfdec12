/*
 * Shows a compact view of controller options that the user cannot change. The constructor reads a
 * ControllerOptionsModel and sets the two speed scrolls. It then repaints each ON/OFF label pair
 * to match its flag and sizes the vertical scrollbar from how much taller the content panel is
 * than its masking panel. Last, it disables the content panel's direct children. The mouse-wheel
 * handler moves the content panel inside the mask and keeps the scrollbar's Value between 0 and
 * 100.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PrisaVik;

namespace Gateway
{
    public partial class Controller_Option_Form_Mini : Form
    {
        /// <summary>
        /// Win32 import used by FlushMemory; passing -1 for both sizes asks Windows to trim as much
        /// of the process working set as it can.
        /// </summary>
        [DllImportAttribute("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
        /// <summary>
        /// Windows reads CreateParams when it creates the window handle, so this extended style
        /// applies only to windows created after the override is in place.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED

                return cp;
            }
        }//避免閃爍
        // 清理記憶體
        private static void FlushMemory()
        {
            GC.Collect();//強制對所有代(generation)進行記憶體回收
            GC.WaitForPendingFinalizers();//掛起當前線程，來等待垃圾回收器完成清理資源

            // The kernel32 call is made only on NT-family Windows.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);//釋放物理記憶體
            }
        }

        public Controller_Option_Form_Mini(ControllerOptionsModel controllerOptions)
        {
            InitializeComponent();
            // Both scrolls get the same 20 and 5 bounds before any value is applied.
            Mapping_Speed_Scroll.SetMaxAndMin(20, 5);
            // The model's mapping speed is stored at one tenth of the scroll's scale, so a model
            // value of 1 becomes 10. That is the same position the default label's MouseDown sets.
            Mapping_Speed_Scroll.Value = controllerOptions.Motion_Mapping_Speed * 10;
            Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
            Speed_K_Scroll.SetMaxAndMin(20, 5);
            // Unlike the mapping speed, the forward sensitivity goes into its scroll without
            // scaling.
            Speed_K_Scroll.Value = controllerOptions.Forward_Sensitivity;
            Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
            // Each flag picks one method of a pair, so exactly one label in each ON/OFF pair ends
            // up highlighted.
            if (controllerOptions.Lateral_Fun)
            {
                Lateral_ON_Type_1();
            }
            else
            {
                Lateral_OFF();
            }
            if (controllerOptions.Back_Fun)
            {
                Back_ON();
            }
            else
            {
                Back_OFF();
            }
            if (controllerOptions.CCS_Fun)
            {
                CCS_ON();
            }
            else
            {
                CCS_OFF();
            }
            if (controllerOptions.Mark_Fun)
            {
                BodyDirection_ON();
            }
            else
            {
                BodyDirection_OFF();
            }

            // AutoSize lets the panel grow to fit its children before its height is compared with
            // the mask.
            panel_Recommend_Games_List.AutoSize = true;
            if (panel_Recommend_Games_List.Height > panel_game_List_masking.Size.Height)
            {
                // The thumb length is the visible share of the content, using integer division.
                // For example, a 300-pixel mask over a 600-pixel panel gives 50.
                Game_List_VScroll.ScrollBar_Length_Percent = panel_game_List_masking.Size.Height * 100 / panel_Recommend_Games_List.Size.Height;
                Game_List_VScroll.Visible = true;
            }
            else
            {
                Game_List_VScroll.Visible = false;
            }
            Game_List_VScroll.Value = 0;

            Focus();

            // Only direct children of the content panel are visited here.
            foreach (Control c in panel_Recommend_Games_List.Controls)
            {
                c.Enabled = false;
            }
        }

        private void label_Mapping_Speed_Default_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Mapping_Speed_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Releasing the mouse restores the normal colors that the designer gives the default
        /// button and label.
        /// </summary>
        private void label_Mapping_Speed_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Mapping_Speed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Mapping_Speed_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Pressing shows dimmer pressed colors and resets the mapping-speed scroll to 10.
        /// </summary>
        private void label_Mapping_Speed_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Mapping_Speed_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Mapping_Speed_Default.ForeColor = Color.FromArgb(14, 117, 138);
            Mapping_Speed_Scroll.Value = 10;
            Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
        }

        /// <summary>
        /// In every pair method, the active label gets a cyan background with black text and the
        /// other gets a grey background with cyan text. All four properties are set each time, so
        /// the pair stays consistent whatever state it was in before.
        /// </summary>
        private void Lateral_ON_Type_1()
        {
            label_Lateral_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Lateral_ON.ForeColor = Color.Black;
            label_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Lateral_OFF()
        {
            label_Lateral_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Lateral_OFF.ForeColor = Color.Black;
            label_Lateral_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_ON.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Back_ON()
        {
            label_Back_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Back_ON.ForeColor = Color.Black;
            label_Back_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Back_OFF.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Back_OFF()
        {
            label_Back_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Back_OFF.ForeColor = Color.Black;
            label_Back_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Back_ON.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void CCS_ON()
        {
            label_CCS_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_CCS_ON.ForeColor = Color.Black;
            label_CCS_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_CCS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void CCS_OFF()
        {
            label_CCS_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_CCS_OFF.ForeColor = Color.Black;
            label_CCS_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_CCS_ON.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// This paints the Mark_Fun label pair; the model's Mark_Fun flag selects it.
        /// </summary>
        private void BodyDirection_ON()
        {
            label_Mark_Fun_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Mark_Fun_ON.ForeColor = Color.Black;
            label_Mark_Fun_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Mark_Fun_OFF.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void BodyDirection_OFF()
        {
            label_Mark_Fun_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Mark_Fun_OFF.ForeColor = Color.Black;
            label_Mark_Fun_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Mark_Fun_ON.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// The panel's Y is 0 at the top and negative once it is scrolled down. It is clamped
        /// between 0 and (mask height − panel height), with the scrollbar pinned to 0 or 100 at the
        /// two ends.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (panel_Recommend_Games_List.Location.Y + e.Delta > 0)
            {
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, 0);
                Game_List_VScroll.Value = 0;
            }
            else if (panel_Recommend_Games_List.Location.Y + e.Delta < panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height)
            {
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height);
                Game_List_VScroll.Value = 100;
            }
            else
            {
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_Recommend_Games_List.Location.Y + e.Delta);
                // The scroll percentage is the offset's share of the scrollable range. For
                // example, with a 300-pixel mask, a 600-pixel panel, Y at 0 and a Delta of −120, Y
                // becomes −120 and Value becomes 120*100/300 = 40.
                Game_List_VScroll.Value = Math.Abs(panel_Recommend_Games_List.Location.Y * (100) / (panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height));
            }
        }

        /// <summary>
        /// A shared hover handler that shows the hand cursor over clickable panels; MouseLeave sets
        /// it back.
        /// </summary>
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
    }
}
