/*
 * Shows controller settings from a ControllerOptionsModel in a borderless form: a mapping speed,
 * four sensitivity values (Speed_K, Lateral, Back, CCS) and on/off switches for the last three.
 * The constructor turns model values into slider positions, styles each switchable row with its ON
 * or OFF method, and sizes the custom vertical scrollbar from the ratio of visible height to
 * content height. At the end it disables every direct child of the content panel. The content
 * panel scrolls inside a fixed-height masking panel by moving its Y location. The scrollbar's 0 to
 * 100 value and the mouse wheel both move it, and each handler updates the other side so the two
 * stay in step.
 */
using PrisaVik;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Gateway
{
    public partial class Controller_Option_Form_Walk_C : Form
    {
        /// <summary>
        /// Win32 call that sets the process working-set limits; passing -1 for both sizes asks
        /// Windows to trim the working set.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
        /// <summary>
        /// Images are loaded once per form instance and swapped into panel BackgroundImage
        /// properties; the ON/OFF methods toggle the add and reduce panels between the normal and
        /// disable variants.
        /// </summary>
        private Image Close_Normal = Gateway.Properties.Resources.button_close;
        private Image Close_Press = Gateway.Properties.Resources.button_close_press;
        private Image Add_Normal = Gateway.Properties.Resources.add_release;
        private Image Add_Press = Gateway.Properties.Resources.add_press;
        private Image Add_Disable = Gateway.Properties.Resources.add_disable;
        private Image Reduce_Normal = Gateway.Properties.Resources.reduce_release;
        private Image Reduce_Press = Gateway.Properties.Resources.reduce_press;
        private Image Reduce_Disable = Gateway.Properties.Resources.reduce_disable;
        /// <summary>
        /// Adds an extended window style to every window handle this form creates.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which paints the form and its children
                // off-screen together, cutting flicker when many rows are recoloured or the list
                // is moved.
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }

        /// <summary>
        /// Forces a full garbage collection and runs pending finalizers, so released objects are
        /// gone before the working set is trimmed.
        /// </summary>
        private static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // The trim is only tried on NT-family Windows, where the working-set API exists.
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// InitializeComponent must run first because every later line uses the designer-created
        /// controls.
        /// </summary>
        public Controller_Option_Form_Walk_C(ControllerOptionsModel controllerOptions)
        {
            this.InitializeComponent();
            // The wheel handler is attached to the masking panel, not the form, so wheel input
            // reaches it only when that panel has input.
            this.panel_game_List_masking.MouseWheel += new MouseEventHandler(this.Panel1_MouseWheel);
            // Called with 20 and 5, the bounds for the tenfold mapping value set next.
            this.Mapping_Speed_Scroll.SetMaxAndMin(20, 5);
            // The model keeps mapping speed as a fraction; times ten, a stored 1.2 becomes slider
            // value 12, which lies within the 5 and 20 passed above. Value is assigned and then
            // passed back to SetValue, so both the property and whatever SetValue updates hold the
            // same number.
            this.Mapping_Speed_Scroll.Value = controllerOptions.Motion_Mapping_Speed * 10f;
            this.Mapping_Speed_Scroll.SetValue(this.Mapping_Speed_Scroll.Value);
            // Sensitivities are shifted by 10 for the slider, so a model value of -3 shows as 7
            // and 0 shows as 10. The Lateral, Back and CCS rows below use the same offset.
            this.Speed_K_Scroll.Value = controllerOptions.Forward_Sensitivity + 10;
            this.Speed_K_Scroll.SetValue(this.Speed_K_Scroll.Value);
            this.Lateral_Scroll.Value = controllerOptions.Lateral_Sensitivity + 10;
            this.Lateral_Scroll.SetValue(this.Lateral_Scroll.Value);
            this.Back_Scroll.Value = controllerOptions.Back_Sensitivity + 10;
            this.Back_Scroll.SetValue(this.Back_Scroll.Value);
            this.CCS_Scroll.Value = controllerOptions.CCS_Sensitivity + 10;
            this.CCS_Scroll.SetValue(this.CCS_Scroll.Value);
            // Each model flag picks the ON or OFF styling for its row; the Speed_K and mapping
            // rows have no switch and keep their designer look.
            if (controllerOptions.Lateral_Fun)
            {
                this.Lateral_ON();
            }
            else
            {
                this.Lateral_OFF();
            }
            if (controllerOptions.Back_Fun)
            {
                this.Back_ON();
            }
            else
            {
                this.Back_OFF();
            }
            if (controllerOptions.CCS_Fun)
            {
                this.CCS_ON();
            }
            else
            {
                this.CCS_OFF();
            }
            // With AutoSize on, the content panel grows to fit its children, so the height test
            // below sees the full content height.
            this.panel_Recommend_Games_List.AutoSize = true;
            if (this.panel_Recommend_Games_List.Height > this.panel_game_List_masking.Size.Height)
            {
                // The scrollbar thumb length is the visible share of the content: a 300-pixel mask
                // over 600 pixels of content gives 50 percent. When the content fits, the bar is
                // hidden instead.
                this.Game_List_VScroll.ScrollBar_Length_Percent = this.panel_game_List_masking.Size.Height * 100 / this.panel_Recommend_Games_List.Size.Height;
                this.Game_List_VScroll.Visible = true;
            }
            else
            {
                this.Game_List_VScroll.Visible = false;
            }
            // Starts the scroll position at the top, matching the content panel's starting
            // location.
            this.Game_List_VScroll.Value = 0;
            this.Focus();
            // Runs after the ON/OFF calls, so it sets Enabled to false on every direct child of
            // the content panel, including those the ON methods enabled; the colours those methods
            // chose stay as they are.
            foreach (object obj in this.panel_Recommend_Games_List.Controls)
            {
                ((Control)obj).Enabled = false;
            }
        }

        /// <summary>
        /// Styles the Lateral row as switched on: the ON label is highlighted, the OFF label is
        /// dimmed, and the row text, slider, default button and add/reduce panels get active
        /// colours and are enabled. Lateral_OFF sets the same properties to the opposite state.
        /// </summary>
        private void Lateral_ON()
        {
            // Highlighted switch label: cyan background with black text. The other label gets grey
            // background with cyan text.
            this.label_Lateral_ON.BackColor = Color.FromArgb(5, 195, 222);
            this.label_Lateral_ON.ForeColor = Color.Black;
            this.label_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_Lateral.ForeColor = Color.White;
            this.label_Lateral.Enabled = true;
            this.label_Lateral_Diff.ForeColor = Color.White;
            this.label_Lateral_Easy.ForeColor = Color.White;
            this.Lateral_Scroll.Enabled = true;
            this.Button_Lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_Lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_Lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
            this.Button_Lateral_Default.Enabled = true;
            this.Button_Lateral_Add.BackgroundImage = this.Add_Normal;
            this.Button_Lateral_Add.Enabled = true;
            this.Button_Lateral_Reduce.BackgroundImage = this.Reduce_Normal;
            this.Button_Lateral_Reduce.Enabled = true;
        }

        /// <summary>
        /// Exact mirror of Lateral_ON. It sets the same properties to dimmed values and disables
        /// the slider, default button and add/reduce panels.
        /// </summary>
        private void Lateral_OFF()
        {
            this.label_Lateral_OFF.BackColor = Color.FromArgb(5, 195, 222);
            this.label_Lateral_OFF.ForeColor = Color.Black;
            this.label_Lateral_ON.BackColor = Color.FromArgb(77, 77, 77);
            this.label_Lateral_ON.ForeColor = Color.FromArgb(5, 195, 222);
            // (82, 94, 104) is the dimmed text colour used for the title and both range labels of
            // a switched-off row.
            this.label_Lateral.ForeColor = Color.FromArgb(82, 94, 104);
            this.label_Lateral.Enabled = false;
            this.label_Lateral_Diff.ForeColor = Color.FromArgb(82, 94, 104);
            this.label_Lateral_Easy.ForeColor = Color.FromArgb(82, 94, 104);
            this.Lateral_Scroll.Enabled = false;
            this.Button_Lateral_Default.BorderColor = Color.FromArgb(19, 79, 95);
            // Alpha 12 instead of the 51 used when on makes the default button's cyan fill much
            // fainter. The border and caption switch to a darker teal.
            this.Button_Lateral_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
            this.label_Lateral_Default.ForeColor = Color.FromArgb(19, 79, 95);
            this.Button_Lateral_Default.Enabled = false;
            this.Button_Lateral_Add.BackgroundImage = this.Add_Disable;
            this.Button_Lateral_Add.Enabled = false;
            this.Button_Lateral_Reduce.BackgroundImage = this.Reduce_Disable;
            this.Button_Lateral_Reduce.Enabled = false;
        }

        /// <summary>
        /// Same pattern as Lateral_ON, applied to the Back row's controls.
        /// </summary>
        private void Back_ON()
        {
            this.label_Back_ON.BackColor = Color.FromArgb(5, 195, 222);
            this.label_Back_ON.ForeColor = Color.Black;
            this.label_Back_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.label_Back_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_Back.ForeColor = Color.White;
            this.label_Back.Enabled = true;
            this.label_Back_Diff.ForeColor = Color.White;
            this.label_Back_Easy.ForeColor = Color.White;
            this.Back_Scroll.Enabled = true;
            this.Button_Back_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_Back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_Back_Default.ForeColor = Color.FromArgb(5, 195, 222);
            this.Button_Back_Default.Enabled = true;
            this.Button_Back_Add.BackgroundImage = this.Add_Normal;
            this.Button_Back_Add.Enabled = true;
            this.Button_Back_Reduce.BackgroundImage = this.Reduce_Normal;
            this.Button_Back_Reduce.Enabled = true;
        }

        /// <summary>
        /// Same pattern as Lateral_OFF, applied to the Back row's controls.
        /// </summary>
        private void Back_OFF()
        {
            this.label_Back_OFF.BackColor = Color.FromArgb(5, 195, 222);
            this.label_Back_OFF.ForeColor = Color.Black;
            this.label_Back_ON.BackColor = Color.FromArgb(77, 77, 77);
            this.label_Back_ON.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_Back.ForeColor = Color.FromArgb(82, 94, 104);
            this.label_Back.Enabled = false;
            this.label_Back_Diff.ForeColor = Color.FromArgb(82, 94, 104);
            this.label_Back_Easy.ForeColor = Color.FromArgb(82, 94, 104);
            this.Back_Scroll.Enabled = false;
            this.Button_Back_Default.BorderColor = Color.FromArgb(19, 79, 95);
            this.Button_Back_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
            this.label_Back_Default.ForeColor = Color.FromArgb(19, 79, 95);
            this.Button_Back_Default.Enabled = false;
            this.Button_Back_Add.BackgroundImage = this.Add_Disable;
            this.Button_Back_Add.Enabled = false;
            this.Button_Back_Reduce.BackgroundImage = this.Reduce_Disable;
            this.Button_Back_Reduce.Enabled = false;
        }

        /// <summary>
        /// Same pattern as Lateral_ON, applied to the CCS row's controls.
        /// </summary>
        private void CCS_ON()
        {
            this.label_CCS_ON.BackColor = Color.FromArgb(5, 195, 222);
            this.label_CCS_ON.ForeColor = Color.Black;
            this.label_CCS_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.label_CCS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_CCS.ForeColor = Color.White;
            this.label_CCS.Enabled = true;
            this.label_CCS_Diff.ForeColor = Color.White;
            this.label_CCS_Easy.ForeColor = Color.White;
            this.CCS_Scroll.Enabled = true;
            this.Button_CCS_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_CCS_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_CCS_Default.ForeColor = Color.FromArgb(5, 195, 222);
            this.Button_CCS_Default.Enabled = true;
            this.Button_CCS_Add.BackgroundImage = this.Add_Normal;
            this.Button_CCS_Add.Enabled = true;
            this.Button_CCS_Reduce.BackgroundImage = this.Reduce_Normal;
            this.Button_CCS_Reduce.Enabled = true;
        }

        /// <summary>
        /// Same pattern as Lateral_OFF, applied to the CCS row's controls.
        /// </summary>
        private void CCS_OFF()
        {
            this.label_CCS_OFF.BackColor = Color.FromArgb(5, 195, 222);
            this.label_CCS_OFF.ForeColor = Color.Black;
            this.label_CCS_ON.BackColor = Color.FromArgb(77, 77, 77);
            this.label_CCS_ON.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_CCS.ForeColor = Color.FromArgb(82, 94, 104);
            this.label_CCS.Enabled = false;
            this.label_CCS_Diff.ForeColor = Color.FromArgb(82, 94, 104);
            this.label_CCS_Easy.ForeColor = Color.FromArgb(82, 94, 104);
            this.CCS_Scroll.Enabled = false;
            this.Button_CCS_Default.BorderColor = Color.FromArgb(19, 79, 95);
            this.Button_CCS_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
            this.label_CCS_Default.ForeColor = Color.FromArgb(19, 79, 95);
            this.Button_CCS_Default.Enabled = false;
            this.Button_CCS_Add.BackgroundImage = this.Add_Disable;
            this.Button_CCS_Add.Enabled = false;
            this.Button_CCS_Reduce.BackgroundImage = this.Reduce_Disable;
            this.Button_CCS_Reduce.Enabled = false;
        }

        /// <summary>
        /// Maps the scrollbar's 0 to 100 value to the content panel's Y location. 0 pins the panel
        /// to the top and 100 pins its bottom edge to the mask's bottom.
        /// </summary>
        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (this.Game_List_VScroll.Value == 0)
            {
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, 0);
                return;
            }
            // At 100, Y is mask height minus content height, which is negative: with a 300 mask
            // and 600 content it is -300.
            if (this.Game_List_VScroll.Value == 100)
            {
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height);
                return;
            }
            // Between the ends, Y moves in proportion through the hidden height, using integer
            // division: 600 content, 300 mask and value 40 give -(300 * 40 / 100) = -120.
            this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, -((this.panel_Recommend_Games_List.Size.Height - this.panel_game_List_masking.Size.Height) * this.Game_List_VScroll.Value / 100));
        }

        /// <summary>
        /// Moves the content panel by the wheel delta, which is positive when scrolling up, and
        /// clamps it between top and bottom. It then writes the matching 0 to 100 value back to the
        /// scrollbar.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Scrolling up past the top would leave a gap above the content, so Y is pinned at 0
            // and the bar is reset to 0.
            if (this.panel_Recommend_Games_List.Location.Y + e.Delta > 0)
            {
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, 0);
                this.Game_List_VScroll.Value = 0;
                return;
            }
            // Scrolling down past the end is pinned where the content's bottom meets the mask's
            // bottom, and the bar is set to 100.
            if (this.panel_Recommend_Games_List.Location.Y + e.Delta < this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height)
            {
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height);
                this.Game_List_VScroll.Value = 100;
                return;
            }
            this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_Recommend_Games_List.Location.Y + e.Delta);
            // The new percentage is the share of hidden height scrolled: Y of -240 with 600
            // content and 300 mask gives 240 * 100 / 300 = 80.
            this.Game_List_VScroll.Value = Math.Abs(this.panel_Recommend_Games_List.Location.Y * 100 / (this.panel_Recommend_Games_List.Size.Height - this.panel_game_List_masking.Size.Height));
        }

        /// <summary>
        /// Changes the form's cursor, not the sender's, so the hand shows over any part of the form
        /// until Button_MouseLeave restores the default.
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
        /// Names for tip entries, with members numbered 0 to 12 in the order declared.
        /// </summary>
        private enum Tips_Name
        {
            Mapping_Speed_Title,
            Mapping_Speed_Value,
            Walking_Trigger_Sensitivity_Title,
            Walking_Trigger_Sensitivity_Value,
            Lateral_Movement,
            Lateral_Trigger_Sensitivity_Title,
            Lateral_Trigger_Sensitivity_Value,
            Backward_Movement,
            Backward_Trigger_Sensitivity_Title,
            Backward_Trigger_Sensitivity_Value,
            Cruise_Movement,
            Cruise_Trigger_Sensitivity_Title,
            Cruise_Trigger_Sensitivity_Value
        }
    }
}
