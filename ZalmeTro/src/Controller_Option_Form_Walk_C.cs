/*
 * Shows a borderless options window for walking controller settings and keeps it in step with the
 * shared options model MotionDriver.ObjControllerOptionsModel. There are five settings: a mapping
 * speed, plus forward, lateral, backward and cruise trigger sensitivities. The lateral, backward
 * and cruise features each also have an on/off switch. When the form opens, the constructor copies
 * the model into the slider controls. After that, each user action writes the new value back to
 * the model and then calls a matching KATSDKInterfaceHelper method. A 100 ms UI timer pulls model
 * changes made elsewhere back into the controls, under the objConfigToVR lock. Closing the form
 * stops that timer and then trims the process working set.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Gateway;
using IxviLio;
using ZalmeTro.Properties;

namespace ZalmeTro
{
	/// <summary>
	/// Every setting is read from and written to the static MotionDriver.ObjControllerOptionsModel
	/// instance, so the form holds no copy of the settings besides what its controls display.
	/// </summary>
	public class Controller_Option_Form_Walk_C : Form
	{
		/// <summary>
		/// Container that InitializeComponent fills with the tooltip and the
		/// RENRITRO_Gateway_Button instances; Dispose releases it.
		/// </summary>
		private IContainer components = null;

		private Panel Button_Close;

		private Label label_Controller_Option_1;

		private Label label_Controller_Option_2;

		private RENRITRO_HScroll Speed_K_Scroll;

		private Panel Button_Speed_K_Add;

		private Panel Button_Speed_K_Reduce;

		private Label label_Speed_K;

		private RENRITRO_Gateway_Button Button_Speed_K_Default;

		private Label label_Speed_K_Default;

		private Label label_Lateral_Fun;

		private Label label_Lateral;

		private RENRITRO_Gateway_Button Button_Lateral_Default;

		private Label label_Lateral_Default;

		private Panel Button_Lateral_Reduce;

		private Panel Button_Lateral_Add;

		private Panel Button_Lateral_ON;

		private Label label_Lateral_ON;

		private Panel Button_Lateral_OFF;

		private Label label_Lateral_OFF;

		private RENRITRO_HScroll Lateral_Scroll;

		private Panel Button_Back_OFF;

		private Label label_Back_OFF;

		private Panel Button_Back_ON;

		private Label label_Back_ON;

		private Label label_Back_Fun;

		private Label label_Back;

		private RENRITRO_Gateway_Button Button_Back_Default;

		private Label label_Back_Default;

		private Panel Button_Back_Reduce;

		private Panel Button_Back_Add;

		private RENRITRO_HScroll Back_Scroll;

		private Label label_CCS_Fun;

		private Panel Button_CCS_OFF;

		private Label label_CCS_OFF;

		private Panel Button_CCS_ON;

		private Label label_CCS_ON;

		private Label label_CCS;

		private RENRITRO_Gateway_Button Button_CCS_Default;

		private Label label_CCS_Default;

		private Panel Button_CCS_Reduce;

		private Panel Button_CCS_Add;

		private RENRITRO_HScroll CCS_Scroll;

		private Panel Button_Help;

		private ToolTip toolTip;

		/// <summary>
		/// Tooltip texts, attached in the constructor by literal index; the positions match the
		/// Tips_Name values 0 to 12, so reordering entries changes which control shows which text.
		/// </summary>
		private string[] Tips = new string[13]
		{
			"  Movement is determined by step frequency. Make your steps more" + Environment.NewLine + "  frequent for smoother, faster movement and vice versa.",
			"  With higher mapping speed, each step translates to faster movement" + Environment.NewLine + "  over larger distance in the game.",
			"  The higher value, the lower the step frequency needed to trigger" + Environment.NewLine + "  movement, but the higher the delay when stopping and vice versa.",
			"  For best experience, set to minimum at which the sensor can detect" + Environment.NewLine + "  your steps.",
			"  Keep one leg in center and set the other one on the platform side" + Environment.NewLine + "  with the outside part of the foot lifted up.",
			"  The higher the sensitivity, the lower the angle necessary to trigger movement" + Environment.NewLine + "  but the higher the chance of unintended trigger and vice versa.",
			"  For best experience, set to minimum at which the sensor detects" + Environment.NewLine + "  the action.",
			"  Keep one leg in center and set the other one on the platform back" + Environment.NewLine + "  with the heel lifted up.",
			"  The higher the sensitivity, the lower the angle necessary to trigger movement" + Environment.NewLine + "  but the higher the chance of unintended trigger and vice versa.",
			"  For best experience, set to minimum at which the sensor detects" + Environment.NewLine + "  the action.",
			"  Keep one leg in center and set the other one on the platform front" + Environment.NewLine + "  with the toes lifted up.",
			"  The higher the sensitivity, the lower the angle necessary to trigger movement" + Environment.NewLine + "  but the higher the chance of unintended trigger and vice versa.",
			"  For best experience, set to minimum at which the sensor detects" + Environment.NewLine + "  the action."
		};

		/// <summary>
		/// Button face images are loaded once per form, so the mouse handlers only swap references
		/// between the normal, pressed and disabled faces.
		/// </summary>
		private Image Close_Normal = Resources.button_close;

		private Image Close_Press = Resources.button_close_press;

		private Image Add_Normal = Resources.add_release;

		private Image Add_Press = Resources.add_press;

		private Image Add_Disable = Resources.add_disable;

		private Image Reduce_Normal = Resources.reduce_release;

		private Image Reduce_Press = Resources.reduce_press;

		private Image Reduce_Disable = Resources.reduce_disable;

		/// <summary>
		/// A System.Windows.Forms.Timer, so its Tick runs on the UI thread and may touch controls
		/// directly; it is started in the constructor and stopped and disposed in
		/// Button_Close_Click.
		/// </summary>
		private Timer VR_Synchronise_Timer = new Timer();

		/// <summary>
		/// Unlike the four sensitivity sliders, this slider is a RENRITRO_HScroll_Speed; its
		/// integer Value holds ten times the model's float mapping speed.
		/// </summary>
		private RENRITRO_HScroll_Speed Mapping_Speed_Scroll;

		private Label label_Mapping_Speed;

		private RENRITRO_Gateway_Button Button_Mapping_Speed_Default;

		private Label label_Mapping_Speed_Default;

		private Label label_Speed_K_Diff;

		private Label label_Lateral_Diff;

		private Label label_Back_Diff;

		private Label label_CCS_Diff;

		private Label label_Speed_K_Easy;

		private Label label_Lateral_Easy;

		private Label label_Back_Easy;

		private Label label_CCS_Easy;

		private Label label_Mapping_Speed_Slow;

		private Panel Button_Mapping_Speed_Reduce;

		private Label label_Mapping_Speed_Fast;

		private Panel Button_Mapping_Speed_Add;

		/// <summary>
		/// InitializeComponent must run first, because every control and the toolTip used below are
		/// created there.
		/// </summary>
		public Controller_Option_Form_Walk_C(Control control_parent)
		{
			InitializeComponent();
			// The window opens at the same Location as control_parent, so it covers that control's
			// top-left corner.
			base.Location = new Point(control_parent.Location.X, control_parent.Location.Y);
			// Float speed to slider units: multiply by ten and truncate toward zero, e.g. 1.27
			// becomes 12 and 0.5 becomes 5. Value is set first, then SetValue is called with the
			// same number so the slider redraws at that position.
			Mapping_Speed_Scroll.Value = (int)(MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed * 10f);
			Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
			// Sensitivities are shifted by +10 for display, so a model value of -10..10 becomes
			// slider 0..20 and a model value of 0 becomes slider 10, the value the Default buttons
			// restore.
			Speed_K_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity + 10;
			Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
			Lateral_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity + 10;
			Lateral_Scroll.SetValue(Lateral_Scroll.Value);
			Back_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Back_Sensitivity + 10;
			Back_Scroll.SetValue(Back_Scroll.Value);
			CCS_Scroll.Value = MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity + 10;
			CCS_Scroll.SetValue(CCS_Scroll.Value);
			// Each ON/OFF helper restyles its row and also writes the same flag back to the model,
			// so calling it here with the current value leaves the flag as it was.
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Lateral_ON();
			}
			else
			{
				Lateral_OFF();
			}
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Back_ON();
			}
			else
			{
				Back_OFF();
			}
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				CCS_ON();
			}
			else
			{
				CCS_OFF();
			}
			// Poll every 100 ms, so changes made to the model outside this form show up within
			// about a tenth of a second.
			VR_Synchronise_Timer.Interval = 100;
			VR_Synchronise_Timer.Tick += VR_Synchronise_Timer_Tick;
			VR_Synchronise_Timer.Enabled = true;
			toolTip.SetToolTip(Button_Help, "Walk C First Use Video Guide");
			// The title label of a setting gets the "what it does" text, and its slider, +/-
			// buttons and Default label share one "how to set it" text, e.g. index 0 and index 1
			// for mapping speed.
			toolTip.SetToolTip(label_Mapping_Speed, Tips[0]);
			toolTip.SetToolTip(Mapping_Speed_Scroll.Slide_Value, Tips[1]);
			toolTip.SetToolTip(Button_Mapping_Speed_Add, Tips[1]);
			toolTip.SetToolTip(Button_Mapping_Speed_Reduce, Tips[1]);
			toolTip.SetToolTip(label_Mapping_Speed_Default, Tips[1]);
			toolTip.SetToolTip(label_Speed_K, Tips[2]);
			toolTip.SetToolTip(Speed_K_Scroll.Slide_Value, Tips[3]);
			toolTip.SetToolTip(Button_Speed_K_Add, Tips[3]);
			toolTip.SetToolTip(Button_Speed_K_Reduce, Tips[3]);
			toolTip.SetToolTip(label_Speed_K_Default, Tips[3]);
			toolTip.SetToolTip(label_Lateral_Fun, Tips[4]);
			toolTip.SetToolTip(label_Lateral_ON, Tips[4]);
			toolTip.SetToolTip(label_Lateral, Tips[5]);
			toolTip.SetToolTip(Lateral_Scroll.Slide_Value, Tips[6]);
			toolTip.SetToolTip(Button_Lateral_Add, Tips[6]);
			toolTip.SetToolTip(Button_Lateral_Reduce, Tips[6]);
			toolTip.SetToolTip(label_Lateral_Default, Tips[6]);
			toolTip.SetToolTip(label_Back_Fun, Tips[7]);
			toolTip.SetToolTip(label_Back_ON, Tips[7]);
			toolTip.SetToolTip(label_Back, Tips[8]);
			toolTip.SetToolTip(Back_Scroll.Slide_Value, Tips[9]);
			toolTip.SetToolTip(Button_Back_Add, Tips[9]);
			toolTip.SetToolTip(Button_Back_Reduce, Tips[9]);
			toolTip.SetToolTip(label_Back_Default, Tips[9]);
			toolTip.SetToolTip(label_CCS_Fun, Tips[10]);
			toolTip.SetToolTip(label_CCS_ON, Tips[10]);
			toolTip.SetToolTip(label_CCS, Tips[11]);
			toolTip.SetToolTip(CCS_Scroll.Slide_Value, Tips[12]);
			toolTip.SetToolTip(Button_CCS_Add, Tips[12]);
			toolTip.SetToolTip(Button_CCS_Reduce, Tips[12]);
			toolTip.SetToolTip(label_CCS_Default, Tips[12]);
			// With OwnerDraw on, the runtime calls ToolTip_Draw instead of painting the tooltip
			// itself; the colours come from the toolTip settings in InitializeComponent.
			toolTip.OwnerDraw = true;
			toolTip.Draw += ToolTip_Draw;
		}

		/// <summary>
		/// Paints the tooltip with the default steps (background, border, then text), so the
		/// BackColor and ForeColor set on toolTip are applied under owner draw.
		/// </summary>
		private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
		{
			e.DrawBackground();
			e.DrawBorder();
			e.DrawText(TextFormatFlags.Default);
		}

		/// <summary>
		/// Pulls the model into the controls on each timer tick. A slider is only written when its
		/// converted model value differs from its current Value. The three on/off rows are restyled
		/// on every tick, whether or not anything changed.
		/// </summary>
		private void VR_Synchronise_Timer_Tick(object sender, EventArgs e)
		{
			// objConfigToVR is used only as a lock object here, so this read of the model does not
			// interleave with other code that takes the same lock.
			lock (KATSDKInterfaceHelper.objConfigToVR)
			{
				// Uses the same ×10 truncation as the constructor; e.g. a model speed of 1.5
				// compares as 15, so a slider already at 15 is left alone.
				if ((int)(MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed * 10f) != Mapping_Speed_Scroll.Value)
				{
					Mapping_Speed_Scroll.Value = (int)(MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed * 10f);
					Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
				}
				if (MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity + 10 != Speed_K_Scroll.Value)
				{
					Speed_K_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity + 10;
					Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
				}
				if (MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity + 10 != Lateral_Scroll.Value)
				{
					Lateral_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity + 10;
					Lateral_Scroll.SetValue(Lateral_Scroll.Value);
				}
				if (MotionDriver.ObjControllerOptionsModel.Back_Sensitivity + 10 != Back_Scroll.Value)
				{
					Back_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Back_Sensitivity + 10;
					Back_Scroll.SetValue(Back_Scroll.Value);
				}
				if (MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity + 10 != CCS_Scroll.Value)
				{
					CCS_Scroll.Value = MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity + 10;
					CCS_Scroll.SetValue(CCS_Scroll.Value);
				}
				// These calls set each Fun flag to the value it already has, but they restyle the
				// rows and re-enable or disable the sensitivity controls to match the model.
				if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
				{
					Lateral_ON();
				}
				else
				{
					Lateral_OFF();
				}
				if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
				{
					Back_ON();
				}
				else
				{
					Back_OFF();
				}
				if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
				{
					CCS_ON();
				}
				else
				{
					CCS_OFF();
				}
			}
		}

		/// <summary>
		/// Adds an extended window style bit to what Form would otherwise create.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// 33554432 is 0x02000000, WS_EX_COMPOSITED in Win32, which paints the window and
				// all its children together with double buffering to cut flicker among the
				// overlapping transparent controls.
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}

		/// <summary>
		/// Win32 call used by FlushMemory; passing -1 for both sizes asks Windows to remove as many
		/// pages as it can from the process working set.
		/// </summary>
		[DllImport("kernel32.dll")]
		private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

		/// <summary>
		/// Forces a full garbage collection and waits for finalizers, so freed objects are gone
		/// before the working set is trimmed; the trim is only attempted on Windows NT platforms.
		/// </summary>
		private static void FlushMemory()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				// Process.GetCurrentProcess().Handle is the handle of this process, so the trim
				// applies only to this application.
				SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
			}
		}

		/// <summary>
		/// Runs when the close panel is clicked. The order matters: the timer is stopped before the
		/// form closes, and memory is flushed only after the form's controls are released.
		/// </summary>
		private void Button_Close_Click(object sender, EventArgs e)
		{
			// Disabling the timer before Dispose and Close means no further Tick can reach
			// controls that are being torn down.
			VR_Synchronise_Timer.Enabled = false;
			VR_Synchronise_Timer.Dispose();
			Close();
			// Runs after Close, so the collection can also reclaim this form's controls.
			FlushMemory();
		}

		private void Button_Close_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void Button_Close_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Mouse down shows the pressed face and mouse up restores the normal face; the click
		/// itself is handled in Button_Close_Click.
		/// </summary>
		private void Button_Close_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Close.BackgroundImage = Close_Press;
		}

		private void Button_Close_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Close.BackgroundImage = Close_Normal;
		}

		private void Button_Mapping_Speed_Add_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void Button_Mapping_Speed_Add_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void Button_Mapping_Speed_Add_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Mapping_Speed_Add.BackgroundImage = Add_Normal;
		}

		/// <summary>
		/// Each press raises mapping speed by one slider step; with the ×10 scaling, one step is
		/// 0.1 of model speed.
		/// </summary>
		private void Button_Mapping_Speed_Add_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Mapping_Speed_Add.BackgroundImage = Add_Press;
			// The upper limit is 20 slider units, i.e. a model speed of 2.0; a press at 20 only
			// changes the button image.
			if (Mapping_Speed_Scroll.Value + 1 <= 20)
			{
				// The pre-increment writes Value before SetValue reads the argument, so both hold
				// the new number, e.g. 12 becomes 13 in both.
				Mapping_Speed_Scroll.SetValue(++Mapping_Speed_Scroll.Value);
			}
		}

		private void Button_Mapping_Speed_Reduce_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void Button_Mapping_Speed_Reduce_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void Button_Mapping_Speed_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Normal;
		}

		/// <summary>
		/// Mirror of the add handler: swaps the face, then lowers the slider by one step when
		/// allowed.
		/// </summary>
		private void Button_Mapping_Speed_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Press;
			// The lower limit is 5 slider units, i.e. 0.5 of model speed, so the mapping speed
			// range is 0.5 to 2.0 in steps of 0.1.
			if (Mapping_Speed_Scroll.Value - 1 >= 5)
			{
				Mapping_Speed_Scroll.SetValue(--Mapping_Speed_Scroll.Value);
			}
		}

		private void label_Mapping_Speed_Default_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void label_Mapping_Speed_Default_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Restores the released colours (solid border, 51-alpha fill, bright text) that MouseDown
		/// dimmed.
		/// </summary>
		private void label_Mapping_Speed_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_Mapping_Speed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_Mapping_Speed_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		/// <summary>
		/// Pressing the Default label dims its button to show it is pressed, then resets the
		/// slider.
		/// </summary>
		private void label_Mapping_Speed_Default_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_Mapping_Speed_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_Mapping_Speed_Default.ForeColor = Color.FromArgb(14, 117, 138);
			// 10 slider units is the position the constructor gives a model speed of 1.0.
			Mapping_Speed_Scroll.Value = 10;
			Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
		}

		/// <summary>
		/// Called when the mapping speed slider reports a new value. It writes that value to the
		/// model and then calls the helper for mapping speed.
		/// </summary>
		private void Mapping_Speed_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			// float.Parse reads e.Message using the current culture and throws if the text is not
			// a number, so the slider's message format must match the machine's culture.
			MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed = float.Parse(e.Message);
			KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_MappingSpeed();
		}

		private void Button_Speed_K_Add_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void Button_Speed_K_Add_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void Button_Speed_K_Add_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Speed_K_Add.BackgroundImage = Add_Normal;
		}

		/// <summary>
		/// Raises the forward sensitivity slider by one, up to 20; at 20 only the button face
		/// changes.
		/// </summary>
		private void Button_Speed_K_Add_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Speed_K_Add.BackgroundImage = Add_Press;
			if (Speed_K_Scroll.Value + 1 <= 20)
			{
				Speed_K_Scroll.SetValue(++Speed_K_Scroll.Value);
			}
		}

		/// <summary>
		/// Lowers the forward sensitivity slider by one, down to 0; 0 is the slider's lower end,
		/// which is -10 on the model's scale.
		/// </summary>
		private void Button_Speed_K_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Speed_K_Reduce.BackgroundImage = Reduce_Press;
			if (Speed_K_Scroll.Value - 1 >= 0)
			{
				Speed_K_Scroll.SetValue(--Speed_K_Scroll.Value);
			}
		}

		private void Button_Speed_K_Reduce_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void Button_Speed_K_Reduce_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void Button_Speed_K_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Speed_K_Reduce.BackgroundImage = Reduce_Normal;
		}

		private void label_Speed_K_Default_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		/// <summary>
		/// Dims the Default button as pressed and puts the slider back to 10, which is model value
		/// 0 under the +10 display shift.
		/// </summary>
		private void label_Speed_K_Default_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Speed_K_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_Speed_K_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_Speed_K_Default.ForeColor = Color.FromArgb(14, 117, 138);
			Speed_K_Scroll.Value = 10;
			Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
		}

		private void label_Speed_K_Default_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void label_Speed_K_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Speed_K_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_Speed_K_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_Speed_K_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		/// <summary>
		/// Called when the forward sensitivity slider reports a new value. The model is updated
		/// first, and then the helper is called for the walking trigger.
		/// </summary>
		private void Speed_K_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			// The stored number is whatever integer text e.Message carries, not
			// Speed_K_Scroll.Value; int.Parse throws on non-integer text.
			MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity = int.Parse(e.Message);
			KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_WalkingTriggerSensitivity();
		}

		private void label_Lateral_ON_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void label_Lateral_ON_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Turns lateral movement on for both the UI and the model, then calls the helper for
		/// lateral movement; clicking ON while it is already on still calls the helper.
		/// </summary>
		private void label_Lateral_ON_MouseDown(object sender, MouseEventArgs e)
		{
			Lateral_ON();
			KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
		}

		/// <summary>
		/// Same as the ON handler but switches the feature off; the model flag is set before the
		/// helper is called.
		/// </summary>
		private void label_Lateral_OFF_MouseDown(object sender, MouseEventArgs e)
		{
			Lateral_OFF();
			KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
		}

		private void label_Lateral_OFF_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void label_Lateral_OFF_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Only acts while lateral movement is on, so the slider cannot be reset while its row is
		/// shown disabled.
		/// </summary>
		private void label_Lateral_Default_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Button_Lateral_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
				Button_Lateral_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
				label_Lateral_Default.ForeColor = Color.FromArgb(14, 117, 138);
				Lateral_Scroll.Value = 10;
				Lateral_Scroll.SetValue(Lateral_Scroll.Value);
			}
		}

		/// <summary>
		/// The hand cursor is shown only while the feature is on, so a disabled row does not look
		/// clickable; MouseLeave always restores the default cursor.
		/// </summary>
		private void label_Lateral_Default_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				base.Cursor = Cursors.Hand;
			}
		}

		private void label_Lateral_Default_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void label_Lateral_Default_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Button_Lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
				Button_Lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
				label_Lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
			}
		}

		/// <summary>
		/// The flag check covers both the pressed face and the change, so no press image can
		/// replace the disabled face set by Lateral_OFF.
		/// </summary>
		private void Button_Lateral_Add_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Button_Lateral_Add.BackgroundImage = Add_Press;
				if (Lateral_Scroll.Value + 1 <= 20)
				{
					Lateral_Scroll.SetValue(++Lateral_Scroll.Value);
				}
			}
		}

		private void Button_Lateral_Add_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				base.Cursor = Cursors.Hand;
			}
		}

		private void Button_Lateral_Add_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void Button_Lateral_Add_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Button_Lateral_Add.BackgroundImage = Add_Normal;
			}
		}

		/// <summary>
		/// Lowers the lateral slider by one, down to 0, only while lateral movement is on.
		/// </summary>
		private void Button_Lateral_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Button_Lateral_Reduce.BackgroundImage = Reduce_Press;
				if (Lateral_Scroll.Value - 1 >= 0)
				{
					Lateral_Scroll.SetValue(--Lateral_Scroll.Value);
				}
			}
		}

		private void Button_Lateral_Reduce_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				base.Cursor = Cursors.Hand;
			}
		}

		private void Button_Lateral_Reduce_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void Button_Lateral_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Button_Lateral_Reduce.BackgroundImage = Reduce_Normal;
			}
		}

		/// <summary>
		/// Called when the lateral slider reports a new value. The parsed message goes to
		/// Lateral_Sensitivity, and then the helper is called for lateral sensitivity.
		/// </summary>
		private void Lateral_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity = int.Parse(e.Message);
			KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralTriggerSensitivity();
		}

		/// <summary>
		/// Turns backward movement on and then calls the helper for backward movement, like the
		/// lateral ON/OFF handlers.
		/// </summary>
		private void label_Back_ON_MouseDown(object sender, MouseEventArgs e)
		{
			Back_ON();
			KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardMovement();
		}

		private void label_Back_ON_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void label_Back_ON_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void label_Back_OFF_MouseDown(object sender, MouseEventArgs e)
		{
			Back_OFF();
			KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardMovement();
		}

		private void label_Back_OFF_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void label_Back_OFF_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Resets the backward slider to 10 only while backward movement is on, with the same
		/// pressed colours as the other Default buttons.
		/// </summary>
		private void label_Back_Default_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Button_Back_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
				Button_Back_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
				label_Back_Default.ForeColor = Color.FromArgb(14, 117, 138);
				Back_Scroll.Value = 10;
				Back_Scroll.SetValue(Back_Scroll.Value);
			}
		}

		private void label_Back_Default_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				base.Cursor = Cursors.Hand;
			}
		}

		private void label_Back_Default_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void label_Back_Default_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Button_Back_Default.BorderColor = Color.FromArgb(5, 195, 222);
				Button_Back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
				label_Back_Default.ForeColor = Color.FromArgb(5, 195, 222);
			}
		}

		/// <summary>
		/// Lowers the backward slider by one, down to 0; while the feature is off the press is
		/// ignored entirely.
		/// </summary>
		private void Button_Back_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Button_Back_Reduce.BackgroundImage = Reduce_Press;
				if (Back_Scroll.Value - 1 >= 0)
				{
					Back_Scroll.SetValue(--Back_Scroll.Value);
				}
			}
		}

		private void Button_Back_Reduce_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				base.Cursor = Cursors.Hand;
			}
		}

		private void Button_Back_Reduce_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void Button_Back_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Button_Back_Reduce.BackgroundImage = Reduce_Normal;
			}
		}

		/// <summary>
		/// Raises the backward slider by one, up to 20, only while backward movement is on.
		/// </summary>
		private void Button_Back_Add_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Button_Back_Add.BackgroundImage = Add_Press;
				if (Back_Scroll.Value + 1 <= 20)
				{
					Back_Scroll.SetValue(++Back_Scroll.Value);
				}
			}
		}

		private void Button_Back_Add_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				base.Cursor = Cursors.Hand;
			}
		}

		private void Button_Back_Add_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void Button_Back_Add_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Button_Back_Add.BackgroundImage = Add_Normal;
			}
		}

		/// <summary>
		/// Called when the backward slider reports a new value. It stores the parsed integer in
		/// Back_Sensitivity, then calls the helper for backward sensitivity.
		/// </summary>
		private void Back_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			MotionDriver.ObjControllerOptionsModel.Back_Sensitivity = int.Parse(e.Message);
			KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardTriggerSensitivity();
		}

		/// <summary>
		/// Turns cruise on, and on the next handler turns it off; each then calls the helper for
		/// cruise movement.
		/// </summary>
		private void label_CCS_ON_MouseDown(object sender, MouseEventArgs e)
		{
			CCS_ON();
			KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
		}

		private void label_CCS_ON_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void label_CCS_ON_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void label_CCS_OFF_MouseDown(object sender, MouseEventArgs e)
		{
			CCS_OFF();
			KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
		}

		private void label_CCS_OFF_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void label_CCS_OFF_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Resets the cruise slider to 10 only while cruise is on.
		/// </summary>
		private void label_CCS_Default_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				Button_CCS_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
				Button_CCS_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
				label_CCS_Default.ForeColor = Color.FromArgb(14, 117, 138);
				CCS_Scroll.Value = 10;
				CCS_Scroll.SetValue(CCS_Scroll.Value);
			}
		}

		private void label_CCS_Default_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				base.Cursor = Cursors.Hand;
			}
		}

		private void label_CCS_Default_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void label_CCS_Default_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				Button_CCS_Default.BorderColor = Color.FromArgb(5, 195, 222);
				Button_CCS_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
				label_CCS_Default.ForeColor = Color.FromArgb(5, 195, 222);
			}
		}

		/// <summary>
		/// Lowers the cruise slider by one, down to 0, only while cruise is on.
		/// </summary>
		private void Button_CCS_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				Button_CCS_Reduce.BackgroundImage = Reduce_Press;
				if (CCS_Scroll.Value - 1 >= 0)
				{
					CCS_Scroll.SetValue(--CCS_Scroll.Value);
				}
			}
		}

		private void Button_CCS_Reduce_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				base.Cursor = Cursors.Hand;
			}
		}

		private void Button_CCS_Reduce_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void Button_CCS_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				Button_CCS_Reduce.BackgroundImage = Reduce_Normal;
			}
		}

		/// <summary>
		/// Raises the cruise slider by one, up to 20, only while cruise is on.
		/// </summary>
		private void Button_CCS_Add_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				Button_CCS_Add.BackgroundImage = Add_Press;
				if (CCS_Scroll.Value + 1 <= 20)
				{
					CCS_Scroll.SetValue(++CCS_Scroll.Value);
				}
			}
		}

		private void Button_CCS_Add_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				base.Cursor = Cursors.Hand;
			}
		}

		private void Button_CCS_Add_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void Button_CCS_Add_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				Button_CCS_Add.BackgroundImage = Add_Normal;
			}
		}

		/// <summary>
		/// Called when the cruise slider reports a new value. It stores the parsed integer in
		/// CCS_Sensitivity, then calls the helper for cruise sensitivity.
		/// </summary>
		private void CCS_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity = int.Parse(e.Message);
			KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseTriggerSensitivity();
		}

		/// <summary>
		/// Lights the ON segment and darkens OFF, sets Lateral_Fun in the model, and restores
		/// normal colours, faces and Enabled on the whole lateral row.
		/// </summary>
		private void Lateral_ON()
		{
			Button_Lateral_ON.BackColor = Color.FromArgb(5, 195, 222);
			label_Lateral_ON.ForeColor = Color.Black;
			Button_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			// Writing the model flag here means every caller, whether a click, the constructor or
			// the timer, leaves the model and the display in agreement.
			MotionDriver.ObjControllerOptionsModel.Lateral_Fun = true;
			label_Lateral.ForeColor = Color.White;
			label_Lateral.Enabled = true;
			label_Lateral_Diff.ForeColor = Color.White;
			label_Lateral_Easy.ForeColor = Color.White;
			Lateral_Scroll.SetEnable();
			Lateral_Scroll.Enabled = true;
			Button_Lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_Lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_Lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
			Button_Lateral_Default.Enabled = true;
			Button_Lateral_Add.BackgroundImage = Add_Normal;
			Button_Lateral_Add.Enabled = true;
			Button_Lateral_Reduce.BackgroundImage = Reduce_Normal;
			Button_Lateral_Reduce.Enabled = true;
		}

		/// <summary>
		/// Shows OFF as selected, clears the lateral flags in the model, greys out the row and
		/// disables its slider and buttons.
		/// </summary>
		private void Lateral_OFF()
		{
			Button_Lateral_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_Lateral_OFF.ForeColor = Color.Black;
			Button_Lateral_ON.BackColor = Color.FromArgb(77, 77, 77);
			label_Lateral_ON.ForeColor = Color.FromArgb(5, 195, 222);
			// Only the OFF path resets Lateral_Fun_Type, to 0; Lateral_ON leaves it unchanged.
			MotionDriver.ObjControllerOptionsModel.Lateral_Fun_Type = 0;
			MotionDriver.ObjControllerOptionsModel.Lateral_Fun = false;
			label_Lateral.ForeColor = Color.FromArgb(82, 94, 104);
			label_Lateral.Enabled = false;
			label_Lateral_Diff.ForeColor = Color.FromArgb(82, 94, 104);
			label_Lateral_Easy.ForeColor = Color.FromArgb(82, 94, 104);
			// SetDisable changes how the slider itself draws, and setting Enabled to false stops
			// it taking input; both are needed for the off look.
			Lateral_Scroll.SetDisable();
			Lateral_Scroll.Enabled = false;
			Button_Lateral_Default.BorderColor = Color.FromArgb(19, 79, 95);
			Button_Lateral_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
			label_Lateral_Default.ForeColor = Color.FromArgb(19, 79, 95);
			Button_Lateral_Default.Enabled = false;
			Button_Lateral_Add.BackgroundImage = Add_Disable;
			Button_Lateral_Add.Enabled = false;
			Button_Lateral_Reduce.BackgroundImage = Reduce_Disable;
			Button_Lateral_Reduce.Enabled = false;
		}

		/// <summary>
		/// Same pattern as Lateral_ON, applied to the backward row and the Back_Fun flag.
		/// </summary>
		private void Back_ON()
		{
			Button_Back_ON.BackColor = Color.FromArgb(5, 195, 222);
			label_Back_ON.ForeColor = Color.Black;
			Button_Back_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_Back_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			MotionDriver.ObjControllerOptionsModel.Back_Fun = true;
			label_Back.ForeColor = Color.White;
			label_Back.Enabled = true;
			label_Back_Diff.ForeColor = Color.White;
			label_Back_Easy.ForeColor = Color.White;
			Back_Scroll.SetEnable();
			Back_Scroll.Enabled = true;
			Button_Back_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_Back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_Back_Default.ForeColor = Color.FromArgb(5, 195, 222);
			Button_Back_Default.Enabled = true;
			Button_Back_Add.BackgroundImage = Add_Normal;
			Button_Back_Add.Enabled = true;
			Button_Back_Reduce.BackgroundImage = Reduce_Normal;
			Button_Back_Reduce.Enabled = true;
		}

		/// <summary>
		/// Same pattern as Lateral_OFF for the backward row, except that no type field is reset.
		/// </summary>
		private void Back_OFF()
		{
			Button_Back_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_Back_OFF.ForeColor = Color.Black;
			Button_Back_ON.BackColor = Color.FromArgb(77, 77, 77);
			label_Back_ON.ForeColor = Color.FromArgb(5, 195, 222);
			MotionDriver.ObjControllerOptionsModel.Back_Fun = false;
			label_Back.ForeColor = Color.FromArgb(82, 94, 104);
			label_Back.Enabled = false;
			label_Back_Diff.ForeColor = Color.FromArgb(82, 94, 104);
			label_Back_Easy.ForeColor = Color.FromArgb(82, 94, 104);
			Back_Scroll.SetDisable();
			Back_Scroll.Enabled = false;
			Button_Back_Default.BorderColor = Color.FromArgb(19, 79, 95);
			Button_Back_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
			label_Back_Default.ForeColor = Color.FromArgb(19, 79, 95);
			Button_Back_Default.Enabled = false;
			Button_Back_Add.BackgroundImage = Add_Disable;
			Button_Back_Add.Enabled = false;
			Button_Back_Reduce.BackgroundImage = Reduce_Disable;
			Button_Back_Reduce.Enabled = false;
		}

		/// <summary>
		/// Same pattern as Lateral_ON for the cruise row and CCS_Fun.
		/// </summary>
		private void CCS_ON()
		{
			Button_CCS_ON.BackColor = Color.FromArgb(5, 195, 222);
			label_CCS_ON.ForeColor = Color.Black;
			Button_CCS_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_CCS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			MotionDriver.ObjControllerOptionsModel.CCS_Fun = true;
			label_CCS.ForeColor = Color.White;
			label_CCS.Enabled = true;
			label_CCS_Diff.ForeColor = Color.White;
			label_CCS_Easy.ForeColor = Color.White;
			CCS_Scroll.SetEnable();
			CCS_Scroll.Enabled = true;
			Button_CCS_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_CCS_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_CCS_Default.ForeColor = Color.FromArgb(5, 195, 222);
			Button_CCS_Default.Enabled = true;
			Button_CCS_Add.BackgroundImage = Add_Normal;
			Button_CCS_Add.Enabled = true;
			Button_CCS_Reduce.BackgroundImage = Reduce_Normal;
			Button_CCS_Reduce.Enabled = true;
		}

		/// <summary>
		/// Same pattern as Back_OFF for the cruise row.
		/// </summary>
		private void CCS_OFF()
		{
			Button_CCS_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_CCS_OFF.ForeColor = Color.Black;
			Button_CCS_ON.BackColor = Color.FromArgb(77, 77, 77);
			label_CCS_ON.ForeColor = Color.FromArgb(5, 195, 222);
			MotionDriver.ObjControllerOptionsModel.CCS_Fun = false;
			label_CCS.ForeColor = Color.FromArgb(82, 94, 104);
			label_CCS.Enabled = false;
			label_CCS_Diff.ForeColor = Color.FromArgb(82, 94, 104);
			label_CCS_Easy.ForeColor = Color.FromArgb(82, 94, 104);
			CCS_Scroll.SetDisable();
			CCS_Scroll.Enabled = false;
			Button_CCS_Default.BorderColor = Color.FromArgb(19, 79, 95);
			Button_CCS_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
			label_CCS_Default.ForeColor = Color.FromArgb(19, 79, 95);
			Button_CCS_Default.Enabled = false;
			Button_CCS_Add.BackgroundImage = Add_Disable;
			Button_CCS_Add.Enabled = false;
			Button_CCS_Reduce.BackgroundImage = Reduce_Disable;
			Button_CCS_Reduce.Enabled = false;
		}

		/// <summary>
		/// The help panel shows the hand cursor on hover, like the other clickable panels.
		/// </summary>
		private void Button_Help_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void Button_Help_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Passes the URL constant from ComUtility to Process.Start, which opens the first-use
		/// guide video.
		/// </summary>
		private void Button_Help_Click(object sender, EventArgs e)
		{
			Process.Start(ComUtility.RENRITRO_WALK_C_FIRST_USE_GUIDE_VIDEO_URL);
		}

		/// <summary>
		/// Disposes the container holding the tooltip and the RENRITRO_Gateway_Button controls,
		/// then lets Form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control, applies the layout resources stored under each control's name,
		/// and wires all the mouse and slider events. Layout is suspended while the controls are
		/// added and resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ZalmeTro.Controller_Option_Form_Walk_C));
			this.Button_Close = new System.Windows.Forms.Panel();
			this.label_Controller_Option_1 = new System.Windows.Forms.Label();
			this.label_Controller_Option_2 = new System.Windows.Forms.Label();
			this.Button_Speed_K_Add = new System.Windows.Forms.Panel();
			this.Button_Speed_K_Reduce = new System.Windows.Forms.Panel();
			this.label_Speed_K = new System.Windows.Forms.Label();
			this.label_Lateral_Fun = new System.Windows.Forms.Label();
			this.label_Lateral = new System.Windows.Forms.Label();
			this.Button_Lateral_Reduce = new System.Windows.Forms.Panel();
			this.Button_Lateral_Add = new System.Windows.Forms.Panel();
			this.Button_Lateral_ON = new System.Windows.Forms.Panel();
			this.label_Lateral_ON = new System.Windows.Forms.Label();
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
			this.Button_Help = new System.Windows.Forms.Panel();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.Mapping_Speed_Scroll = new Gateway.RENRITRO_HScroll_Speed();
			this.label_Mapping_Speed = new System.Windows.Forms.Label();
			this.Button_Mapping_Speed_Default = new Gateway.RENRITRO_Gateway_Button(this.components);
			this.label_Mapping_Speed_Default = new System.Windows.Forms.Label();
			this.label_Speed_K_Diff = new System.Windows.Forms.Label();
			this.label_Lateral_Diff = new System.Windows.Forms.Label();
			this.label_Back_Diff = new System.Windows.Forms.Label();
			this.label_CCS_Diff = new System.Windows.Forms.Label();
			this.label_Speed_K_Easy = new System.Windows.Forms.Label();
			this.label_Lateral_Easy = new System.Windows.Forms.Label();
			this.label_Back_Easy = new System.Windows.Forms.Label();
			this.label_CCS_Easy = new System.Windows.Forms.Label();
			this.label_Mapping_Speed_Slow = new System.Windows.Forms.Label();
			this.Button_Mapping_Speed_Reduce = new System.Windows.Forms.Panel();
			this.label_Mapping_Speed_Fast = new System.Windows.Forms.Label();
			this.Button_Mapping_Speed_Add = new System.Windows.Forms.Panel();
			this.Button_Lateral_ON.SuspendLayout();
			this.Button_Lateral_OFF.SuspendLayout();
			this.Button_Back_OFF.SuspendLayout();
			this.Button_Back_ON.SuspendLayout();
			this.Button_CCS_OFF.SuspendLayout();
			this.Button_CCS_ON.SuspendLayout();
			this.Button_CCS_Default.SuspendLayout();
			this.Button_Back_Default.SuspendLayout();
			this.Button_Lateral_Default.SuspendLayout();
			this.Button_Speed_K_Default.SuspendLayout();
			this.Button_Mapping_Speed_Default.SuspendLayout();
			this.SuspendLayout();
			this.Button_Close.BackColor = System.Drawing.Color.Transparent;
			this.Button_Close.BackgroundImage = global::ZalmeTro.Properties.Resources.button_close;
			componentResourceManager.ApplyResources(this.Button_Close, "Button_Close");
			this.Button_Close.Name = "Button_Close";
			this.Button_Close.Click += new System.EventHandler(Button_Close_Click);
			this.Button_Close.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Close_MouseDown);
			this.Button_Close.MouseEnter += new System.EventHandler(Button_Close_MouseEnter);
			this.Button_Close.MouseLeave += new System.EventHandler(Button_Close_MouseLeave);
			this.Button_Close.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Close_MouseUp);
			componentResourceManager.ApplyResources(this.label_Controller_Option_1, "label_Controller_Option_1");
			this.label_Controller_Option_1.BackColor = System.Drawing.Color.Transparent;
			this.label_Controller_Option_1.ForeColor = System.Drawing.Color.FromArgb(208, 223, 227);
			this.label_Controller_Option_1.Name = "label_Controller_Option_1";
			componentResourceManager.ApplyResources(this.label_Controller_Option_2, "label_Controller_Option_2");
			this.label_Controller_Option_2.BackColor = System.Drawing.Color.Transparent;
			this.label_Controller_Option_2.ForeColor = System.Drawing.Color.FromArgb(208, 223, 227);
			this.label_Controller_Option_2.Name = "label_Controller_Option_2";
			this.Button_Speed_K_Add.BackColor = System.Drawing.Color.Transparent;
			this.Button_Speed_K_Add.BackgroundImage = global::ZalmeTro.Properties.Resources.add_release;
			componentResourceManager.ApplyResources(this.Button_Speed_K_Add, "Button_Speed_K_Add");
			this.Button_Speed_K_Add.Name = "Button_Speed_K_Add";
			this.Button_Speed_K_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Speed_K_Add_MouseDown);
			this.Button_Speed_K_Add.MouseEnter += new System.EventHandler(Button_Speed_K_Add_MouseEnter);
			this.Button_Speed_K_Add.MouseLeave += new System.EventHandler(Button_Speed_K_Add_MouseLeave);
			this.Button_Speed_K_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Speed_K_Add_MouseUp);
			this.Button_Speed_K_Reduce.BackColor = System.Drawing.Color.Transparent;
			this.Button_Speed_K_Reduce.BackgroundImage = global::ZalmeTro.Properties.Resources.reduce_release;
			componentResourceManager.ApplyResources(this.Button_Speed_K_Reduce, "Button_Speed_K_Reduce");
			this.Button_Speed_K_Reduce.Name = "Button_Speed_K_Reduce";
			this.Button_Speed_K_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Speed_K_Reduce_MouseDown);
			this.Button_Speed_K_Reduce.MouseEnter += new System.EventHandler(Button_Speed_K_Reduce_MouseEnter);
			this.Button_Speed_K_Reduce.MouseLeave += new System.EventHandler(Button_Speed_K_Reduce_MouseLeave);
			this.Button_Speed_K_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Speed_K_Reduce_MouseUp);
			componentResourceManager.ApplyResources(this.label_Speed_K, "label_Speed_K");
			this.label_Speed_K.BackColor = System.Drawing.Color.Transparent;
			this.label_Speed_K.ForeColor = System.Drawing.Color.White;
			this.label_Speed_K.Name = "label_Speed_K";
			componentResourceManager.ApplyResources(this.label_Lateral_Fun, "label_Lateral_Fun");
			this.label_Lateral_Fun.BackColor = System.Drawing.Color.Transparent;
			this.label_Lateral_Fun.ForeColor = System.Drawing.Color.White;
			this.label_Lateral_Fun.Name = "label_Lateral_Fun";
			componentResourceManager.ApplyResources(this.label_Lateral, "label_Lateral");
			this.label_Lateral.BackColor = System.Drawing.Color.Transparent;
			this.label_Lateral.ForeColor = System.Drawing.Color.White;
			this.label_Lateral.Name = "label_Lateral";
			this.Button_Lateral_Reduce.BackColor = System.Drawing.Color.Transparent;
			this.Button_Lateral_Reduce.BackgroundImage = global::ZalmeTro.Properties.Resources.reduce_release;
			componentResourceManager.ApplyResources(this.Button_Lateral_Reduce, "Button_Lateral_Reduce");
			this.Button_Lateral_Reduce.Name = "Button_Lateral_Reduce";
			this.Button_Lateral_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Lateral_Reduce_MouseDown);
			this.Button_Lateral_Reduce.MouseEnter += new System.EventHandler(Button_Lateral_Reduce_MouseEnter);
			this.Button_Lateral_Reduce.MouseLeave += new System.EventHandler(Button_Lateral_Reduce_MouseLeave);
			this.Button_Lateral_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Lateral_Reduce_MouseUp);
			this.Button_Lateral_Add.BackColor = System.Drawing.Color.Transparent;
			this.Button_Lateral_Add.BackgroundImage = global::ZalmeTro.Properties.Resources.add_release;
			componentResourceManager.ApplyResources(this.Button_Lateral_Add, "Button_Lateral_Add");
			this.Button_Lateral_Add.Name = "Button_Lateral_Add";
			this.Button_Lateral_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Lateral_Add_MouseDown);
			this.Button_Lateral_Add.MouseEnter += new System.EventHandler(Button_Lateral_Add_MouseEnter);
			this.Button_Lateral_Add.MouseLeave += new System.EventHandler(Button_Lateral_Add_MouseLeave);
			this.Button_Lateral_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Lateral_Add_MouseUp);
			this.Button_Lateral_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.Button_Lateral_ON.Controls.Add(this.label_Lateral_ON);
			componentResourceManager.ApplyResources(this.Button_Lateral_ON, "Button_Lateral_ON");
			this.Button_Lateral_ON.Name = "Button_Lateral_ON";
			this.label_Lateral_ON.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.label_Lateral_ON, "label_Lateral_ON");
			this.label_Lateral_ON.Name = "label_Lateral_ON";
			this.label_Lateral_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Lateral_ON_MouseDown);
			this.label_Lateral_ON.MouseEnter += new System.EventHandler(label_Lateral_ON_MouseEnter);
			this.label_Lateral_ON.MouseLeave += new System.EventHandler(label_Lateral_ON_MouseLeave);
			this.Button_Lateral_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
			this.Button_Lateral_OFF.Controls.Add(this.label_Lateral_OFF);
			componentResourceManager.ApplyResources(this.Button_Lateral_OFF, "Button_Lateral_OFF");
			this.Button_Lateral_OFF.Name = "Button_Lateral_OFF";
			this.label_Lateral_OFF.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.label_Lateral_OFF, "label_Lateral_OFF");
			this.label_Lateral_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.label_Lateral_OFF.Name = "label_Lateral_OFF";
			this.label_Lateral_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Lateral_OFF_MouseDown);
			this.label_Lateral_OFF.MouseEnter += new System.EventHandler(label_Lateral_OFF_MouseEnter);
			this.label_Lateral_OFF.MouseLeave += new System.EventHandler(label_Lateral_OFF_MouseLeave);
			this.Button_Back_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
			this.Button_Back_OFF.Controls.Add(this.label_Back_OFF);
			componentResourceManager.ApplyResources(this.Button_Back_OFF, "Button_Back_OFF");
			this.Button_Back_OFF.Name = "Button_Back_OFF";
			this.label_Back_OFF.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.label_Back_OFF, "label_Back_OFF");
			this.label_Back_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.label_Back_OFF.Name = "label_Back_OFF";
			this.label_Back_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Back_OFF_MouseDown);
			this.label_Back_OFF.MouseEnter += new System.EventHandler(label_Back_OFF_MouseEnter);
			this.label_Back_OFF.MouseLeave += new System.EventHandler(label_Back_OFF_MouseLeave);
			this.Button_Back_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.Button_Back_ON.Controls.Add(this.label_Back_ON);
			componentResourceManager.ApplyResources(this.Button_Back_ON, "Button_Back_ON");
			this.Button_Back_ON.Name = "Button_Back_ON";
			componentResourceManager.ApplyResources(this.label_Back_ON, "label_Back_ON");
			this.label_Back_ON.Name = "label_Back_ON";
			this.label_Back_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Back_ON_MouseDown);
			this.label_Back_ON.MouseEnter += new System.EventHandler(label_Back_ON_MouseEnter);
			this.label_Back_ON.MouseLeave += new System.EventHandler(label_Back_ON_MouseLeave);
			componentResourceManager.ApplyResources(this.label_Back_Fun, "label_Back_Fun");
			this.label_Back_Fun.BackColor = System.Drawing.Color.Transparent;
			this.label_Back_Fun.ForeColor = System.Drawing.Color.White;
			this.label_Back_Fun.Name = "label_Back_Fun";
			componentResourceManager.ApplyResources(this.label_Back, "label_Back");
			this.label_Back.BackColor = System.Drawing.Color.Transparent;
			this.label_Back.ForeColor = System.Drawing.Color.White;
			this.label_Back.Name = "label_Back";
			this.Button_Back_Reduce.BackColor = System.Drawing.Color.Transparent;
			this.Button_Back_Reduce.BackgroundImage = global::ZalmeTro.Properties.Resources.reduce_release;
			componentResourceManager.ApplyResources(this.Button_Back_Reduce, "Button_Back_Reduce");
			this.Button_Back_Reduce.Name = "Button_Back_Reduce";
			this.Button_Back_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Back_Reduce_MouseDown);
			this.Button_Back_Reduce.MouseEnter += new System.EventHandler(Button_Back_Reduce_MouseEnter);
			this.Button_Back_Reduce.MouseLeave += new System.EventHandler(Button_Back_Reduce_MouseLeave);
			this.Button_Back_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Back_Reduce_MouseUp);
			this.Button_Back_Add.BackColor = System.Drawing.Color.Transparent;
			this.Button_Back_Add.BackgroundImage = global::ZalmeTro.Properties.Resources.add_release;
			componentResourceManager.ApplyResources(this.Button_Back_Add, "Button_Back_Add");
			this.Button_Back_Add.Name = "Button_Back_Add";
			this.Button_Back_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Back_Add_MouseDown);
			this.Button_Back_Add.MouseEnter += new System.EventHandler(Button_Back_Add_MouseEnter);
			this.Button_Back_Add.MouseLeave += new System.EventHandler(Button_Back_Add_MouseLeave);
			this.Button_Back_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Back_Add_MouseUp);
			componentResourceManager.ApplyResources(this.label_CCS_Fun, "label_CCS_Fun");
			this.label_CCS_Fun.BackColor = System.Drawing.Color.Transparent;
			this.label_CCS_Fun.ForeColor = System.Drawing.Color.White;
			this.label_CCS_Fun.Name = "label_CCS_Fun";
			this.Button_CCS_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
			this.Button_CCS_OFF.Controls.Add(this.label_CCS_OFF);
			componentResourceManager.ApplyResources(this.Button_CCS_OFF, "Button_CCS_OFF");
			this.Button_CCS_OFF.Name = "Button_CCS_OFF";
			this.label_CCS_OFF.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.label_CCS_OFF, "label_CCS_OFF");
			this.label_CCS_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.label_CCS_OFF.Name = "label_CCS_OFF";
			this.label_CCS_OFF.MouseDown += new System.Windows.Forms.MouseEventHandler(label_CCS_OFF_MouseDown);
			this.label_CCS_OFF.MouseEnter += new System.EventHandler(label_CCS_OFF_MouseEnter);
			this.label_CCS_OFF.MouseLeave += new System.EventHandler(label_CCS_OFF_MouseLeave);
			this.Button_CCS_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.Button_CCS_ON.Controls.Add(this.label_CCS_ON);
			componentResourceManager.ApplyResources(this.Button_CCS_ON, "Button_CCS_ON");
			this.Button_CCS_ON.Name = "Button_CCS_ON";
			componentResourceManager.ApplyResources(this.label_CCS_ON, "label_CCS_ON");
			this.label_CCS_ON.Name = "label_CCS_ON";
			this.label_CCS_ON.MouseDown += new System.Windows.Forms.MouseEventHandler(label_CCS_ON_MouseDown);
			this.label_CCS_ON.MouseEnter += new System.EventHandler(label_CCS_ON_MouseEnter);
			this.label_CCS_ON.MouseLeave += new System.EventHandler(label_CCS_ON_MouseLeave);
			componentResourceManager.ApplyResources(this.label_CCS, "label_CCS");
			this.label_CCS.BackColor = System.Drawing.Color.Transparent;
			this.label_CCS.ForeColor = System.Drawing.Color.White;
			this.label_CCS.Name = "label_CCS";
			this.Button_CCS_Reduce.BackColor = System.Drawing.Color.Transparent;
			this.Button_CCS_Reduce.BackgroundImage = global::ZalmeTro.Properties.Resources.reduce_release;
			componentResourceManager.ApplyResources(this.Button_CCS_Reduce, "Button_CCS_Reduce");
			this.Button_CCS_Reduce.Name = "Button_CCS_Reduce";
			this.Button_CCS_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_CCS_Reduce_MouseDown);
			this.Button_CCS_Reduce.MouseEnter += new System.EventHandler(Button_CCS_Reduce_MouseEnter);
			this.Button_CCS_Reduce.MouseLeave += new System.EventHandler(Button_CCS_Reduce_MouseLeave);
			this.Button_CCS_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_CCS_Reduce_MouseUp);
			this.Button_CCS_Add.BackColor = System.Drawing.Color.Transparent;
			this.Button_CCS_Add.BackgroundImage = global::ZalmeTro.Properties.Resources.add_release;
			componentResourceManager.ApplyResources(this.Button_CCS_Add, "Button_CCS_Add");
			this.Button_CCS_Add.Name = "Button_CCS_Add";
			this.Button_CCS_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_CCS_Add_MouseDown);
			this.Button_CCS_Add.MouseEnter += new System.EventHandler(Button_CCS_Add_MouseEnter);
			this.Button_CCS_Add.MouseLeave += new System.EventHandler(Button_CCS_Add_MouseLeave);
			this.Button_CCS_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_CCS_Add_MouseUp);
			this.CCS_Scroll.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.CCS_Scroll, "CCS_Scroll");
			this.CCS_Scroll.Name = "CCS_Scroll";
			this.CCS_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(CCS_Scroll_ScrollValueChanged);
			this.Button_CCS_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
			this.Button_CCS_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.Button_CCS_Default.BorderSize = 2;
			this.Button_CCS_Default.Controls.Add(this.label_CCS_Default);
			componentResourceManager.ApplyResources(this.Button_CCS_Default, "Button_CCS_Default");
			this.Button_CCS_Default.Name = "Button_CCS_Default";
			this.label_CCS_Default.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.label_CCS_Default, "label_CCS_Default");
			this.label_CCS_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.label_CCS_Default.Name = "label_CCS_Default";
			this.label_CCS_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(label_CCS_Default_MouseDown);
			this.label_CCS_Default.MouseEnter += new System.EventHandler(label_CCS_Default_MouseEnter);
			this.label_CCS_Default.MouseLeave += new System.EventHandler(label_CCS_Default_MouseLeave);
			this.label_CCS_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(label_CCS_Default_MouseUp);
			this.Back_Scroll.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.Back_Scroll, "Back_Scroll");
			this.Back_Scroll.Name = "Back_Scroll";
			this.Back_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(Back_Scroll_ScrollValueChanged);
			this.Button_Back_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
			this.Button_Back_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.Button_Back_Default.BorderSize = 2;
			this.Button_Back_Default.Controls.Add(this.label_Back_Default);
			componentResourceManager.ApplyResources(this.Button_Back_Default, "Button_Back_Default");
			this.Button_Back_Default.Name = "Button_Back_Default";
			this.label_Back_Default.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.label_Back_Default, "label_Back_Default");
			this.label_Back_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.label_Back_Default.Name = "label_Back_Default";
			this.label_Back_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Back_Default_MouseDown);
			this.label_Back_Default.MouseEnter += new System.EventHandler(label_Back_Default_MouseEnter);
			this.label_Back_Default.MouseLeave += new System.EventHandler(label_Back_Default_MouseLeave);
			this.label_Back_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(label_Back_Default_MouseUp);
			this.Lateral_Scroll.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.Lateral_Scroll, "Lateral_Scroll");
			this.Lateral_Scroll.Name = "Lateral_Scroll";
			this.Lateral_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(Lateral_Scroll_ScrollValueChanged);
			this.Button_Lateral_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
			this.Button_Lateral_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.Button_Lateral_Default.BorderSize = 2;
			this.Button_Lateral_Default.Controls.Add(this.label_Lateral_Default);
			componentResourceManager.ApplyResources(this.Button_Lateral_Default, "Button_Lateral_Default");
			this.Button_Lateral_Default.Name = "Button_Lateral_Default";
			this.label_Lateral_Default.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.label_Lateral_Default, "label_Lateral_Default");
			this.label_Lateral_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.label_Lateral_Default.Name = "label_Lateral_Default";
			this.label_Lateral_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Lateral_Default_MouseDown);
			this.label_Lateral_Default.MouseEnter += new System.EventHandler(label_Lateral_Default_MouseEnter);
			this.label_Lateral_Default.MouseLeave += new System.EventHandler(label_Lateral_Default_MouseLeave);
			this.label_Lateral_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(label_Lateral_Default_MouseUp);
			this.Button_Speed_K_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
			this.Button_Speed_K_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.Button_Speed_K_Default.BorderSize = 2;
			this.Button_Speed_K_Default.Controls.Add(this.label_Speed_K_Default);
			componentResourceManager.ApplyResources(this.Button_Speed_K_Default, "Button_Speed_K_Default");
			this.Button_Speed_K_Default.Name = "Button_Speed_K_Default";
			this.label_Speed_K_Default.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.label_Speed_K_Default, "label_Speed_K_Default");
			this.label_Speed_K_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.label_Speed_K_Default.Name = "label_Speed_K_Default";
			this.label_Speed_K_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Speed_K_Default_MouseDown);
			this.label_Speed_K_Default.MouseEnter += new System.EventHandler(label_Speed_K_Default_MouseEnter);
			this.label_Speed_K_Default.MouseLeave += new System.EventHandler(label_Speed_K_Default_MouseLeave);
			this.label_Speed_K_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(label_Speed_K_Default_MouseUp);
			this.Speed_K_Scroll.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.Speed_K_Scroll, "Speed_K_Scroll");
			this.Speed_K_Scroll.Name = "Speed_K_Scroll";
			this.Speed_K_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(Speed_K_Scroll_ScrollValueChanged);
			this.Button_Help.BackColor = System.Drawing.Color.Transparent;
			this.Button_Help.BackgroundImage = global::ZalmeTro.Properties.Resources.icon_controller_options_help;
			componentResourceManager.ApplyResources(this.Button_Help, "Button_Help");
			this.Button_Help.Name = "Button_Help";
			this.Button_Help.Click += new System.EventHandler(Button_Help_Click);
			this.Button_Help.MouseEnter += new System.EventHandler(Button_Help_MouseEnter);
			this.Button_Help.MouseLeave += new System.EventHandler(Button_Help_MouseLeave);
			this.toolTip.AutoPopDelay = 30000;
			this.toolTip.BackColor = System.Drawing.Color.FromArgb(66, 154, 175);
			this.toolTip.ForeColor = System.Drawing.Color.White;
			this.toolTip.InitialDelay = 100;
			this.toolTip.ReshowDelay = 100;
			this.toolTip.ShowAlways = true;
			this.Mapping_Speed_Scroll.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.Mapping_Speed_Scroll, "Mapping_Speed_Scroll");
			this.Mapping_Speed_Scroll.Name = "Mapping_Speed_Scroll";
			this.Mapping_Speed_Scroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(Mapping_Speed_Scroll_ScrollValueChanged);
			componentResourceManager.ApplyResources(this.label_Mapping_Speed, "label_Mapping_Speed");
			this.label_Mapping_Speed.BackColor = System.Drawing.Color.Transparent;
			this.label_Mapping_Speed.ForeColor = System.Drawing.Color.White;
			this.label_Mapping_Speed.Name = "label_Mapping_Speed";
			this.Button_Mapping_Speed_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
			this.Button_Mapping_Speed_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.Button_Mapping_Speed_Default.BorderSize = 2;
			this.Button_Mapping_Speed_Default.Controls.Add(this.label_Mapping_Speed_Default);
			componentResourceManager.ApplyResources(this.Button_Mapping_Speed_Default, "Button_Mapping_Speed_Default");
			this.Button_Mapping_Speed_Default.Name = "Button_Mapping_Speed_Default";
			this.label_Mapping_Speed_Default.BackColor = System.Drawing.Color.Transparent;
			componentResourceManager.ApplyResources(this.label_Mapping_Speed_Default, "label_Mapping_Speed_Default");
			this.label_Mapping_Speed_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.label_Mapping_Speed_Default.Name = "label_Mapping_Speed_Default";
			this.label_Mapping_Speed_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Mapping_Speed_Default_MouseDown);
			this.label_Mapping_Speed_Default.MouseEnter += new System.EventHandler(label_Mapping_Speed_Default_MouseEnter);
			this.label_Mapping_Speed_Default.MouseLeave += new System.EventHandler(label_Mapping_Speed_Default_MouseLeave);
			this.label_Mapping_Speed_Default.MouseUp += new System.Windows.Forms.MouseEventHandler(label_Mapping_Speed_Default_MouseUp);
			componentResourceManager.ApplyResources(this.label_Speed_K_Diff, "label_Speed_K_Diff");
			this.label_Speed_K_Diff.BackColor = System.Drawing.Color.Transparent;
			this.label_Speed_K_Diff.ForeColor = System.Drawing.Color.White;
			this.label_Speed_K_Diff.Name = "label_Speed_K_Diff";
			componentResourceManager.ApplyResources(this.label_Lateral_Diff, "label_Lateral_Diff");
			this.label_Lateral_Diff.BackColor = System.Drawing.Color.Transparent;
			this.label_Lateral_Diff.ForeColor = System.Drawing.Color.White;
			this.label_Lateral_Diff.Name = "label_Lateral_Diff";
			componentResourceManager.ApplyResources(this.label_Back_Diff, "label_Back_Diff");
			this.label_Back_Diff.BackColor = System.Drawing.Color.Transparent;
			this.label_Back_Diff.ForeColor = System.Drawing.Color.White;
			this.label_Back_Diff.Name = "label_Back_Diff";
			componentResourceManager.ApplyResources(this.label_CCS_Diff, "label_CCS_Diff");
			this.label_CCS_Diff.BackColor = System.Drawing.Color.Transparent;
			this.label_CCS_Diff.ForeColor = System.Drawing.Color.White;
			this.label_CCS_Diff.Name = "label_CCS_Diff";
			componentResourceManager.ApplyResources(this.label_Speed_K_Easy, "label_Speed_K_Easy");
			this.label_Speed_K_Easy.BackColor = System.Drawing.Color.Transparent;
			this.label_Speed_K_Easy.ForeColor = System.Drawing.Color.White;
			this.label_Speed_K_Easy.Name = "label_Speed_K_Easy";
			componentResourceManager.ApplyResources(this.label_Lateral_Easy, "label_Lateral_Easy");
			this.label_Lateral_Easy.BackColor = System.Drawing.Color.Transparent;
			this.label_Lateral_Easy.ForeColor = System.Drawing.Color.White;
			this.label_Lateral_Easy.Name = "label_Lateral_Easy";
			componentResourceManager.ApplyResources(this.label_Back_Easy, "label_Back_Easy");
			this.label_Back_Easy.BackColor = System.Drawing.Color.Transparent;
			this.label_Back_Easy.ForeColor = System.Drawing.Color.White;
			this.label_Back_Easy.Name = "label_Back_Easy";
			componentResourceManager.ApplyResources(this.label_CCS_Easy, "label_CCS_Easy");
			this.label_CCS_Easy.BackColor = System.Drawing.Color.Transparent;
			this.label_CCS_Easy.ForeColor = System.Drawing.Color.White;
			this.label_CCS_Easy.Name = "label_CCS_Easy";
			componentResourceManager.ApplyResources(this.label_Mapping_Speed_Slow, "label_Mapping_Speed_Slow");
			this.label_Mapping_Speed_Slow.BackColor = System.Drawing.Color.Transparent;
			this.label_Mapping_Speed_Slow.ForeColor = System.Drawing.Color.White;
			this.label_Mapping_Speed_Slow.Name = "label_Mapping_Speed_Slow";
			this.Button_Mapping_Speed_Reduce.BackColor = System.Drawing.Color.Transparent;
			this.Button_Mapping_Speed_Reduce.BackgroundImage = global::ZalmeTro.Properties.Resources.reduce_release;
			componentResourceManager.ApplyResources(this.Button_Mapping_Speed_Reduce, "Button_Mapping_Speed_Reduce");
			this.Button_Mapping_Speed_Reduce.Name = "Button_Mapping_Speed_Reduce";
			this.Button_Mapping_Speed_Reduce.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Mapping_Speed_Reduce_MouseDown);
			this.Button_Mapping_Speed_Reduce.MouseEnter += new System.EventHandler(Button_Mapping_Speed_Reduce_MouseEnter);
			this.Button_Mapping_Speed_Reduce.MouseLeave += new System.EventHandler(Button_Mapping_Speed_Reduce_MouseLeave);
			this.Button_Mapping_Speed_Reduce.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Mapping_Speed_Reduce_MouseUp);
			componentResourceManager.ApplyResources(this.label_Mapping_Speed_Fast, "label_Mapping_Speed_Fast");
			this.label_Mapping_Speed_Fast.BackColor = System.Drawing.Color.Transparent;
			this.label_Mapping_Speed_Fast.ForeColor = System.Drawing.Color.White;
			this.label_Mapping_Speed_Fast.Name = "label_Mapping_Speed_Fast";
			this.Button_Mapping_Speed_Add.BackColor = System.Drawing.Color.Transparent;
			this.Button_Mapping_Speed_Add.BackgroundImage = global::ZalmeTro.Properties.Resources.add_release;
			componentResourceManager.ApplyResources(this.Button_Mapping_Speed_Add, "Button_Mapping_Speed_Add");
			this.Button_Mapping_Speed_Add.Name = "Button_Mapping_Speed_Add";
			this.Button_Mapping_Speed_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Mapping_Speed_Add_MouseDown);
			this.Button_Mapping_Speed_Add.MouseEnter += new System.EventHandler(Button_Mapping_Speed_Add_MouseEnter);
			this.Button_Mapping_Speed_Add.MouseLeave += new System.EventHandler(Button_Mapping_Speed_Add_MouseLeave);
			this.Button_Mapping_Speed_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Mapping_Speed_Add_MouseUp);
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::ZalmeTro.Properties.Resources.bg_controller_options_walk_c;
			base.Controls.Add(this.label_Mapping_Speed_Fast);
			base.Controls.Add(this.label_Mapping_Speed_Slow);
			base.Controls.Add(this.Button_Mapping_Speed_Add);
			base.Controls.Add(this.Button_Mapping_Speed_Reduce);
			base.Controls.Add(this.label_CCS_Easy);
			base.Controls.Add(this.label_Back_Easy);
			base.Controls.Add(this.label_Lateral_Easy);
			base.Controls.Add(this.label_Speed_K_Easy);
			base.Controls.Add(this.label_CCS_Diff);
			base.Controls.Add(this.label_Back_Diff);
			base.Controls.Add(this.label_Lateral_Diff);
			base.Controls.Add(this.label_Speed_K_Diff);
			base.Controls.Add(this.Button_Mapping_Speed_Default);
			base.Controls.Add(this.label_Mapping_Speed);
			base.Controls.Add(this.Mapping_Speed_Scroll);
			base.Controls.Add(this.Button_Help);
			base.Controls.Add(this.CCS_Scroll);
			base.Controls.Add(this.Button_CCS_Reduce);
			base.Controls.Add(this.Button_CCS_Add);
			base.Controls.Add(this.Button_CCS_Default);
			base.Controls.Add(this.label_CCS);
			base.Controls.Add(this.Button_CCS_OFF);
			base.Controls.Add(this.Button_CCS_ON);
			base.Controls.Add(this.label_CCS_Fun);
			base.Controls.Add(this.Back_Scroll);
			base.Controls.Add(this.Button_Back_Reduce);
			base.Controls.Add(this.Button_Back_Add);
			base.Controls.Add(this.Button_Back_Default);
			base.Controls.Add(this.label_Back);
			base.Controls.Add(this.Button_Back_OFF);
			base.Controls.Add(this.Button_Back_ON);
			base.Controls.Add(this.label_Back_Fun);
			base.Controls.Add(this.Lateral_Scroll);
			base.Controls.Add(this.Button_Lateral_OFF);
			base.Controls.Add(this.Button_Lateral_ON);
			base.Controls.Add(this.Button_Lateral_Reduce);
			base.Controls.Add(this.Button_Lateral_Add);
			base.Controls.Add(this.Button_Lateral_Default);
			base.Controls.Add(this.label_Lateral);
			base.Controls.Add(this.label_Lateral_Fun);
			base.Controls.Add(this.Button_Speed_K_Default);
			base.Controls.Add(this.label_Speed_K);
			base.Controls.Add(this.Button_Speed_K_Reduce);
			base.Controls.Add(this.Button_Speed_K_Add);
			base.Controls.Add(this.Speed_K_Scroll);
			base.Controls.Add(this.label_Controller_Option_2);
			base.Controls.Add(this.label_Controller_Option_1);
			base.Controls.Add(this.Button_Close);
			this.DoubleBuffered = true;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "Controller_Option_Form_Walk_C";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Button_Lateral_ON.ResumeLayout(false);
			this.Button_Lateral_OFF.ResumeLayout(false);
			this.Button_Back_OFF.ResumeLayout(false);
			this.Button_Back_ON.ResumeLayout(false);
			this.Button_CCS_OFF.ResumeLayout(false);
			this.Button_CCS_ON.ResumeLayout(false);
			this.Button_CCS_Default.ResumeLayout(false);
			this.Button_Back_Default.ResumeLayout(false);
			this.Button_Lateral_Default.ResumeLayout(false);
			this.Button_Speed_K_Default.ResumeLayout(false);
			this.Button_Mapping_Speed_Default.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Names the positions in Tips; each value equals the index of the matching text.
		/// </summary>
		private enum Tips_Name
		{
			Mapping_Speed_Title = 0,
			Mapping_Speed_Value = 1,
			Walking_Trigger_Sensitivity_Title = 2,
			Walking_Trigger_Sensitivity_Value = 3,
			Lateral_Movement = 4,
			Lateral_Trigger_Sensitivity_Title = 5,
			Lateral_Trigger_Sensitivity_Value = 6,
			Backward_Movement = 7,
			Backward_Trigger_Sensitivity_Title = 8,
			Backward_Trigger_Sensitivity_Value = 9,
			Cruise_Movement = 10,
			Cruise_Trigger_Sensitivity_Title = 11,
			Cruise_Trigger_Sensitivity_Value = 12
		}
	}
}
