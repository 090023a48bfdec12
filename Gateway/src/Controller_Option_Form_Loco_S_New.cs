/*
 * Loads a controller options model into a form of sliders and ON/OFF labels, then disables every
 * control in the list so the page only displays the values. The constructor shifts each stored
 * number into slider units, and paired ON/OFF helpers recolor each feature row. The list panel
 * sits inside a masking panel and can be taller than it. The custom vertical scroll bar and the
 * mouse wheel both move it through the same state: the list panel's Y location and the scroll
 * bar's Value on a 0 to 100 scale. Each handler writes both, so the two stay in step.
 */
using RenlaVo;
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Gateway
{
    public partial class Controller_Option_Form_Loco_S_New : Form
    {
        public static bool VR_Update = false;
        /// <summary>
        /// Enabled and disabled images for the add and reduce buttons. The ON and OFF helpers swap
        /// between them.
        /// </summary>
        private Image Add_Normal = Properties.Resources.add_release;
        private Image Add_Disable = Properties.Resources.add_disable;
        private Image Reduce_Normal = Properties.Resources.reduce_release;
        private Image Reduce_Disable = Properties.Resources.reduce_disable;

        /// <summary>
        /// The order inside matters: slider values and row colors are set first, then the list is
        /// measured for scrolling, and only at the end is every list control disabled.
        /// </summary>
        public Controller_Option_Form_Loco_S_New(ControllerOptionsModel controllerOptions)
        {
            InitializeComponent();
            // The wheel handler is attached to the masking panel here in code, not in the designer
            // file.
            panel_game_List_masking.MouseWheel += new MouseEventHandler(Panel1_MouseWheel);

            // Scroll Data 
            Mapping_Speed_Scroll.SetMaxAndMin(20, 5);
            // The stored mapping speed is multiplied by 10 after the limits 20 and 5 are set. For
            // example, a stored 1 becomes 10 on this slider.
            Mapping_Speed_Scroll.Value = (controllerOptions.Motion_Mapping_Speed * 10);
            Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);

            // Each sensitivity is shifted by 10 into slider units. A stored sensitivity of -3
            // shows as 7, and a stored 0 shows as 10.
            Speed_K_Scroll.Value = controllerOptions.Forward_Sensitivity + 10;
            Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);

            Lateral_Scroll.Value = controllerOptions.Lateral_Sensitivity + 10;
            Lateral_Scroll.SetValue(Lateral_Scroll.Value);

            Back_Scroll.Value = controllerOptions.Back_Sensitivity + 10;
            Back_Scroll.SetValue(Back_Scroll.Value);

            CCS_Scroll.Value = controllerOptions.CCS_Sensitivity + 10;
            CCS_Scroll.SetValue(CCS_Scroll.Value);

            // ON/OFF Data
            if (controllerOptions.Lateral_Fun)
            {
                // Each stored flag picks one helper of an ON/OFF pair. That helper paints the
                // switch labels and either enables or greys out the matching slider, default
                // button and add/reduce buttons.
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

            // The body direction row has no slider, so its helpers only recolor the switch and
            // toggle the row's title label.
            if (controllerOptions.Body_Driection)
            {
                BodyDirection_ON();
            }
            else
            {
                BodyDirection_OFF();
            }

            // AutoSize is turned on before the height is read, so the comparison below uses the
            // height fitted to the child controls.
            panel_Recommend_Games_List.AutoSize = true;
            if (panel_Recommend_Games_List.Height > panel_game_List_masking.Size.Height)
            {
                // The thumb length is the visible share of the list, in integer percent. With a
                // 300 pixel mask and a 600 pixel list this is 30000 / 600 = 50. This branch runs
                // only when the list is taller than the mask, so the divisor is never zero.
                Game_List_VScroll.ScrollBar_Length_Percent = ((panel_game_List_masking.Size.Height * 100) / panel_Recommend_Games_List.Size.Height);
                Game_List_VScroll.Visible = true;
            }
            else
            {
                Game_List_VScroll.Visible = false;
            }
            // The view starts at the top, which matches the list panel's Y of 0.
            Game_List_VScroll.Value = 0;
            this.Focus();

            // This runs after the ON helpers have set Enabled to true, so it overrides them. Every
            // control in the list ends up disabled but keeps the ON or OFF colors already painted.
            foreach (Control ctrl in panel_Recommend_Games_List.Controls)
            {
                ctrl.Enabled = false;
            }
        }

        /// <summary>
        /// 0x02000000 adds the Win32 WS_EX_COMPOSITED extended style. This paints the window and
        /// its children double-buffered, which reduces flicker when the list panel moves.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        #region FUNCTION
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process,
                                                    Int32 minSize,
                                                    Int32 maxSize);
        /// <summary>
        /// Forces a full collection and waits for finalizers. On NT-based Windows it then calls
        /// SetProcessWorkingSetSize with -1 for both sizes, which asks the OS to trim the process
        /// working set.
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

        /// <summary>
        /// Highlights ON as the active choice: cyan background and black text, while OFF gets grey
        /// with cyan text. It restores white row text and the normal default-button colors, and
        /// enables the slider and the add and reduce buttons.
        /// </summary>
        private void Lateral_ON_Type_1()
        {
            label_Lateral_ON.BackColor = ColorTranslator.FromHtml("#05C3DE");
            label_Lateral_ON.ForeColor = ColorTranslator.FromHtml("#000000");
            label_Lateral_OFF.BackColor = ColorTranslator.FromHtml("#4D4D4D");
            label_Lateral_OFF.ForeColor = ColorTranslator.FromHtml("#05C3DE");

            label_Lateral.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
            label_Lateral.Enabled = true;

            label_Lateral_Diff.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
            label_Lateral_Easy.ForeColor = ColorTranslator.FromHtml("#FFFFFF");

            Lateral_Scroll.SetEnable();
            Lateral_Scroll.Enabled = true;

            Button_Lateral_Default.BorderColor = ColorTranslator.FromHtml("#05C3DE");
            // This 8-digit hex string is read as ARGB. 0x33 is an alpha of 51, the same
            // translucent cyan the designer gives the default buttons.
            Button_Lateral_Default.BackColor = ColorTranslator.FromHtml("#3305C3DE"); ;
            label_Lateral_Default.ForeColor = ColorTranslator.FromHtml("#05C3DE");
            Button_Lateral_Default.Enabled = true;

            Button_Lateral_Add.BackgroundImage = Add_Normal;
            Button_Lateral_Add.Enabled = true;

            Button_Lateral_Reduce.BackgroundImage = Reduce_Normal;
            Button_Lateral_Reduce.Enabled = true;
        }

        /// <summary>
        /// Mirror of the ON helper. OFF gets the cyan highlight, and the row is dimmed to #525E68
        /// text. The default button turns dark teal with an alpha of 12 (0x0C), and the slider and
        /// add and reduce buttons are disabled with the disabled images.
        /// </summary>
        private void Lateral_OFF()
        {
            label_Lateral_OFF.BackColor = ColorTranslator.FromHtml("#05C3DE");
            label_Lateral_OFF.ForeColor = ColorTranslator.FromHtml("#000000");
            label_Lateral_ON.BackColor = ColorTranslator.FromHtml("#4D4D4D");
            label_Lateral_ON.ForeColor = ColorTranslator.FromHtml("#05C3DE");

            label_Lateral.ForeColor = ColorTranslator.FromHtml("#525E68");
            label_Lateral.Enabled = false;

            label_Lateral_Diff.ForeColor = ColorTranslator.FromHtml("#525E68");
            label_Lateral_Easy.ForeColor = ColorTranslator.FromHtml("#525E68");

            Lateral_Scroll.SetDisable();
            Lateral_Scroll.Enabled = false;

            Button_Lateral_Default.BorderColor = ColorTranslator.FromHtml("#134F5F");
            Button_Lateral_Default.BackColor = ColorTranslator.FromHtml("#0C05C3DE");
            label_Lateral_Default.ForeColor = ColorTranslator.FromHtml("#134F5F");
            Button_Lateral_Default.Enabled = false;

            Button_Lateral_Add.BackgroundImage = Add_Disable;
            Button_Lateral_Add.Enabled = false;
            
            Button_Lateral_Reduce.BackgroundImage = Reduce_Disable;
            Button_Lateral_Reduce.Enabled = false;
        }

        /// <summary>
        /// Same pattern as the lateral ON helper, applied to the back row's controls.
        /// </summary>
        private void Back_ON()
        {
            label_Back_ON.BackColor = ColorTranslator.FromHtml("#05C3DE");
            label_Back_ON.ForeColor = ColorTranslator.FromHtml("#000000");
            label_Back_OFF.BackColor = ColorTranslator.FromHtml("#4D4D4D");
            label_Back_OFF.ForeColor = ColorTranslator.FromHtml("#05C3DE");

            label_Back.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
            label_Back.Enabled = true;

            label_Back_Diff.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
            label_Back_Easy.ForeColor = ColorTranslator.FromHtml("#FFFFFF");

            Back_Scroll.SetEnable();
            Back_Scroll.Enabled = true;

            Button_Back_Default.BorderColor = ColorTranslator.FromHtml("#05C3DE");
            Button_Back_Default.BackColor = ColorTranslator.FromHtml("#3305C3DE"); ;
            label_Back_Default.ForeColor = ColorTranslator.FromHtml("#05C3DE");
            Button_Back_Default.Enabled = true;

            Button_Back_Add.BackgroundImage = Add_Normal;
            Button_Back_Add.Enabled = true;

            Button_Back_Reduce.BackgroundImage = Reduce_Normal;
            Button_Back_Reduce.Enabled = true;
        }

        /// <summary>
        /// Same pattern as the lateral OFF helper, applied to the back row.
        /// </summary>
        private void Back_OFF()
        {
            label_Back_OFF.BackColor = ColorTranslator.FromHtml("#05C3DE");
            label_Back_OFF.ForeColor = ColorTranslator.FromHtml("#000000");
            label_Back_ON.BackColor = ColorTranslator.FromHtml("#4D4D4D");
            label_Back_ON.ForeColor = ColorTranslator.FromHtml("#05C3DE");

            label_Back.ForeColor = ColorTranslator.FromHtml("#525E68");
            label_Back.Enabled = false;

            label_Back_Diff.ForeColor = ColorTranslator.FromHtml("#525E68");
            label_Back_Easy.ForeColor = ColorTranslator.FromHtml("#525E68");

            Back_Scroll.SetDisable();
            Back_Scroll.Enabled = false;

            Button_Back_Default.BorderColor = ColorTranslator.FromHtml("#134F5F");
            Button_Back_Default.BackColor = ColorTranslator.FromHtml("#0C05C3DE");
            label_Back_Default.ForeColor = ColorTranslator.FromHtml("#134F5F");
            Button_Back_Default.Enabled = false;

            Button_Back_Add.BackgroundImage = Add_Disable;
            Button_Back_Add.Enabled = false;
            
            Button_Back_Reduce.BackgroundImage = Reduce_Disable;
            Button_Back_Reduce.Enabled = false;
        }

        /// <summary>
        /// Same pattern as the lateral ON helper, applied to the CCS row.
        /// </summary>
        private void CCS_ON()
        {
            label_CCS_ON.BackColor = ColorTranslator.FromHtml("#05C3DE");
            label_CCS_ON.ForeColor = ColorTranslator.FromHtml("#000000");
            label_CCS_OFF.BackColor = ColorTranslator.FromHtml("#4D4D4D");
            label_CCS_OFF.ForeColor = ColorTranslator.FromHtml("#05C3DE");

            label_CCS.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
            label_CCS.Enabled = true;

            label_CCS_Diff.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
            label_CCS_Easy.ForeColor = ColorTranslator.FromHtml("#FFFFFF");

            CCS_Scroll.SetEnable();
            CCS_Scroll.Enabled = true;

            Button_CCS_Default.BorderColor = ColorTranslator.FromHtml("#05C3DE");
            Button_CCS_Default.BackColor = ColorTranslator.FromHtml("#3305C3DE"); ;
            label_CCS_Default.ForeColor = ColorTranslator.FromHtml("#05C3DE");
            Button_CCS_Default.Enabled = true;

            Button_CCS_Add.BackgroundImage = Add_Normal;
            Button_CCS_Add.Enabled = true;

            Button_CCS_Reduce.BackgroundImage = Reduce_Normal;
            Button_CCS_Reduce.Enabled = true;
        }

        /// <summary>
        /// Same pattern as the lateral OFF helper, applied to the CCS row.
        /// </summary>
        private void CCS_OFF()
        {
            label_CCS_OFF.BackColor = ColorTranslator.FromHtml("#05C3DE");
            label_CCS_OFF.ForeColor = ColorTranslator.FromHtml("#000000");
            label_CCS_ON.BackColor = ColorTranslator.FromHtml("#4D4D4D");
            label_CCS_ON.ForeColor = ColorTranslator.FromHtml("#05C3DE");

            label_CCS.ForeColor = ColorTranslator.FromHtml("#525E68");
            label_CCS.Enabled = false;

            label_CCS_Diff.ForeColor = ColorTranslator.FromHtml("#525E68");
            label_CCS_Easy.ForeColor = ColorTranslator.FromHtml("#525E68");

            CCS_Scroll.SetDisable();
            CCS_Scroll.Enabled = false;

            Button_CCS_Default.BorderColor = ColorTranslator.FromHtml("#134F5F");
            Button_CCS_Default.BackColor = ColorTranslator.FromHtml("#0C05C3DE");
            label_CCS_Default.ForeColor = ColorTranslator.FromHtml("#134F5F");
            Button_CCS_Default.Enabled = false;

            Button_CCS_Add.BackgroundImage = Add_Disable;
            Button_CCS_Add.Enabled = false;
            
            Button_CCS_Reduce.BackgroundImage = Reduce_Disable;
            Button_CCS_Reduce.Enabled = false;
        }

        /// <summary>
        /// Only the switch colors and the title label's Enabled flag change, because this row has
        /// no slider or buttons.
        /// </summary>
        private void BodyDirection_ON()
        {
            label_Body_ON.BackColor = ColorTranslator.FromHtml("#05C3DE");
            label_Body_ON.ForeColor = ColorTranslator.FromHtml("#000000");
            label_Body_OFF.BackColor = ColorTranslator.FromHtml("#4D4D4D");
            label_Body_OFF.ForeColor = ColorTranslator.FromHtml("#05C3DE");

            label_Body_Fun.Enabled = true;
        }

        private void BodyDirection_OFF()
        {
            label_Body_OFF.BackColor = ColorTranslator.FromHtml("#05C3DE");
            label_Body_OFF.ForeColor = ColorTranslator.FromHtml("#000000");
            label_Body_ON.BackColor = ColorTranslator.FromHtml("#4D4D4D");
            label_Body_ON.ForeColor = ColorTranslator.FromHtml("#05C3DE");

            label_Body_Fun.Enabled = false;
        }

        /// <summary>
        /// Maps the scroll bar's 0 to 100 value onto the list panel's Y. 0 pins the list to the
        /// top, and 100 aligns its bottom with the mask's bottom.
        /// </summary>
        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (Game_List_VScroll.Value == 0)
            {
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, 0);
            }
            else if (Game_List_VScroll.Value == 100)
            {
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height);
            }
            else
            {
                // Multiplying before dividing keeps integer precision. With a 600 pixel list, a
                // 300 pixel mask and a value of 40, Y is -(300 * 40 / 100) = -120.
                panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, (0 - ((panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100)));
            }
        }

        /// <summary>
        /// Wheel Delta is added straight to Y, so a positive Delta moves the content down. The
        /// result is clamped between 0 and the mask height minus the list height, and the scroll
        /// bar value is updated to match.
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
                // Converts Y back to a percentage of the scrollable distance. Y = -120 over a 300
                // pixel range gives 12000 / 300 = 40, the inverse of the scroll handler.
                Game_List_VScroll.Value = Math.Abs((panel_Recommend_Games_List.Location.Y * 100) / (panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height));
            }
        }

        /// <summary>
        /// Shows the hand cursor over the whole form while the pointer is over a sender wired to
        /// this handler. The leave handler below restores the default cursor.
        /// </summary>
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion
    }
}
