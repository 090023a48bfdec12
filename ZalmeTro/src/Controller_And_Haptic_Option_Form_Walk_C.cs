/*
 * Shows a borderless settings window with two pages. The motion page covers mapping speed, forward
 * sensitivity, and an on/off switch plus sensitivity for lateral, backward and CCS movement. The
 * haptic page sets vibration levels for four channels. The constructor loads every control from
 * the static models MotionDriver.ObjControllerOptionsModel and HapticDriver.ObjHapticModel, and
 * each scroll's ScrollValueChanged handler writes the new value back to those models, in some
 * cases also saving a config file or calling Config.HapticWrite. Plus/minus panels and Default
 * labels only change the scroll control (Value then SetValue) and never touch a model directly. A
 * 100 ms timer re-reads the models whenever static flags on Gateway_Form_VR_Update are raised,
 * then clears them, while the Lateral_/Back_/CCS_ ON/OFF helpers and Haptic_Controls_Update keep
 * the dependent controls' look in step with the model flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using IxviLio;
using Gateway;

namespace ZalmeTro
{
	/// <summary>
	/// The constructor copies the position of the control passed in, and its Haptic argument
	/// chooses the starting page. The polling timer started by the constructor is stopped and
	/// disposed only in Button_Close_Click, so in the shown code that handler is the one path that
	/// ends polling before the form goes away.
	/// </summary>
	public class Controller_And_Haptic_Option_Form_Walk_C : Form
	{
		/// <summary>
		/// Names the thirteen entries of Tips in array order, so (int)Tips_Name.Backward_Movement
		/// is 7. The mapping-speed and walking entries come as title/value pairs (0–3), and the
		/// lateral, backward and cruise entries come as movement/title/value trios (4–6, 7–9,
		/// 10–12).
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

		/// <summary>
		/// Each text starts with two spaces and breaks once with Environment.NewLine, giving two
		/// padded lines in the owner-drawn tooltip. The constructor assigns them by literal index.
		/// Entry 0 goes to the mapping-speed title, and entry 1 goes to its slider, plus/minus
		/// panels and Default label. The same title/value split holds for the forward sensitivity.
		/// For lateral, back and CCS the first entry of each trio also goes on the function label
		/// and its ON label, the second on the sensitivity title, and the third on the slider,
		/// buttons and Default label.
		/// </summary>
		private string[] Tips = new string[]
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
		/// The two page backgrounds are swapped by Controller_Click and Haptic_Click. BG_Controller
		/// is the same resource InitializeComponent assigns, so a form opened on the motion page
		/// needs no background change.
		/// </summary>
		private Image BG_Controller = Properties.Resources.bg_controller_and_haptic_controller_options_walk_c;

		private Image BG_Haptic = Properties.Resources.bg_controller_and_haptic_haptic_options_walk_c;

		/// <summary>
		/// Close_Press is shown while the mouse button is held on the close panel, and Close_Normal
		/// is put back on release.
		/// </summary>
		private Image Close_Normal = Properties.Resources.button_close;

		private Image Close_Press = Properties.Resources.button_close_press;

		/// <summary>
		/// The plus panels use three images: Add_Normal when usable and released, Add_Press while
		/// the mouse button is down, and Add_Disable only from the Lateral_/Back_/CCS_OFF helpers
		/// when a motion function is switched off.
		/// </summary>
		private Image Add_Normal = Properties.Resources.add_release;

		private Image Add_Press = Properties.Resources.add_press;

		private Image Add_Disable = Properties.Resources.add_disable;

		/// <summary>
		/// The minus panels follow the same three-state scheme as the Add_ images, with
		/// Reduce_Disable set only by the OFF helpers.
		/// </summary>
		private Image Reduce_Normal = Properties.Resources.reduce_release;

		private Image Reduce_Press = Properties.Resources.reduce_press;

		private Image Reduce_Disable = Properties.Resources.reduce_disable;


		/// <summary>
		/// The status label of each haptic channel shows image_haptic_fun_on when that channel's
		/// level is non-zero and image_haptic_fun_off when it is 0; Haptic_Controls_Update chooses
		/// between them.
		/// </summary>
		private Image image_haptic_fun_on = Properties.Resources.haptic_fun_on;

		private Image image_haptic_fun_off = Properties.Resources.haptic_fun_off;



		/// <summary>
		/// This is a System.Windows.Forms timer, so its Tick runs on the UI thread, and
		/// VR_Synchronise_Timer_Tick can set control properties directly. The interval and handler
		/// are set in the constructor.
		/// </summary>
		private Timer VR_Synchronise_Timer = new Timer();

		/// <summary>
		/// Used only by FlushMemory. Passing -1 for both sizes asks Windows to trim as many pages
		/// as it can from the process working set. The returned bool is not checked.
		/// </summary>
		[DllImport("kernel32.dll")]
		private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

		/// <summary>
		/// True while the haptic page is shown. Controller_Click and Haptic_Click test it first, so
		/// a click on the tab that is already active changes nothing.
		/// </summary>
		private bool Page_in_Haptic;

		/// <summary>
		/// The help menu holds two items that open guide-video URLs. It is shown at the cursor from
		/// Button_Help's MouseDown, and its look is set in the constructor.
		/// </summary>
		private ContextMenuStrip menuStrip = new ContextMenuStrip();

		private ToolStripMenuItem controller_item = new ToolStripMenuItem();

		private ToolStripMenuItem haptic_item = new ToolStripMenuItem();

		/// <summary>
		/// This overlay is added to panel_haptic in the constructor and made visible by
		/// Haptic_Controls_Update while the haptic module is disabled. It sits in front of the
		/// panel's other children, so it covers the channel controls.
		/// </summary>
		private MaskLayer maskLayer = new MaskLayer(Color.FromArgb(24, 40, 53), 200);

		/// <summary>
		/// The tooltip and every custom bordered button are created with this container, which is
		/// why Dispose releases them through it.
		/// </summary>
		private IContainer components;

		private Panel Button_Close;

		private Label label_Controller_Option_1;

		private Label label_Controller_Option_2;

		/// <summary>
		/// Holds the forward sensitivity shifted by +10. The plus/minus handlers keep Value between
		/// 0 and 20, and the Default label sets 10.
		/// </summary>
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

		/// <summary>
		/// This panel only carries colour. label_Lateral_ON inside it receives the clicks, and the
		/// panel's BackColor marks which side of the switch is selected; the Back and CCS switches
		/// use the same arrangement.
		/// </summary>
		private Panel Button_Lateral_ON;

		private Label label_Lateral_ON;

		private Panel Button_Lateral_OFF;

		private Label label_Lateral_OFF;

		/// <summary>
		/// Uses the same +10 offset and 0..20 bounds as Speed_K_Scroll. Lateral_OFF disables it
		/// through both SetDisable and Enabled.
		/// </summary>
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

		/// <summary>
		/// Its MouseDown opens menuStrip at the cursor instead of starting an action directly.
		/// </summary>
		private Panel Button_Help;

		/// <summary>
		/// Owner-drawn (see the constructor), so ToolTip_Draw paints each tip using the BackColor
		/// and ForeColor set in InitializeComponent. The AutoPopDelay of 30000 ms there keeps the
		/// two-line texts on screen long enough to read.
		/// </summary>
		private ToolTip toolTip;

		/// <summary>
		/// A different control type from the other sliders. Its Value is the mapping speed times
		/// ten, and the plus/minus handlers keep it between 5 and 20.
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

		private Label Controller;

		private Label Haptic;

		/// <summary>
		/// Holds the whole haptic page. Its Visible flag is the page switch, and it is also the
		/// parent of maskLayer, so the mask is sized from this panel.
		/// </summary>
		private Panel panel_haptic;

		private Label label_Haptic_Feekback;

		private Label label_Haptic_Feekback_OFF;

		private Label label_Haptic_Feekback_ON;

		private Panel Button_haptic_controller_vibration_Reduce;

		private Panel Button_controller_vibration_Add;

		/// <summary>
		/// Its range is fixed at 0..6 in the constructor. A level of 0 is shown as OFF with its
		/// Test button disabled; the other three haptic sliders behave the same way.
		/// </summary>
		private RENRITRO_HScroll haptic_controller_vibration_Scroll;

		private RENRITRO_Gateway_Button Button_controller_vibration_Test;

		private RENRITRO_Gateway_Button Button_controller_vibration_Default;

		private Label label_haptic_controller_vibration;

		private Label label_haptic_cruise_status;

		private Panel Button_haptic_cruise_Reduce;

		private Panel Button_haptic_cruise_Add;

		private RENRITRO_Gateway_Button Button_haptic_cruise_Test;

		private RENRITRO_Gateway_Button Button_haptic_cruise_Default;

		private Label label_haptic_cruise;

		private Label label_haptic_back_status;

		private Panel Button_haptic_back_Reduce;

		private Panel Button_haptic_back_Add;

		private RENRITRO_HScroll haptic_back_Scroll;

		private RENRITRO_Gateway_Button Button_haptic_back_Test;

		private RENRITRO_Gateway_Button Button_haptic_back_Default;

		private Label label_haptic_back;

		private Label label_haptic_lateral_status;

		private Panel Button_haptic_lateral_Reduce;

		private Panel Button_haptic_lateral_Add;

		private RENRITRO_HScroll haptic_lateral_Scroll;

		private RENRITRO_Gateway_Button Button_haptic_lateral_Test;

		private RENRITRO_Gateway_Button Button_haptic_lateral_Default;

		private Label label_haptic_lateral;

		private Label label_haptic_controller_vibration_status;

		private Label label_Intensity_4;

		private Label label_Intensity_3;

		private Label label_Intensity_2;

		private Label label_Intensity_1;

		private Label label_haptic_cruise_Test;

		private Label label_haptic_cruise_Default;

		private Label label_haptic_back_Test;

		private Label label_haptic_back_Default;

		private Label label_haptic_lateral_Test;

		private Label label_haptic_lateral_Default;

		private Label label_controller_vibration_Test;

		private Label label_controller_vibration_Default;

		private RENRITRO_HScroll haptic_cruise_Scroll;

		/// <summary>
		/// Visible only while HapticDriver.Haptic_Insteam_Need_Update is true, checked on every
		/// timer tick. Clicking it opens a URL from ComUtility.
		/// </summary>
		private Panel Button_exclamation;

		/// <summary>
		/// control_parent must not be null, since its Location is read. The Haptic argument
		/// defaults to false, which keeps the motion page InitializeComponent sets up.
		/// </summary>
		public Controller_And_Haptic_Option_Form_Walk_C(Control control_parent, bool Haptic = false)
		{
			// The page choice is stored first but acted on only at the end, after every control
			// exists and its tooltip is set.
			Page_in_Haptic = Haptic;
			// Every control field is null until this call, so every step below must follow it.
			InitializeComponent();
			// Copies the parent's Location. The form's own size and the rest of its layout come
			// from the resources applied in InitializeComponent.
			Location = new Point(control_parent.Location.X, control_parent.Location.Y);
			// The stored float is scaled by ten and cast, which truncates toward zero: 1.25
			// becomes 12.5 and then 12, so a speed between steps snaps down to the tenth below.
			Mapping_Speed_Scroll.Value = (int)(MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed * 10f);
			// SetValue is called with the value just assigned to Value. The same two-step pattern
			// is used everywhere a scroll is moved in this form.
			Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
			// Sensitivities are shown shifted by +10, so a stored −3 appears as 7 and a stored 0
			// as 10. Under this offset, the plus/minus bounds of 0 and 20 on the scroll correspond
			// to stored −10 and 10.
			Speed_K_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity + 10;
			Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
			Lateral_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity + 10;
			Lateral_Scroll.SetValue(Lateral_Scroll.Value);
			Back_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Back_Sensitivity + 10;
			Back_Scroll.SetValue(Back_Scroll.Value);
			CCS_Scroll.Value = MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity + 10;
			CCS_Scroll.SetValue(CCS_Scroll.Value);
			// The 0..6 range is set on all four haptic sliders before the stored levels are
			// assigned to them further down.
			haptic_controller_vibration_Scroll.SetMaxAndMin(6, 0);
			haptic_lateral_Scroll.SetMaxAndMin(6, 0);
			haptic_back_Scroll.SetMaxAndMin(6, 0);
			haptic_cruise_Scroll.SetMaxAndMin(6, 0);
			// The mask starts 2 px in and 60 px down and is 4 px narrower than the panel, so a 60
			// px strip at the top of the panel stays uncovered. Its width depends on
			// panel_haptic's size, which exists only after InitializeComponent applied resources.
			maskLayer.Location = new Point(2, 60);
			maskLayer.Size = new Size(panel_haptic.Size.Width - 4, 440);
			panel_haptic.Controls.Add(maskLayer);
			// BringToFront puts the mask above the channel controls that InitializeComponent
			// already added. It starts hidden, and Haptic_Controls_Update then decides whether to
			// show it.
			maskLayer.BringToFront();
			maskLayer.Visible = false;
			// Haptic levels are loaded with no offset, so the scroll value and the stored level
			// are the same number.
			haptic_controller_vibration_Scroll.Value = HapticDriver.ObjHapticModel.Haptic_Module_by_VR_Controller_Level;
			haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
			haptic_lateral_Scroll.Value = HapticDriver.ObjHapticModel.Haptic_Module_by_Lateral_Level;
			haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);
			haptic_back_Scroll.Value = HapticDriver.ObjHapticModel.Haptic_Module_by_Backward_Level;
			haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);
			haptic_cruise_Scroll.Value = HapticDriver.ObjHapticModel.Haptic_Module_by_Cruise_Level;
			haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);
			// Each menu item's Click handler passes a fixed guide URL to Process.Start.
			controller_item.Text = "Walk C First Use Video Guide";
			controller_item.Click += Controller_item_Click;
			haptic_item.Text = "Haptic Module First Use Video Guide";
			haptic_item.Click += Haptic_item_Click;
			// The professional renderer draws the menu with the colours from myColorTable.
			// ShowImageMargin false removes the empty icon column on the left.
			menuStrip.BackColor = Color.FromArgb(158, 216, 230);
			menuStrip.RenderMode = ToolStripRenderMode.Professional;
			menuStrip.Renderer = new ToolStripProfessionalRenderer(new myColorTable());
			menuStrip.ShowImageMargin = false;
			menuStrip.Items.AddRange(new ToolStripItem[2] { controller_item, haptic_item });
			// Lateral_ON and Lateral_OFF both restyle the controls and write the flag back to the
			// model. Loading a switched-off state therefore also resets Lateral_Fun_Type to 0,
			// because Lateral_OFF does that.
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
			// Runs after the haptic levels are loaded, so the ON/OFF status labels and Test
			// buttons match them.
			Haptic_Controls_Update();
			// At 100 ms, a raised update flag is picked up within about a tenth of a second.
			VR_Synchronise_Timer.Interval = 100;
			VR_Synchronise_Timer.Tick += VR_Synchronise_Timer_Tick;
			VR_Synchronise_Timer.Enabled = true;
			// The tooltip texts are bound to controls here. From this point the layout of the Tips
			// array decides which control shows which text.
			toolTip.SetToolTip(Button_Help, "  First Use Video Guide");
			toolTip.SetToolTip(label_Mapping_Speed, Tips[0]);
			// The tip is attached to the slider's inner Slide_Value member, so it appears over the
			// slider itself as well as over the plus/minus panels and the Default label.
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
			// The Test tips go on the labels, not their button panels, because the labels are the
			// controls that receive the mouse.
			toolTip.SetToolTip(label_controller_vibration_Test, "  Click to test the current vibration intensity for 3 seconds.");
			toolTip.SetToolTip(label_haptic_lateral_Test, "  Click to test the current vibration intensity for 3 seconds.");
			toolTip.SetToolTip(label_haptic_back_Test, "  Click to test the current vibration intensity for 3 seconds.");
			toolTip.SetToolTip(label_haptic_cruise_Test, "  Click to test the current vibration intensity for 3 seconds.");
			// This tip sits on the panel that becomes visible only when HapticDriver reports that
			// an update is needed.
			toolTip.SetToolTip(Button_exclamation, "  Before using this option, click the \"!\" symbol to update the" + Environment.NewLine + "  inSteam to the newest version.");
			// OwnerDraw is switched on once, after every SetToolTip call, and applies to every tip
			// this ToolTip shows; without the Draw handler nothing would be painted.
			toolTip.OwnerDraw = true;
			toolTip.Draw += ToolTip_Draw;
			// Only the haptic start needs changes here. The motion page look (its background and a
			// highlighted Controller label) is already what InitializeComponent set.
			if (Page_in_Haptic)
			{
				panel_haptic.Visible = Page_in_Haptic;
				BackgroundImage = BG_Haptic;
				// The this. qualifier is required because the constructor parameter named Haptic
				// hides the label field of the same name.
				this.Haptic.ForeColor = Color.FromArgb(5, 195, 222);
				Controller.ForeColor = Color.White;
			}
		}

		/// <summary>
		/// Hands the haptic guide URL to Process.Start, which the shell opens with its default
		/// handler.
		/// </summary>
		private void Haptic_item_Click(object sender, EventArgs e)
		{
			Process.Start(ComUtility.RENRITRO_HAPTIC_FEEDBACK_FIRST_USE_GUIDE_VIDEO_URL);
		}

		private void Controller_item_Click(object sender, EventArgs e)
		{
			// Same as Haptic_item_Click but with the other guide URL.
			Process.Start(ComUtility.RENRITRO_WALK_C_FIRST_USE_GUIDE_VIDEO_URL);
		}

		/// <summary>
		/// Paints each tip from its background up: background first, then border, then text, since
		/// each step draws over the one before.
		/// </summary>
		private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
		{
			e.DrawBackground();
			e.DrawBorder();
			e.DrawText(TextFormatFlags.Default);
		}

		/// <summary>
		/// Makes three independent checks on every tick: the motion update flag, the haptic update
		/// flag, and whether the update-warning icon should be visible.
		/// </summary>
		private void VR_Synchronise_Timer_Tick(object sender, EventArgs e)
		{
			// The flag is raised outside this form. It is cleared only after every motion control
			// has been reloaded, so each raised flag causes exactly one reload here.
			if (Gateway_Form_VR_Update.VR_Update)
			{
				// The reload uses the same ×10 and +10 conversions as the constructor, so both
				// paths show a stored value at the same scroll position.
				Mapping_Speed_Scroll.Value = (int)(MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed * 10f);
				Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
				Speed_K_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity + 10;
				Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
				Lateral_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity + 10;
				Lateral_Scroll.SetValue(Lateral_Scroll.Value);
				Back_Scroll.Value = MotionDriver.ObjControllerOptionsModel.Back_Sensitivity + 10;
				Back_Scroll.SetValue(Back_Scroll.Value);
				CCS_Scroll.Value = MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity + 10;
				CCS_Scroll.SetValue(CCS_Scroll.Value);
				// The switch helpers are called again even when the state has not changed, which
				// also rewrites the same flags into the model.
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
				Gateway_Form_VR_Update.VR_Update = false;
			}
			// Spelled VR_Haptit_Update in the code. It is handled the same way as VR_Update but
			// reloads the four haptic sliders instead.
			if (Gateway_Form_VR_Update.VR_Haptit_Update)
			{
				haptic_controller_vibration_Scroll.Value = HapticDriver.ObjHapticModel.Haptic_Module_by_VR_Controller_Level;
				haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
				haptic_lateral_Scroll.Value = HapticDriver.ObjHapticModel.Haptic_Module_by_Lateral_Level;
				haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);
				haptic_back_Scroll.Value = HapticDriver.ObjHapticModel.Haptic_Module_by_Backward_Level;
				haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);
				haptic_cruise_Scroll.Value = HapticDriver.ObjHapticModel.Haptic_Module_by_Cruise_Level;
				haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);
				// Called after the four sliders are reloaded, so the status labels reflect the new
				// levels.
				Haptic_Controls_Update();
				Gateway_Form_VR_Update.VR_Haptit_Update = false;
			}
			// Assigning Visible only when it differs avoids setting the same value on every 100 ms
			// tick.
			if (Button_exclamation.Visible != HapticDriver.Haptic_Insteam_Need_Update)
			{
				Button_exclamation.Visible = HapticDriver.Haptic_Insteam_Need_Update;
			}
		}

		/// <summary>
		/// Reads only HapticDriver.ObjHapticModel and never the sliders, so callers must update the
		/// model first. It is called from the constructor, the timer, both module-switch clicks and
		/// every haptic slider change.
		/// </summary>
		private void Haptic_Controls_Update()
		{
			// The flag is spelled Haptic_Moudle_Enable in the model. The enabled branch restyles
			// all four channels, and the disabled branch only swaps the switch colours and shows
			// the mask.
			if (HapticDriver.ObjHapticModel.Haptic_Moudle_Enable)
			{
				maskLayer.Visible = false;
				label_Haptic_Feekback_ON.ForeColor = Color.Black;
				label_Haptic_Feekback_ON.BackColor = Color.FromArgb(5, 195, 222);
				label_Haptic_Feekback_OFF.ForeColor = Color.FromArgb(5, 195, 222);
				label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(77, 77, 77);
				// Each channel is decided on its own. For example, a controller level of 0 gives
				// an OFF label and a disabled Test button, while a lateral level of 3 on the same
				// call gives ON with Test enabled.
				if (HapticDriver.ObjHapticModel.Haptic_Module_by_VR_Controller_Level == 0)
				{
					label_haptic_controller_vibration_status.Image = image_haptic_fun_off;
					label_haptic_controller_vibration_status.ForeColor = Color.FromArgb(82, 94, 104);
					label_haptic_controller_vibration_status.Text = "OFF";
					Button_controller_vibration_Test.BorderColor = Color.FromArgb(19, 79, 95);
					// The four-argument FromArgb takes alpha first, so alpha 12 here against 51 in
					// the ON branch makes the disabled button's fill much fainter.
					Button_controller_vibration_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
					label_controller_vibration_Test.ForeColor = Color.FromArgb(19, 79, 95);
					// The Test label is a child of this button, so disabling the button also stops
					// the label's mouse handlers from starting a test.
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
				if (HapticDriver.ObjHapticModel.Haptic_Module_by_Lateral_Level == 0)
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
				if (HapticDriver.ObjHapticModel.Haptic_Module_by_Backward_Level == 0)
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
				if (HapticDriver.ObjHapticModel.Haptic_Module_by_Cruise_Level == 0)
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
				// Per-channel labels and Test buttons are left as they were; the mask shown below
				// covers them instead.
				label_Haptic_Feekback_OFF.ForeColor = Color.Black;
				label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(5, 195, 222);
				label_Haptic_Feekback_ON.ForeColor = Color.FromArgb(5, 195, 222);
				label_Haptic_Feekback_ON.BackColor = Color.FromArgb(77, 77, 77);
				maskLayer.Visible = true;
			}
		}

		/// <summary>
		/// Windows reads this property when it creates the window handle, so the extended-style bit
		/// ORed in here affects only windows created afterwards.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}

		/// <summary>
		/// Static and independent of any form state. It runs a full garbage collection and waits
		/// for pending finalizers so that memory they free is released, then trims the working set.
		/// The platform check skips the Win32 call on non-NT platforms.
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
		/// The timer is stopped and disposed before Close, so no tick reloads controls while the
		/// form is closing. FlushMemory runs after Close returns.
		/// </summary>
		private void Button_Close_Click(object sender, EventArgs e)
		{
			VR_Synchronise_Timer.Enabled = false;
			VR_Synchronise_Timer.Dispose();
			Close();
			FlushMemory();
		}

		private void Button_Close_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_Close_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_Close_MouseDown(object sender, MouseEventArgs e)
		{
			// Swapping the image on MouseDown gives press feedback before the Click that actually
			// closes the form.
			Button_Close.BackgroundImage = Close_Press;
		}

		private void Button_Close_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Close.BackgroundImage = Close_Normal;
		}

		private void Button_Mapping_Speed_Add_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_Mapping_Speed_Add_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_Mapping_Speed_Add_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Mapping_Speed_Add.BackgroundImage = Add_Normal;
		}

		/// <summary>
		/// Acts once per press; holding the button down does not repeat the step. From 19 a press
		/// gives 20 (2.0 under the ×10 scale), and a press at 20 changes only the image.
		/// </summary>
		private void Button_Mapping_Speed_Add_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Mapping_Speed_Add.BackgroundImage = Add_Press;
			if (Mapping_Speed_Scroll.Value + 1 <= 20)
			{
				Mapping_Speed_Scroll.Value++;
				Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
			}
		}

		private void Button_Mapping_Speed_Reduce_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_Mapping_Speed_Reduce_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_Mapping_Speed_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Normal;
		}

		/// <summary>
		/// The lower bound of 5 corresponds to 0.5 under the ×10 scale. A press at 6 gives 5, and a
		/// press at 5 does nothing beyond the image swap.
		/// </summary>
		private void Button_Mapping_Speed_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Press;
			if (Mapping_Speed_Scroll.Value - 1 >= 5)
			{
				Mapping_Speed_Scroll.Value--;
				Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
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
		/// Puts back the normal Default colours, the same ones InitializeComponent gives the
		/// button.
		/// </summary>
		private void label_Mapping_Speed_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_Mapping_Speed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_Mapping_Speed_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		/// <summary>
		/// Shows the pressed look until MouseUp. It sets 10, which under the ×10 scale is a speed
		/// of 1.0.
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
		/// Takes the text carried by the event, not the scroll's Value, and float.Parse throws
		/// FormatException if that text is not a number. The speed changes only in the model;
		/// nothing is written to a file here.
		/// </summary>
		private void Mapping_Speed_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed = float.Parse(e.Message);
		}

		private void Button_Speed_K_Add_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_Speed_K_Add_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_Speed_K_Add_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Speed_K_Add.BackgroundImage = Add_Normal;
		}

		private void Button_Speed_K_Add_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Speed_K_Add.BackgroundImage = Add_Press;
			// Upper bound of 20, the scroll position that the +10 offset gives a stored 10.
			if (Speed_K_Scroll.Value + 1 <= 20)
			{
				Speed_K_Scroll.Value++;
				Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
			}
		}

		private void Button_Speed_K_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Speed_K_Reduce.BackgroundImage = Reduce_Press;
			// Lower bound of 0, the scroll position that the +10 offset gives a stored −10.
			if (Speed_K_Scroll.Value - 1 >= 0)
			{
				Speed_K_Scroll.Value--;
				Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
			}
		}

		private void Button_Speed_K_Reduce_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_Speed_K_Reduce_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_Speed_K_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Speed_K_Reduce.BackgroundImage = Reduce_Normal;
		}

		private void label_Speed_K_Default_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		/// <summary>
		/// Sets 10, the position the constructor shows for a stored sensitivity of 0.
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
			Cursor = Cursors.Default;
		}

		private void label_Speed_K_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Speed_K_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_Speed_K_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_Speed_K_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		/// <summary>
		/// The only motion sensitivity handler in this form that also persists its value. It writes
		/// the model value under FunctionConfig/Speed_K and saves the whole file, so every step
		/// press rewrites the file.
		/// </summary>
		private void Speed_K_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity = int.Parse(e.Message);
			Config.WriteValue(ComUtility.FunctionConfig_File, "FunctionConfig/Speed_K", MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity);
			ComUtility.FunctionConfig_File.Save(ComUtility.Function_Config_File_Path);
		}

		private void label_Lateral_ON_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_Lateral_ON_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Lateral_ON sets the model flag first, then 1 is written under FunctionConfig/Lateral and
		/// the file is saved. Clicking ON when it is already on still rewrites the file.
		/// </summary>
		private void label_Lateral_ON_MouseDown(object sender, MouseEventArgs e)
		{
			Lateral_ON();
			Config.WriteValue(ComUtility.FunctionConfig_File, "FunctionConfig/Lateral", 1);
			ComUtility.FunctionConfig_File.Save(ComUtility.Function_Config_File_Path);
		}

		/// <summary>
		/// Writes 0 under the same FunctionConfig/Lateral key after Lateral_OFF has cleared the
		/// model flag and reset Lateral_Fun_Type.
		/// </summary>
		private void label_Lateral_OFF_MouseDown(object sender, MouseEventArgs e)
		{
			Lateral_OFF();
			Config.WriteValue(ComUtility.FunctionConfig_File, "FunctionConfig/Lateral", 0);
			ComUtility.FunctionConfig_File.Save(ComUtility.Function_Config_File_Path);
		}

		private void label_Lateral_OFF_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_Lateral_OFF_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Does nothing while the lateral function is off, so Default cannot move a slider that
		/// Lateral_OFF has disabled.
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
		/// The hand cursor appears only when the control is usable, while MouseLeave always
		/// restores the default cursor whatever the flag says.
		/// </summary>
		private void label_Lateral_Default_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Cursor = Cursors.Hand;
			}
		}

		private void label_Lateral_Default_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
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
		/// Both the press image and the step are skipped while lateral is off, so the Add_Disable
		/// image set by Lateral_OFF stays in place.
		/// </summary>
		private void Button_Lateral_Add_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Button_Lateral_Add.BackgroundImage = Add_Press;
				if (Lateral_Scroll.Value + 1 <= 20)
				{
					Lateral_Scroll.Value++;
					Lateral_Scroll.SetValue(Lateral_Scroll.Value);
				}
			}
		}

		private void Button_Lateral_Add_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Cursor = Cursors.Hand;
			}
		}

		private void Button_Lateral_Add_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Gated for the same reason: an ungated release would replace Add_Disable with Add_Normal
		/// on a switched-off row.
		/// </summary>
		private void Button_Lateral_Add_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Button_Lateral_Add.BackgroundImage = Add_Normal;
			}
		}

		private void Button_Lateral_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Button_Lateral_Reduce.BackgroundImage = Reduce_Press;
				// Lower bound 0, matching the bounds used on the forward sensitivity slider.
				if (Lateral_Scroll.Value - 1 >= 0)
				{
					Lateral_Scroll.Value--;
					Lateral_Scroll.SetValue(Lateral_Scroll.Value);
				}
			}
		}

		private void Button_Lateral_Reduce_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Cursor = Cursors.Hand;
			}
		}

		private void Button_Lateral_Reduce_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_Lateral_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Lateral_Fun)
			{
				Button_Lateral_Reduce.BackgroundImage = Reduce_Normal;
			}
		}

		/// <summary>
		/// Updates only the model; unlike the forward sensitivity, nothing is written to the config
		/// file.
		/// </summary>
		private void Lateral_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity = int.Parse(e.Message);
		}

		/// <summary>
		/// Unlike the lateral switch, the backward switch changes only the model flag through
		/// Back_ON and writes no config entry.
		/// </summary>
		private void label_Back_ON_MouseDown(object sender, MouseEventArgs e)
		{
			Back_ON();
		}

		private void label_Back_ON_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_Back_ON_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void label_Back_OFF_MouseDown(object sender, MouseEventArgs e)
		{
			Back_OFF();
		}

		private void label_Back_OFF_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_Back_OFF_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Gated on Back_Fun in the same way as the lateral Default, and sets the same neutral
		/// position of 10.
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
				Cursor = Cursors.Hand;
			}
		}

		private void label_Back_Default_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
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
		/// Steps only while the backward function is on, with a lower bound of 0.
		/// </summary>
		private void Button_Back_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Button_Back_Reduce.BackgroundImage = Reduce_Press;
				if (Back_Scroll.Value - 1 >= 0)
				{
					Back_Scroll.Value--;
					Back_Scroll.SetValue(Back_Scroll.Value);
				}
			}
		}

		private void Button_Back_Reduce_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Cursor = Cursors.Hand;
			}
		}

		private void Button_Back_Reduce_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_Back_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Button_Back_Reduce.BackgroundImage = Reduce_Normal;
			}
		}

		/// <summary>
		/// Steps only while the backward function is on, with an upper bound of 20.
		/// </summary>
		private void Button_Back_Add_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Button_Back_Add.BackgroundImage = Add_Press;
				if (Back_Scroll.Value + 1 <= 20)
				{
					Back_Scroll.Value++;
					Back_Scroll.SetValue(Back_Scroll.Value);
				}
			}
		}

		private void Button_Back_Add_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Cursor = Cursors.Hand;
			}
		}

		private void Button_Back_Add_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_Back_Add_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.Back_Fun)
			{
				Button_Back_Add.BackgroundImage = Add_Normal;
			}
		}

		/// <summary>
		/// Updates only the in-memory backward sensitivity.
		/// </summary>
		private void Back_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			MotionDriver.ObjControllerOptionsModel.Back_Sensitivity = int.Parse(e.Message);
		}

		/// <summary>
		/// Like the backward switch, this writes no config entry; CCS_ON alone records the flag in
		/// the model.
		/// </summary>
		private void label_CCS_ON_MouseDown(object sender, MouseEventArgs e)
		{
			CCS_ON();
		}

		private void label_CCS_ON_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_CCS_ON_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void label_CCS_OFF_MouseDown(object sender, MouseEventArgs e)
		{
			CCS_OFF();
		}

		private void label_CCS_OFF_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_CCS_OFF_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Gated on CCS_Fun and sets the neutral position of 10 used by every motion Default.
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
				Cursor = Cursors.Hand;
			}
		}

		private void label_CCS_Default_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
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
		/// Steps only while CCS is on, within the same 0..20 range as the other sensitivity
		/// sliders.
		/// </summary>
		private void Button_CCS_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				Button_CCS_Reduce.BackgroundImage = Reduce_Press;
				if (CCS_Scroll.Value - 1 >= 0)
				{
					CCS_Scroll.Value--;
					CCS_Scroll.SetValue(CCS_Scroll.Value);
				}
			}
		}

		private void Button_CCS_Reduce_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				Cursor = Cursors.Hand;
			}
		}

		private void Button_CCS_Reduce_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_CCS_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				Button_CCS_Reduce.BackgroundImage = Reduce_Normal;
			}
		}

		private void Button_CCS_Add_MouseDown(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				Button_CCS_Add.BackgroundImage = Add_Press;
				if (CCS_Scroll.Value + 1 <= 20)
				{
					CCS_Scroll.Value++;
					CCS_Scroll.SetValue(CCS_Scroll.Value);
				}
			}
		}

		private void Button_CCS_Add_MouseEnter(object sender, EventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				Cursor = Cursors.Hand;
			}
		}

		private void Button_CCS_Add_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_CCS_Add_MouseUp(object sender, MouseEventArgs e)
		{
			if (MotionDriver.ObjControllerOptionsModel.CCS_Fun)
			{
				Button_CCS_Add.BackgroundImage = Add_Normal;
			}
		}

		/// <summary>
		/// Updates only the in-memory CCS sensitivity.
		/// </summary>
		private void CCS_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity = int.Parse(e.Message);
		}

		/// <summary>
		/// The single place that gives the lateral row its enabled look. It sets Lateral_Fun in the
		/// model itself, so callers do not, and the slider is enabled through both its own
		/// SetEnable and the Enabled property.
		/// </summary>
		private void Lateral_ON()
		{
			Button_Lateral_ON.BackColor = Color.FromArgb(5, 195, 222);
			label_Lateral_ON.ForeColor = Color.Black;
			Button_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);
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
		/// Mirrors Lateral_ON and also resets Lateral_Fun_Type to 0, a step Back_OFF and CCS_OFF
		/// have no counterpart for. It greys the labels, disables the slider and buttons, and shows
		/// the _Disable images.
		/// </summary>
		private void Lateral_OFF()
		{
			Button_Lateral_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_Lateral_OFF.ForeColor = Color.Black;
			Button_Lateral_ON.BackColor = Color.FromArgb(77, 77, 77);
			label_Lateral_ON.ForeColor = Color.FromArgb(5, 195, 222);
			MotionDriver.ObjControllerOptionsModel.Lateral_Fun_Type = 0;
			MotionDriver.ObjControllerOptionsModel.Lateral_Fun = false;
			label_Lateral.ForeColor = Color.FromArgb(82, 94, 104);
			label_Lateral.Enabled = false;
			label_Lateral_Diff.ForeColor = Color.FromArgb(82, 94, 104);
			label_Lateral_Easy.ForeColor = Color.FromArgb(82, 94, 104);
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
		/// Enabled look for the backward row; writes Back_Fun = true to the model.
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
		/// Disabled look for the backward row; writes Back_Fun = false to the model.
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
		/// Enabled look for the CCS row; writes CCS_Fun = true to the model.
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
		/// Disabled look for the CCS row; writes CCS_Fun = false to the model.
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

		private void Button_Help_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_Help_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_Help_MouseDown(object sender, MouseEventArgs e)
		{
			// Cursor.Position is in screen coordinates, which is what ContextMenuStrip.Show(Point)
			// expects, so the menu opens at the pointer.
			menuStrip.Show(Cursor.Position);
		}

		/// <summary>
		/// Guarded so that clicking ON again does nothing. The order is enable in the model,
		/// restyle the page, then write the haptic settings through Config.HapticWrite.
		/// </summary>
		private void label_Haptic_Feekback_ON_Click(object sender, EventArgs e)
		{
			if (!HapticDriver.ObjHapticModel.Haptic_Moudle_Enable)
			{
				HapticDriver.ObjHapticModel.Haptic_Moudle_Enable = true;
				Haptic_Controls_Update();
				Config.HapticWrite(ComUtility.RENRITRODevice);
			}
		}

		private void label_Haptic_Feekback_ON_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_Haptic_Feekback_ON_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// The same guard in reverse. Disabling shows the mask through Haptic_Controls_Update but
		/// leaves the stored channel levels unchanged.
		/// </summary>
		private void label_Haptic_Feekback_OFF_Click(object sender, EventArgs e)
		{
			if (HapticDriver.ObjHapticModel.Haptic_Moudle_Enable)
			{
				HapticDriver.ObjHapticModel.Haptic_Moudle_Enable = false;
				Haptic_Controls_Update();
				Config.HapticWrite(ComUtility.RENRITRODevice);
			}
		}

		private void label_Haptic_Feekback_OFF_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_Haptic_Feekback_OFF_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void label_controller_vibration_Default_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_controller_vibration_Default_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Moves the slider to HapticDriver's default controller level. The pressed colours stay
		/// until MouseUp.
		/// </summary>
		private void label_controller_vibration_Default_MouseDown(object sender, MouseEventArgs e)
		{
			Button_controller_vibration_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_controller_vibration_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_controller_vibration_Default.ForeColor = Color.FromArgb(14, 117, 138);
			haptic_controller_vibration_Scroll.Value = HapticDriver.Haptic_Module_by_VR_Controller_Default;
			haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
		}

		private void label_controller_vibration_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_controller_vibration_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_controller_vibration_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_controller_vibration_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void label_controller_vibration_Test_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_controller_vibration_Test_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Passes the channel's current stored level and the start time in milliseconds
		/// (Environment.TickCount) to HapticDriver. The tooltip tells the user the test lasts 3
		/// seconds.
		/// </summary>
		private void label_controller_vibration_Test_MouseDown(object sender, MouseEventArgs e)
		{
			Button_controller_vibration_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_controller_vibration_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_controller_vibration_Test.ForeColor = Color.FromArgb(14, 117, 138);
			HapticDriver.Vibrate_Test_Value = HapticDriver.ObjHapticModel.Haptic_Module_by_VR_Controller_Level;
			HapticDriver.Vibrate_Start_Time = Environment.TickCount;
		}

		private void label_controller_vibration_Test_MouseUp(object sender, MouseEventArgs e)
		{
			Button_controller_vibration_Test.BorderColor = Color.FromArgb(5, 195, 222);
			Button_controller_vibration_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_controller_vibration_Test.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void Button_haptic_controller_vibration_Reduce_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_haptic_controller_vibration_Reduce_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_haptic_controller_vibration_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_controller_vibration_Reduce.BackgroundImage = Reduce_Press;
			// Stops at 0, the level Haptic_Controls_Update shows as OFF.
			if (haptic_controller_vibration_Scroll.Value > 0)
			{
				haptic_controller_vibration_Scroll.Value--;
				haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
			}
		}

		private void Button_haptic_controller_vibration_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_controller_vibration_Reduce.BackgroundImage = Reduce_Normal;
		}

		private void Button_controller_vibration_Add_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_controller_vibration_Add_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_controller_vibration_Add_MouseDown(object sender, MouseEventArgs e)
		{
			Button_controller_vibration_Add.BackgroundImage = Add_Press;
			// Stops at 6, the maximum given to SetMaxAndMin in the constructor.
			if (haptic_controller_vibration_Scroll.Value < 6)
			{
				haptic_controller_vibration_Scroll.Value++;
				haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
			}
		}

		private void Button_controller_vibration_Add_MouseUp(object sender, MouseEventArgs e)
		{
			Button_controller_vibration_Add.BackgroundImage = Add_Normal;
		}

		/// <summary>
		/// Stores the parsed level, restyles the page so that reaching 0 flips the channel to OFF
		/// and disables Test, then writes the haptic settings. Every step press therefore writes
		/// once.
		/// </summary>
		private void haptic_controller_vibration_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			HapticDriver.ObjHapticModel.Haptic_Module_by_VR_Controller_Level = int.Parse(e.Message);
			Haptic_Controls_Update();
			Config.HapticWrite(ComUtility.RENRITRODevice);
		}

		private void label_haptic_lateral_Default_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_haptic_lateral_Default_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void label_haptic_lateral_Default_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_lateral_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_haptic_lateral_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_haptic_lateral_Default.ForeColor = Color.FromArgb(14, 117, 138);
			// Uses HapticDriver's lateral default, a separate constant from the other channels'
			// defaults.
			haptic_lateral_Scroll.Value = HapticDriver.Haptic_Module_by_Lateral_Level_Default;
			haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);
		}

		private void label_haptic_lateral_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_haptic_lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_haptic_lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void label_haptic_lateral_Test_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_haptic_lateral_Test_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void label_haptic_lateral_Test_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_lateral_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_haptic_lateral_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_haptic_lateral_Test.ForeColor = Color.FromArgb(14, 117, 138);
			// The lateral test uses the lateral level, so it tests whatever the slider currently
			// shows after its handler has run.
			HapticDriver.Vibrate_Test_Value = HapticDriver.ObjHapticModel.Haptic_Module_by_Lateral_Level;
			HapticDriver.Vibrate_Start_Time = Environment.TickCount;
		}

		private void label_haptic_lateral_Test_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_lateral_Test.BorderColor = Color.FromArgb(5, 195, 222);
			Button_haptic_lateral_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_haptic_lateral_Test.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void Button_haptic_lateral_Reduce_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_haptic_lateral_Reduce_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_haptic_lateral_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_lateral_Reduce.BackgroundImage = Reduce_Press;
			if (haptic_lateral_Scroll.Value > 0)
			{
				haptic_lateral_Scroll.Value--;
				haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);
			}
		}

		private void Button_haptic_lateral_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_lateral_Reduce.BackgroundImage = Reduce_Normal;
		}

		private void Button_haptic_lateral_Add_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_haptic_lateral_Add_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_haptic_lateral_Add_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_lateral_Add.BackgroundImage = Add_Press;
			if (haptic_lateral_Scroll.Value < 6)
			{
				haptic_lateral_Scroll.Value++;
				haptic_lateral_Scroll.SetValue(haptic_lateral_Scroll.Value);
			}
		}

		private void Button_haptic_lateral_Add_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_lateral_Add.BackgroundImage = Add_Normal;
		}

		/// <summary>
		/// Same three steps as the controller-vibration handler, applied to the lateral level.
		/// </summary>
		private void haptic_lateral_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			HapticDriver.ObjHapticModel.Haptic_Module_by_Lateral_Level = int.Parse(e.Message);
			Haptic_Controls_Update();
			Config.HapticWrite(ComUtility.RENRITRODevice);
		}

		private void label_haptic_back_Default_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_haptic_back_Default_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void label_haptic_back_Default_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_back_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_haptic_back_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_haptic_back_Default.ForeColor = Color.FromArgb(14, 117, 138);
			// Uses HapticDriver's backward default level.
			haptic_back_Scroll.Value = HapticDriver.Haptic_Module_by_Backward_Level_Default;
			haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);
		}

		private void label_haptic_back_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_back_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_haptic_back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_haptic_back_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void label_haptic_back_Test_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_haptic_back_Test_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void label_haptic_back_Test_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_back_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_haptic_back_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_haptic_back_Test.ForeColor = Color.FromArgb(14, 117, 138);
			HapticDriver.Vibrate_Test_Value = HapticDriver.ObjHapticModel.Haptic_Module_by_Backward_Level;
			HapticDriver.Vibrate_Start_Time = Environment.TickCount;
		}

		private void label_haptic_back_Test_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_back_Test.BorderColor = Color.FromArgb(5, 195, 222);
			Button_haptic_back_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_haptic_back_Test.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void Button_haptic_back_Reduce_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_haptic_back_Reduce_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_haptic_back_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_back_Reduce.BackgroundImage = Reduce_Press;
			if (haptic_back_Scroll.Value > 0)
			{
				haptic_back_Scroll.Value--;
				haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);
			}
		}

		private void Button_haptic_back_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_back_Reduce.BackgroundImage = Reduce_Normal;
		}

		private void Button_haptic_back_Add_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_haptic_back_Add_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_haptic_back_Add_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_back_Add.BackgroundImage = Add_Press;
			if (haptic_back_Scroll.Value < 6)
			{
				haptic_back_Scroll.Value++;
				haptic_back_Scroll.SetValue(haptic_back_Scroll.Value);
			}
		}

		private void Button_haptic_back_Add_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_back_Add.BackgroundImage = Add_Normal;
		}

		/// <summary>
		/// Same three steps, applied to the backward level.
		/// </summary>
		private void haptic_back_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			HapticDriver.ObjHapticModel.Haptic_Module_by_Backward_Level = int.Parse(e.Message);
			Haptic_Controls_Update();
			Config.HapticWrite(ComUtility.RENRITRODevice);
		}

		private void label_haptic_cruise_Default_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_haptic_cruise_Default_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void label_haptic_cruise_Default_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_cruise_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_haptic_cruise_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_haptic_cruise_Default.ForeColor = Color.FromArgb(14, 117, 138);
			// Uses HapticDriver's cruise default level.
			haptic_cruise_Scroll.Value = HapticDriver.Haptic_Module_by_Cruise_Level_Default;
			haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);
		}

		private void label_haptic_cruise_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_cruise_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_haptic_cruise_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_haptic_cruise_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void label_haptic_cruise_Test_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void label_haptic_cruise_Test_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void label_haptic_cruise_Test_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_cruise_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_haptic_cruise_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_haptic_cruise_Test.ForeColor = Color.FromArgb(14, 117, 138);
			HapticDriver.Vibrate_Test_Value = HapticDriver.ObjHapticModel.Haptic_Module_by_Cruise_Level;
			HapticDriver.Vibrate_Start_Time = Environment.TickCount;
		}

		private void label_haptic_cruise_Test_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_cruise_Test.BorderColor = Color.FromArgb(5, 195, 222);
			Button_haptic_cruise_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_haptic_cruise_Test.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void Button_haptic_cruise_Reduce_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_haptic_cruise_Reduce_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_haptic_cruise_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_cruise_Reduce.BackgroundImage = Reduce_Press;
			if (haptic_cruise_Scroll.Value > 0)
			{
				haptic_cruise_Scroll.Value--;
				haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);
			}
		}

		private void Button_haptic_cruise_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_cruise_Reduce.BackgroundImage = Reduce_Normal;
		}

		private void Button_haptic_cruise_Add_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_haptic_cruise_Add_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_haptic_cruise_Add_MouseDown(object sender, MouseEventArgs e)
		{
			Button_haptic_cruise_Add.BackgroundImage = Add_Press;
			if (haptic_cruise_Scroll.Value < 6)
			{
				haptic_cruise_Scroll.Value++;
				haptic_cruise_Scroll.SetValue(haptic_cruise_Scroll.Value);
			}
		}

		private void Button_haptic_cruise_Add_MouseUp(object sender, MouseEventArgs e)
		{
			Button_haptic_cruise_Add.BackgroundImage = Add_Normal;
		}

		/// <summary>
		/// Same three steps, applied to the cruise level.
		/// </summary>
		private void haptic_cruise_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			HapticDriver.ObjHapticModel.Haptic_Module_by_Cruise_Level = int.Parse(e.Message);
			Haptic_Controls_Update();
			Config.HapticWrite(ComUtility.RENRITRODevice);
		}

		/// <summary>
		/// Switches to the motion page only if the haptic page is showing: it hides panel_haptic,
		/// restores the controller background and moves the highlight colour to the Controller tab.
		/// </summary>
		private void Controller_Click(object sender, EventArgs e)
		{
			if (Page_in_Haptic)
			{
				Page_in_Haptic = false;
				panel_haptic.Visible = Page_in_Haptic;
				BackgroundImage = BG_Controller;
				Controller.ForeColor = Color.FromArgb(5, 195, 222);
				Haptic.ForeColor = Color.White;
			}
		}

		/// <summary>
		/// The reverse of Controller_Click. It shows panel_haptic over the motion controls and
		/// swaps the background and tab colours.
		/// </summary>
		private void Haptic_Click(object sender, EventArgs e)
		{
			if (!Page_in_Haptic)
			{
				Page_in_Haptic = true;
				panel_haptic.Visible = Page_in_Haptic;
				BackgroundImage = BG_Haptic;
				Haptic.ForeColor = Color.FromArgb(5, 195, 222);
				Controller.ForeColor = Color.White;
			}
		}

		private void Controller_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Controller_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Haptic_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Haptic_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Button_exclamation_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_exclamation_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Passes ComUtility's update URL to Process.Start so the shell opens it.
		/// </summary>
		private void Button_exclamation_Click(object sender, EventArgs e)
		{
			Process.Start(ComUtility.RENRITRO_INSTEAM_URL);
		}

		/// <summary>
		/// Releases only what was registered with components (the tooltip and the custom bordered
		/// buttons) before the base Form disposal. The timer is disposed separately in
		/// Button_Close_Click.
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
		/// Creates every control, suspends layout, and for each control sets its colours and
		/// images, applies its localized resources (ApplyResources supplies position, size and text
		/// by the control's name) and attaches its handlers, then adds all the controls and resumes
		/// layout. Test and Default handlers go on the labels inside the bordered buttons, and the
		/// ON/OFF labels sit inside colour panels. The initial switch colours set here are
		/// overwritten by the constructor's ON/OFF calls, and the haptic channels are all given the
		/// ON image until Haptic_Controls_Update runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Controller_And_Haptic_Option_Form_Walk_C));
			this.Button_Close = new Panel();
			this.label_Controller_Option_1 = new Label();
			this.label_Controller_Option_2 = new Label();
			this.Button_Speed_K_Add = new Panel();
			this.Button_Speed_K_Reduce = new Panel();
			this.label_Speed_K = new Label();
			this.label_Lateral_Fun = new Label();
			this.label_Lateral = new Label();
			this.Button_Lateral_Reduce = new Panel();
			this.Button_Lateral_Add = new Panel();
			this.Button_Lateral_ON = new Panel();
			this.label_Lateral_ON = new Label();
			this.Button_Lateral_OFF = new Panel();
			this.label_Lateral_OFF = new Label();
			this.Button_Back_OFF = new Panel();
			this.label_Back_OFF = new Label();
			this.Button_Back_ON = new Panel();
			this.label_Back_ON = new Label();
			this.label_Back_Fun = new Label();
			this.label_Back = new Label();
			this.Button_Back_Reduce = new Panel();
			this.Button_Back_Add = new Panel();
			this.label_CCS_Fun = new Label();
			this.Button_CCS_OFF = new Panel();
			this.label_CCS_OFF = new Label();
			this.Button_CCS_ON = new Panel();
			this.label_CCS_ON = new Label();
			this.label_CCS = new Label();
			this.Button_CCS_Reduce = new Panel();
			this.Button_CCS_Add = new Panel();
			this.Button_Help = new Panel();
			this.toolTip = new ToolTip(this.components);
			this.label_Mapping_Speed = new Label();
			this.label_Speed_K_Diff = new Label();
			this.label_Lateral_Diff = new Label();
			this.label_Back_Diff = new Label();
			this.label_CCS_Diff = new Label();
			this.label_Speed_K_Easy = new Label();
			this.label_Lateral_Easy = new Label();
			this.label_Back_Easy = new Label();
			this.label_CCS_Easy = new Label();
			this.label_Mapping_Speed_Slow = new Label();
			this.Button_Mapping_Speed_Reduce = new Panel();
			this.label_Mapping_Speed_Fast = new Label();
			this.Button_Mapping_Speed_Add = new Panel();
			this.Controller = new Label();
			this.Haptic = new Label();
			this.panel_haptic = new Panel();
			this.Button_exclamation = new Panel();
			this.haptic_cruise_Scroll = new RENRITRO_HScroll();
			this.label_Intensity_4 = new Label();
			this.label_Intensity_3 = new Label();
			this.label_Intensity_2 = new Label();
			this.label_Intensity_1 = new Label();
			this.label_haptic_cruise_status = new Label();
			this.Button_haptic_cruise_Reduce = new Panel();
			this.Button_haptic_cruise_Add = new Panel();
			this.Button_haptic_cruise_Test = new RENRITRO_Gateway_Button(this.components);
			this.label_haptic_cruise_Test = new Label();
			this.Button_haptic_cruise_Default = new RENRITRO_Gateway_Button(this.components);
			this.label_haptic_cruise_Default = new Label();
			this.label_haptic_cruise = new Label();
			this.label_haptic_back_status = new Label();
			this.Button_haptic_back_Reduce = new Panel();
			this.Button_haptic_back_Add = new Panel();
			this.haptic_back_Scroll = new RENRITRO_HScroll();
			this.Button_haptic_back_Test = new RENRITRO_Gateway_Button(this.components);
			this.label_haptic_back_Test = new Label();
			this.Button_haptic_back_Default = new RENRITRO_Gateway_Button(this.components);
			this.label_haptic_back_Default = new Label();
			this.label_haptic_back = new Label();
			this.label_haptic_lateral_status = new Label();
			this.Button_haptic_lateral_Reduce = new Panel();
			this.Button_haptic_lateral_Add = new Panel();
			this.haptic_lateral_Scroll = new RENRITRO_HScroll();
			this.Button_haptic_lateral_Test = new RENRITRO_Gateway_Button(this.components);
			this.label_haptic_lateral_Test = new Label();
			this.Button_haptic_lateral_Default = new RENRITRO_Gateway_Button(this.components);
			this.label_haptic_lateral_Default = new Label();
			this.label_haptic_lateral = new Label();
			this.label_haptic_controller_vibration_status = new Label();
			this.Button_haptic_controller_vibration_Reduce = new Panel();
			this.Button_controller_vibration_Add = new Panel();
			this.haptic_controller_vibration_Scroll = new RENRITRO_HScroll();
			this.Button_controller_vibration_Test = new RENRITRO_Gateway_Button(this.components);
			this.label_controller_vibration_Test = new Label();
			this.Button_controller_vibration_Default = new RENRITRO_Gateway_Button(this.components);
			this.label_controller_vibration_Default = new Label();
			this.label_haptic_controller_vibration = new Label();
			this.label_Haptic_Feekback_OFF = new Label();
			this.label_Haptic_Feekback_ON = new Label();
			this.label_Haptic_Feekback = new Label();
			this.Button_Mapping_Speed_Default = new RENRITRO_Gateway_Button(this.components);
			this.label_Mapping_Speed_Default = new Label();
			this.Mapping_Speed_Scroll = new RENRITRO_HScroll_Speed();
			this.CCS_Scroll = new RENRITRO_HScroll();
			this.Button_CCS_Default = new RENRITRO_Gateway_Button(this.components);
			this.label_CCS_Default = new Label();
			this.Back_Scroll = new RENRITRO_HScroll();
			this.Button_Back_Default = new RENRITRO_Gateway_Button(this.components);
			this.label_Back_Default = new Label();
			this.Lateral_Scroll = new RENRITRO_HScroll();
			this.Button_Lateral_Default = new RENRITRO_Gateway_Button(this.components);
			this.label_Lateral_Default = new Label();
			this.Button_Speed_K_Default = new RENRITRO_Gateway_Button(this.components);
			this.label_Speed_K_Default = new Label();
			this.Speed_K_Scroll = new RENRITRO_HScroll();
			this.Button_Lateral_ON.SuspendLayout();
			this.Button_Lateral_OFF.SuspendLayout();
			this.Button_Back_OFF.SuspendLayout();
			this.Button_Back_ON.SuspendLayout();
			this.Button_CCS_OFF.SuspendLayout();
			this.Button_CCS_ON.SuspendLayout();
			this.panel_haptic.SuspendLayout();
			this.Button_haptic_cruise_Test.SuspendLayout();
			this.Button_haptic_cruise_Default.SuspendLayout();
			this.Button_haptic_back_Test.SuspendLayout();
			this.Button_haptic_back_Default.SuspendLayout();
			this.Button_haptic_lateral_Test.SuspendLayout();
			this.Button_haptic_lateral_Default.SuspendLayout();
			this.Button_controller_vibration_Test.SuspendLayout();
			this.Button_controller_vibration_Default.SuspendLayout();
			this.Button_Mapping_Speed_Default.SuspendLayout();
			this.Button_CCS_Default.SuspendLayout();
			this.Button_Back_Default.SuspendLayout();
			this.Button_Lateral_Default.SuspendLayout();
			this.Button_Speed_K_Default.SuspendLayout();
			this.SuspendLayout();
			// 
			// Button_Close
			// 
			this.Button_Close.BackColor = Color.Transparent;
			this.Button_Close.BackgroundImage = Properties.Resources.button_close;
			resources.ApplyResources(this.Button_Close, "Button_Close");
			this.Button_Close.Name = "Button_Close";
			this.Button_Close.Click += new EventHandler(this.Button_Close_Click);
			this.Button_Close.MouseDown += new MouseEventHandler(this.Button_Close_MouseDown);
			this.Button_Close.MouseEnter += new EventHandler(this.Button_Close_MouseEnter);
			this.Button_Close.MouseLeave += new EventHandler(this.Button_Close_MouseLeave);
			this.Button_Close.MouseUp += new MouseEventHandler(this.Button_Close_MouseUp);
			// 
			// label_Controller_Option_1
			// 
			resources.ApplyResources(this.label_Controller_Option_1, "label_Controller_Option_1");
			this.label_Controller_Option_1.BackColor = Color.Transparent;
			this.label_Controller_Option_1.ForeColor = Color.FromArgb(208, 223, 227);
			this.label_Controller_Option_1.Name = "label_Controller_Option_1";
			// 
			// label_Controller_Option_2
			// 
			resources.ApplyResources(this.label_Controller_Option_2, "label_Controller_Option_2");
			this.label_Controller_Option_2.BackColor = Color.Transparent;
			this.label_Controller_Option_2.ForeColor = Color.FromArgb(208, 223, 227);
			this.label_Controller_Option_2.Name = "label_Controller_Option_2";
			// 
			// Button_Speed_K_Add
			// 
			this.Button_Speed_K_Add.BackColor = Color.Transparent;
			this.Button_Speed_K_Add.BackgroundImage = Properties.Resources.add_release;
			resources.ApplyResources(this.Button_Speed_K_Add, "Button_Speed_K_Add");
			this.Button_Speed_K_Add.Name = "Button_Speed_K_Add";
			this.Button_Speed_K_Add.MouseDown += new MouseEventHandler(this.Button_Speed_K_Add_MouseDown);
			this.Button_Speed_K_Add.MouseEnter += new EventHandler(this.Button_Speed_K_Add_MouseEnter);
			this.Button_Speed_K_Add.MouseLeave += new EventHandler(this.Button_Speed_K_Add_MouseLeave);
			this.Button_Speed_K_Add.MouseUp += new MouseEventHandler(this.Button_Speed_K_Add_MouseUp);
			// 
			// Button_Speed_K_Reduce
			// 
			this.Button_Speed_K_Reduce.BackColor = Color.Transparent;
			this.Button_Speed_K_Reduce.BackgroundImage = Properties.Resources.reduce_release;
			resources.ApplyResources(this.Button_Speed_K_Reduce, "Button_Speed_K_Reduce");
			this.Button_Speed_K_Reduce.Name = "Button_Speed_K_Reduce";
			this.Button_Speed_K_Reduce.MouseDown += new MouseEventHandler(this.Button_Speed_K_Reduce_MouseDown);
			this.Button_Speed_K_Reduce.MouseEnter += new EventHandler(this.Button_Speed_K_Reduce_MouseEnter);
			this.Button_Speed_K_Reduce.MouseLeave += new EventHandler(this.Button_Speed_K_Reduce_MouseLeave);
			this.Button_Speed_K_Reduce.MouseUp += new MouseEventHandler(this.Button_Speed_K_Reduce_MouseUp);
			// 
			// label_Speed_K
			// 
			resources.ApplyResources(this.label_Speed_K, "label_Speed_K");
			this.label_Speed_K.BackColor = Color.Transparent;
			this.label_Speed_K.ForeColor = Color.White;
			this.label_Speed_K.Name = "label_Speed_K";
			// 
			// label_Lateral_Fun
			// 
			resources.ApplyResources(this.label_Lateral_Fun, "label_Lateral_Fun");
			this.label_Lateral_Fun.BackColor = Color.Transparent;
			this.label_Lateral_Fun.ForeColor = Color.White;
			this.label_Lateral_Fun.Name = "label_Lateral_Fun";
			// 
			// label_Lateral
			// 
			resources.ApplyResources(this.label_Lateral, "label_Lateral");
			this.label_Lateral.BackColor = Color.Transparent;
			this.label_Lateral.ForeColor = Color.White;
			this.label_Lateral.Name = "label_Lateral";
			// 
			// Button_Lateral_Reduce
			// 
			this.Button_Lateral_Reduce.BackColor = Color.Transparent;
			this.Button_Lateral_Reduce.BackgroundImage = Properties.Resources.reduce_release;
			resources.ApplyResources(this.Button_Lateral_Reduce, "Button_Lateral_Reduce");
			this.Button_Lateral_Reduce.Name = "Button_Lateral_Reduce";
			this.Button_Lateral_Reduce.MouseDown += new MouseEventHandler(this.Button_Lateral_Reduce_MouseDown);
			this.Button_Lateral_Reduce.MouseEnter += new EventHandler(this.Button_Lateral_Reduce_MouseEnter);
			this.Button_Lateral_Reduce.MouseLeave += new EventHandler(this.Button_Lateral_Reduce_MouseLeave);
			this.Button_Lateral_Reduce.MouseUp += new MouseEventHandler(this.Button_Lateral_Reduce_MouseUp);
			// 
			// Button_Lateral_Add
			// 
			this.Button_Lateral_Add.BackColor = Color.Transparent;
			this.Button_Lateral_Add.BackgroundImage = Properties.Resources.add_release;
			resources.ApplyResources(this.Button_Lateral_Add, "Button_Lateral_Add");
			this.Button_Lateral_Add.Name = "Button_Lateral_Add";
			this.Button_Lateral_Add.MouseDown += new MouseEventHandler(this.Button_Lateral_Add_MouseDown);
			this.Button_Lateral_Add.MouseEnter += new EventHandler(this.Button_Lateral_Add_MouseEnter);
			this.Button_Lateral_Add.MouseLeave += new EventHandler(this.Button_Lateral_Add_MouseLeave);
			this.Button_Lateral_Add.MouseUp += new MouseEventHandler(this.Button_Lateral_Add_MouseUp);
			// 
			// Button_Lateral_ON
			// 
			this.Button_Lateral_ON.BackColor = Color.FromArgb(5, 195, 222);
			this.Button_Lateral_ON.Controls.Add(this.label_Lateral_ON);
			resources.ApplyResources(this.Button_Lateral_ON, "Button_Lateral_ON");
			this.Button_Lateral_ON.Name = "Button_Lateral_ON";
			// 
			// label_Lateral_ON
			// 
			this.label_Lateral_ON.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_Lateral_ON, "label_Lateral_ON");
			this.label_Lateral_ON.Name = "label_Lateral_ON";
			this.label_Lateral_ON.MouseDown += new MouseEventHandler(this.label_Lateral_ON_MouseDown);
			this.label_Lateral_ON.MouseEnter += new EventHandler(this.label_Lateral_ON_MouseEnter);
			this.label_Lateral_ON.MouseLeave += new EventHandler(this.label_Lateral_ON_MouseLeave);
			// 
			// Button_Lateral_OFF
			// 
			this.Button_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
			this.Button_Lateral_OFF.Controls.Add(this.label_Lateral_OFF);
			resources.ApplyResources(this.Button_Lateral_OFF, "Button_Lateral_OFF");
			this.Button_Lateral_OFF.Name = "Button_Lateral_OFF";
			// 
			// label_Lateral_OFF
			// 
			this.label_Lateral_OFF.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_Lateral_OFF, "label_Lateral_OFF");
			this.label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_Lateral_OFF.Name = "label_Lateral_OFF";
			this.label_Lateral_OFF.MouseDown += new MouseEventHandler(this.label_Lateral_OFF_MouseDown);
			this.label_Lateral_OFF.MouseEnter += new EventHandler(this.label_Lateral_OFF_MouseEnter);
			this.label_Lateral_OFF.MouseLeave += new EventHandler(this.label_Lateral_OFF_MouseLeave);
			// 
			// Button_Back_OFF
			// 
			this.Button_Back_OFF.BackColor = Color.FromArgb(77, 77, 77);
			this.Button_Back_OFF.Controls.Add(this.label_Back_OFF);
			resources.ApplyResources(this.Button_Back_OFF, "Button_Back_OFF");
			this.Button_Back_OFF.Name = "Button_Back_OFF";
			// 
			// label_Back_OFF
			// 
			this.label_Back_OFF.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_Back_OFF, "label_Back_OFF");
			this.label_Back_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_Back_OFF.Name = "label_Back_OFF";
			this.label_Back_OFF.MouseDown += new MouseEventHandler(this.label_Back_OFF_MouseDown);
			this.label_Back_OFF.MouseEnter += new EventHandler(this.label_Back_OFF_MouseEnter);
			this.label_Back_OFF.MouseLeave += new EventHandler(this.label_Back_OFF_MouseLeave);
			// 
			// Button_Back_ON
			// 
			this.Button_Back_ON.BackColor = Color.FromArgb(5, 195, 222);
			this.Button_Back_ON.Controls.Add(this.label_Back_ON);
			resources.ApplyResources(this.Button_Back_ON, "Button_Back_ON");
			this.Button_Back_ON.Name = "Button_Back_ON";
			// 
			// label_Back_ON
			// 
			resources.ApplyResources(this.label_Back_ON, "label_Back_ON");
			this.label_Back_ON.Name = "label_Back_ON";
			this.label_Back_ON.MouseDown += new MouseEventHandler(this.label_Back_ON_MouseDown);
			this.label_Back_ON.MouseEnter += new EventHandler(this.label_Back_ON_MouseEnter);
			this.label_Back_ON.MouseLeave += new EventHandler(this.label_Back_ON_MouseLeave);
			// 
			// label_Back_Fun
			// 
			resources.ApplyResources(this.label_Back_Fun, "label_Back_Fun");
			this.label_Back_Fun.BackColor = Color.Transparent;
			this.label_Back_Fun.ForeColor = Color.White;
			this.label_Back_Fun.Name = "label_Back_Fun";
			// 
			// label_Back
			// 
			resources.ApplyResources(this.label_Back, "label_Back");
			this.label_Back.BackColor = Color.Transparent;
			this.label_Back.ForeColor = Color.White;
			this.label_Back.Name = "label_Back";
			// 
			// Button_Back_Reduce
			// 
			this.Button_Back_Reduce.BackColor = Color.Transparent;
			this.Button_Back_Reduce.BackgroundImage = Properties.Resources.reduce_release;
			resources.ApplyResources(this.Button_Back_Reduce, "Button_Back_Reduce");
			this.Button_Back_Reduce.Name = "Button_Back_Reduce";
			this.Button_Back_Reduce.MouseDown += new MouseEventHandler(this.Button_Back_Reduce_MouseDown);
			this.Button_Back_Reduce.MouseEnter += new EventHandler(this.Button_Back_Reduce_MouseEnter);
			this.Button_Back_Reduce.MouseLeave += new EventHandler(this.Button_Back_Reduce_MouseLeave);
			this.Button_Back_Reduce.MouseUp += new MouseEventHandler(this.Button_Back_Reduce_MouseUp);
			// 
			// Button_Back_Add
			// 
			this.Button_Back_Add.BackColor = Color.Transparent;
			this.Button_Back_Add.BackgroundImage = Properties.Resources.add_release;
			resources.ApplyResources(this.Button_Back_Add, "Button_Back_Add");
			this.Button_Back_Add.Name = "Button_Back_Add";
			this.Button_Back_Add.MouseDown += new MouseEventHandler(this.Button_Back_Add_MouseDown);
			this.Button_Back_Add.MouseEnter += new EventHandler(this.Button_Back_Add_MouseEnter);
			this.Button_Back_Add.MouseLeave += new EventHandler(this.Button_Back_Add_MouseLeave);
			this.Button_Back_Add.MouseUp += new MouseEventHandler(this.Button_Back_Add_MouseUp);
			// 
			// label_CCS_Fun
			// 
			resources.ApplyResources(this.label_CCS_Fun, "label_CCS_Fun");
			this.label_CCS_Fun.BackColor = Color.Transparent;
			this.label_CCS_Fun.ForeColor = Color.White;
			this.label_CCS_Fun.Name = "label_CCS_Fun";
			// 
			// Button_CCS_OFF
			// 
			this.Button_CCS_OFF.BackColor = Color.FromArgb(77, 77, 77);
			this.Button_CCS_OFF.Controls.Add(this.label_CCS_OFF);
			resources.ApplyResources(this.Button_CCS_OFF, "Button_CCS_OFF");
			this.Button_CCS_OFF.Name = "Button_CCS_OFF";
			// 
			// label_CCS_OFF
			// 
			this.label_CCS_OFF.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_CCS_OFF, "label_CCS_OFF");
			this.label_CCS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_CCS_OFF.Name = "label_CCS_OFF";
			this.label_CCS_OFF.MouseDown += new MouseEventHandler(this.label_CCS_OFF_MouseDown);
			this.label_CCS_OFF.MouseEnter += new EventHandler(this.label_CCS_OFF_MouseEnter);
			this.label_CCS_OFF.MouseLeave += new EventHandler(this.label_CCS_OFF_MouseLeave);
			// 
			// Button_CCS_ON
			// 
			this.Button_CCS_ON.BackColor = Color.FromArgb(5, 195, 222);
			this.Button_CCS_ON.Controls.Add(this.label_CCS_ON);
			resources.ApplyResources(this.Button_CCS_ON, "Button_CCS_ON");
			this.Button_CCS_ON.Name = "Button_CCS_ON";
			// 
			// label_CCS_ON
			// 
			resources.ApplyResources(this.label_CCS_ON, "label_CCS_ON");
			this.label_CCS_ON.Name = "label_CCS_ON";
			this.label_CCS_ON.MouseDown += new MouseEventHandler(this.label_CCS_ON_MouseDown);
			this.label_CCS_ON.MouseEnter += new EventHandler(this.label_CCS_ON_MouseEnter);
			this.label_CCS_ON.MouseLeave += new EventHandler(this.label_CCS_ON_MouseLeave);
			// 
			// label_CCS
			// 
			resources.ApplyResources(this.label_CCS, "label_CCS");
			this.label_CCS.BackColor = Color.Transparent;
			this.label_CCS.ForeColor = Color.White;
			this.label_CCS.Name = "label_CCS";
			// 
			// Button_CCS_Reduce
			// 
			this.Button_CCS_Reduce.BackColor = Color.Transparent;
			this.Button_CCS_Reduce.BackgroundImage = Properties.Resources.reduce_release;
			resources.ApplyResources(this.Button_CCS_Reduce, "Button_CCS_Reduce");
			this.Button_CCS_Reduce.Name = "Button_CCS_Reduce";
			this.Button_CCS_Reduce.MouseDown += new MouseEventHandler(this.Button_CCS_Reduce_MouseDown);
			this.Button_CCS_Reduce.MouseEnter += new EventHandler(this.Button_CCS_Reduce_MouseEnter);
			this.Button_CCS_Reduce.MouseLeave += new EventHandler(this.Button_CCS_Reduce_MouseLeave);
			this.Button_CCS_Reduce.MouseUp += new MouseEventHandler(this.Button_CCS_Reduce_MouseUp);
			// 
			// Button_CCS_Add
			// 
			this.Button_CCS_Add.BackColor = Color.Transparent;
			this.Button_CCS_Add.BackgroundImage = Properties.Resources.add_release;
			resources.ApplyResources(this.Button_CCS_Add, "Button_CCS_Add");
			this.Button_CCS_Add.Name = "Button_CCS_Add";
			this.Button_CCS_Add.MouseDown += new MouseEventHandler(this.Button_CCS_Add_MouseDown);
			this.Button_CCS_Add.MouseEnter += new EventHandler(this.Button_CCS_Add_MouseEnter);
			this.Button_CCS_Add.MouseLeave += new EventHandler(this.Button_CCS_Add_MouseLeave);
			this.Button_CCS_Add.MouseUp += new MouseEventHandler(this.Button_CCS_Add_MouseUp);
			// 
			// Button_Help
			// 
			this.Button_Help.BackColor = Color.Transparent;
			this.Button_Help.BackgroundImage = Properties.Resources.icon_controller_options_help;
			resources.ApplyResources(this.Button_Help, "Button_Help");
			this.Button_Help.Name = "Button_Help";
			this.Button_Help.MouseDown += new MouseEventHandler(this.Button_Help_MouseDown);
			this.Button_Help.MouseEnter += new EventHandler(this.Button_Help_MouseEnter);
			this.Button_Help.MouseLeave += new EventHandler(this.Button_Help_MouseLeave);
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 30000;
			this.toolTip.BackColor = Color.FromArgb(66, 154, 175);
			this.toolTip.ForeColor = Color.White;
			this.toolTip.InitialDelay = 100;
			this.toolTip.ReshowDelay = 100;
			this.toolTip.ShowAlways = true;
			// 
			// label_Mapping_Speed
			// 
			resources.ApplyResources(this.label_Mapping_Speed, "label_Mapping_Speed");
			this.label_Mapping_Speed.BackColor = Color.Transparent;
			this.label_Mapping_Speed.ForeColor = Color.White;
			this.label_Mapping_Speed.Name = "label_Mapping_Speed";
			// 
			// label_Speed_K_Diff
			// 
			resources.ApplyResources(this.label_Speed_K_Diff, "label_Speed_K_Diff");
			this.label_Speed_K_Diff.BackColor = Color.Transparent;
			this.label_Speed_K_Diff.ForeColor = Color.White;
			this.label_Speed_K_Diff.Name = "label_Speed_K_Diff";
			// 
			// label_Lateral_Diff
			// 
			resources.ApplyResources(this.label_Lateral_Diff, "label_Lateral_Diff");
			this.label_Lateral_Diff.BackColor = Color.Transparent;
			this.label_Lateral_Diff.ForeColor = Color.White;
			this.label_Lateral_Diff.Name = "label_Lateral_Diff";
			// 
			// label_Back_Diff
			// 
			resources.ApplyResources(this.label_Back_Diff, "label_Back_Diff");
			this.label_Back_Diff.BackColor = Color.Transparent;
			this.label_Back_Diff.ForeColor = Color.White;
			this.label_Back_Diff.Name = "label_Back_Diff";
			// 
			// label_CCS_Diff
			// 
			resources.ApplyResources(this.label_CCS_Diff, "label_CCS_Diff");
			this.label_CCS_Diff.BackColor = Color.Transparent;
			this.label_CCS_Diff.ForeColor = Color.White;
			this.label_CCS_Diff.Name = "label_CCS_Diff";
			// 
			// label_Speed_K_Easy
			// 
			resources.ApplyResources(this.label_Speed_K_Easy, "label_Speed_K_Easy");
			this.label_Speed_K_Easy.BackColor = Color.Transparent;
			this.label_Speed_K_Easy.ForeColor = Color.White;
			this.label_Speed_K_Easy.Name = "label_Speed_K_Easy";
			// 
			// label_Lateral_Easy
			// 
			resources.ApplyResources(this.label_Lateral_Easy, "label_Lateral_Easy");
			this.label_Lateral_Easy.BackColor = Color.Transparent;
			this.label_Lateral_Easy.ForeColor = Color.White;
			this.label_Lateral_Easy.Name = "label_Lateral_Easy";
			// 
			// label_Back_Easy
			// 
			resources.ApplyResources(this.label_Back_Easy, "label_Back_Easy");
			this.label_Back_Easy.BackColor = Color.Transparent;
			this.label_Back_Easy.ForeColor = Color.White;
			this.label_Back_Easy.Name = "label_Back_Easy";
			// 
			// label_CCS_Easy
			// 
			resources.ApplyResources(this.label_CCS_Easy, "label_CCS_Easy");
			this.label_CCS_Easy.BackColor = Color.Transparent;
			this.label_CCS_Easy.ForeColor = Color.White;
			this.label_CCS_Easy.Name = "label_CCS_Easy";
			// 
			// label_Mapping_Speed_Slow
			// 
			resources.ApplyResources(this.label_Mapping_Speed_Slow, "label_Mapping_Speed_Slow");
			this.label_Mapping_Speed_Slow.BackColor = Color.Transparent;
			this.label_Mapping_Speed_Slow.ForeColor = Color.White;
			this.label_Mapping_Speed_Slow.Name = "label_Mapping_Speed_Slow";
			// 
			// Button_Mapping_Speed_Reduce
			// 
			this.Button_Mapping_Speed_Reduce.BackColor = Color.Transparent;
			this.Button_Mapping_Speed_Reduce.BackgroundImage = Properties.Resources.reduce_release;
			resources.ApplyResources(this.Button_Mapping_Speed_Reduce, "Button_Mapping_Speed_Reduce");
			this.Button_Mapping_Speed_Reduce.Name = "Button_Mapping_Speed_Reduce";
			this.Button_Mapping_Speed_Reduce.MouseDown += new MouseEventHandler(this.Button_Mapping_Speed_Reduce_MouseDown);
			this.Button_Mapping_Speed_Reduce.MouseEnter += new EventHandler(this.Button_Mapping_Speed_Reduce_MouseEnter);
			this.Button_Mapping_Speed_Reduce.MouseLeave += new EventHandler(this.Button_Mapping_Speed_Reduce_MouseLeave);
			this.Button_Mapping_Speed_Reduce.MouseUp += new MouseEventHandler(this.Button_Mapping_Speed_Reduce_MouseUp);
			// 
			// label_Mapping_Speed_Fast
			// 
			resources.ApplyResources(this.label_Mapping_Speed_Fast, "label_Mapping_Speed_Fast");
			this.label_Mapping_Speed_Fast.BackColor = Color.Transparent;
			this.label_Mapping_Speed_Fast.ForeColor = Color.White;
			this.label_Mapping_Speed_Fast.Name = "label_Mapping_Speed_Fast";
			// 
			// Button_Mapping_Speed_Add
			// 
			this.Button_Mapping_Speed_Add.BackColor = Color.Transparent;
			this.Button_Mapping_Speed_Add.BackgroundImage = Properties.Resources.add_release;
			resources.ApplyResources(this.Button_Mapping_Speed_Add, "Button_Mapping_Speed_Add");
			this.Button_Mapping_Speed_Add.Name = "Button_Mapping_Speed_Add";
			this.Button_Mapping_Speed_Add.MouseDown += new MouseEventHandler(this.Button_Mapping_Speed_Add_MouseDown);
			this.Button_Mapping_Speed_Add.MouseEnter += new EventHandler(this.Button_Mapping_Speed_Add_MouseEnter);
			this.Button_Mapping_Speed_Add.MouseLeave += new EventHandler(this.Button_Mapping_Speed_Add_MouseLeave);
			this.Button_Mapping_Speed_Add.MouseUp += new MouseEventHandler(this.Button_Mapping_Speed_Add_MouseUp);
			// 
			// Controller
			// 
			resources.ApplyResources(this.Controller, "Controller");
			this.Controller.BackColor = Color.Transparent;
			this.Controller.ForeColor = Color.FromArgb(5, 195, 222);
			this.Controller.Name = "Controller";
			this.Controller.Click += new EventHandler(this.Controller_Click);
			this.Controller.MouseEnter += new EventHandler(this.Controller_MouseEnter);
			this.Controller.MouseLeave += new EventHandler(this.Controller_MouseLeave);
			// 
			// Haptic
			// 
			resources.ApplyResources(this.Haptic, "Haptic");
			this.Haptic.BackColor = Color.Transparent;
			this.Haptic.ForeColor = Color.White;
			this.Haptic.Name = "Haptic";
			this.Haptic.Click += new EventHandler(this.Haptic_Click);
			this.Haptic.MouseEnter += new EventHandler(this.Haptic_MouseEnter);
			this.Haptic.MouseLeave += new EventHandler(this.Haptic_MouseLeave);
			// 
			// panel_haptic
			// 
			this.panel_haptic.BackColor = Color.Transparent;
			this.panel_haptic.Controls.Add(this.Button_exclamation);
			this.panel_haptic.Controls.Add(this.haptic_cruise_Scroll);
			this.panel_haptic.Controls.Add(this.label_Intensity_4);
			this.panel_haptic.Controls.Add(this.label_Intensity_3);
			this.panel_haptic.Controls.Add(this.label_Intensity_2);
			this.panel_haptic.Controls.Add(this.label_Intensity_1);
			this.panel_haptic.Controls.Add(this.label_haptic_cruise_status);
			this.panel_haptic.Controls.Add(this.Button_haptic_cruise_Reduce);
			this.panel_haptic.Controls.Add(this.Button_haptic_cruise_Add);
			this.panel_haptic.Controls.Add(this.Button_haptic_cruise_Test);
			this.panel_haptic.Controls.Add(this.Button_haptic_cruise_Default);
			this.panel_haptic.Controls.Add(this.label_haptic_cruise);
			this.panel_haptic.Controls.Add(this.label_haptic_back_status);
			this.panel_haptic.Controls.Add(this.Button_haptic_back_Reduce);
			this.panel_haptic.Controls.Add(this.Button_haptic_back_Add);
			this.panel_haptic.Controls.Add(this.haptic_back_Scroll);
			this.panel_haptic.Controls.Add(this.Button_haptic_back_Test);
			this.panel_haptic.Controls.Add(this.Button_haptic_back_Default);
			this.panel_haptic.Controls.Add(this.label_haptic_back);
			this.panel_haptic.Controls.Add(this.label_haptic_lateral_status);
			this.panel_haptic.Controls.Add(this.Button_haptic_lateral_Reduce);
			this.panel_haptic.Controls.Add(this.Button_haptic_lateral_Add);
			this.panel_haptic.Controls.Add(this.haptic_lateral_Scroll);
			this.panel_haptic.Controls.Add(this.Button_haptic_lateral_Test);
			this.panel_haptic.Controls.Add(this.Button_haptic_lateral_Default);
			this.panel_haptic.Controls.Add(this.label_haptic_lateral);
			this.panel_haptic.Controls.Add(this.label_haptic_controller_vibration_status);
			this.panel_haptic.Controls.Add(this.Button_haptic_controller_vibration_Reduce);
			this.panel_haptic.Controls.Add(this.Button_controller_vibration_Add);
			this.panel_haptic.Controls.Add(this.haptic_controller_vibration_Scroll);
			this.panel_haptic.Controls.Add(this.Button_controller_vibration_Test);
			this.panel_haptic.Controls.Add(this.Button_controller_vibration_Default);
			this.panel_haptic.Controls.Add(this.label_haptic_controller_vibration);
			this.panel_haptic.Controls.Add(this.label_Haptic_Feekback_OFF);
			this.panel_haptic.Controls.Add(this.label_Haptic_Feekback_ON);
			this.panel_haptic.Controls.Add(this.label_Haptic_Feekback);
			resources.ApplyResources(this.panel_haptic, "panel_haptic");
			this.panel_haptic.Name = "panel_haptic";
			// 
			// Button_exclamation
			// 
			this.Button_exclamation.BackColor = Color.Transparent;
			this.Button_exclamation.BackgroundImage = Properties.Resources.exclamation;
			resources.ApplyResources(this.Button_exclamation, "Button_exclamation");
			this.Button_exclamation.Name = "Button_exclamation";
			this.Button_exclamation.Click += new EventHandler(this.Button_exclamation_Click);
			this.Button_exclamation.MouseEnter += new EventHandler(this.Button_exclamation_MouseEnter);
			this.Button_exclamation.MouseLeave += new EventHandler(this.Button_exclamation_MouseLeave);
			// 
			// haptic_cruise_Scroll
			// 
			this.haptic_cruise_Scroll.BackColor = Color.Transparent;
			resources.ApplyResources(this.haptic_cruise_Scroll, "haptic_cruise_Scroll");
			this.haptic_cruise_Scroll.Name = "haptic_cruise_Scroll";
			this.haptic_cruise_Scroll.ScrollValueChanged += new ScrollValueChangedHandle(this.haptic_cruise_Scroll_ScrollValueChanged);
			// 
			// label_Intensity_4
			// 
			resources.ApplyResources(this.label_Intensity_4, "label_Intensity_4");
			this.label_Intensity_4.ForeColor = Color.FromArgb(70, 83, 93);
			this.label_Intensity_4.Name = "label_Intensity_4";
			// 
			// label_Intensity_3
			// 
			resources.ApplyResources(this.label_Intensity_3, "label_Intensity_3");
			this.label_Intensity_3.ForeColor = Color.FromArgb(70, 83, 93);
			this.label_Intensity_3.Name = "label_Intensity_3";
			// 
			// label_Intensity_2
			// 
			resources.ApplyResources(this.label_Intensity_2, "label_Intensity_2");
			this.label_Intensity_2.ForeColor = Color.FromArgb(70, 83, 93);
			this.label_Intensity_2.Name = "label_Intensity_2";
			// 
			// label_Intensity_1
			// 
			resources.ApplyResources(this.label_Intensity_1, "label_Intensity_1");
			this.label_Intensity_1.ForeColor = Color.FromArgb(70, 83, 93);
			this.label_Intensity_1.Name = "label_Intensity_1";
			// 
			// label_haptic_cruise_status
			// 
			this.label_haptic_cruise_status.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_haptic_cruise_status, "label_haptic_cruise_status");
			this.label_haptic_cruise_status.ForeColor = Color.White;
			this.label_haptic_cruise_status.Image = Properties.Resources.haptic_fun_on;
			this.label_haptic_cruise_status.Name = "label_haptic_cruise_status";
			// 
			// Button_haptic_cruise_Reduce
			// 
			this.Button_haptic_cruise_Reduce.BackColor = Color.Transparent;
			this.Button_haptic_cruise_Reduce.BackgroundImage = Properties.Resources.reduce_release;
			resources.ApplyResources(this.Button_haptic_cruise_Reduce, "Button_haptic_cruise_Reduce");
			this.Button_haptic_cruise_Reduce.Name = "Button_haptic_cruise_Reduce";
			this.Button_haptic_cruise_Reduce.MouseDown += new MouseEventHandler(this.Button_haptic_cruise_Reduce_MouseDown);
			this.Button_haptic_cruise_Reduce.MouseEnter += new EventHandler(this.Button_haptic_cruise_Reduce_MouseEnter);
			this.Button_haptic_cruise_Reduce.MouseLeave += new EventHandler(this.Button_haptic_cruise_Reduce_MouseLeave);
			this.Button_haptic_cruise_Reduce.MouseUp += new MouseEventHandler(this.Button_haptic_cruise_Reduce_MouseUp);
			// 
			// Button_haptic_cruise_Add
			// 
			this.Button_haptic_cruise_Add.BackColor = Color.Transparent;
			this.Button_haptic_cruise_Add.BackgroundImage = Properties.Resources.add_release;
			resources.ApplyResources(this.Button_haptic_cruise_Add, "Button_haptic_cruise_Add");
			this.Button_haptic_cruise_Add.Name = "Button_haptic_cruise_Add";
			this.Button_haptic_cruise_Add.MouseDown += new MouseEventHandler(this.Button_haptic_cruise_Add_MouseDown);
			this.Button_haptic_cruise_Add.MouseEnter += new EventHandler(this.Button_haptic_cruise_Add_MouseEnter);
			this.Button_haptic_cruise_Add.MouseLeave += new EventHandler(this.Button_haptic_cruise_Add_MouseLeave);
			this.Button_haptic_cruise_Add.MouseUp += new MouseEventHandler(this.Button_haptic_cruise_Add_MouseUp);
			// 
			// Button_haptic_cruise_Test
			// 
			this.Button_haptic_cruise_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_haptic_cruise_Test.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_haptic_cruise_Test.BorderSize = 2;
			this.Button_haptic_cruise_Test.Controls.Add(this.label_haptic_cruise_Test);
			resources.ApplyResources(this.Button_haptic_cruise_Test, "Button_haptic_cruise_Test");
			this.Button_haptic_cruise_Test.Name = "Button_haptic_cruise_Test";
			// 
			// label_haptic_cruise_Test
			// 
			this.label_haptic_cruise_Test.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_haptic_cruise_Test, "label_haptic_cruise_Test");
			this.label_haptic_cruise_Test.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_haptic_cruise_Test.Name = "label_haptic_cruise_Test";
			this.label_haptic_cruise_Test.MouseDown += new MouseEventHandler(this.label_haptic_cruise_Test_MouseDown);
			this.label_haptic_cruise_Test.MouseEnter += new EventHandler(this.label_haptic_cruise_Test_MouseEnter);
			this.label_haptic_cruise_Test.MouseLeave += new EventHandler(this.label_haptic_cruise_Test_MouseLeave);
			this.label_haptic_cruise_Test.MouseUp += new MouseEventHandler(this.label_haptic_cruise_Test_MouseUp);
			// 
			// Button_haptic_cruise_Default
			// 
			this.Button_haptic_cruise_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_haptic_cruise_Default.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_haptic_cruise_Default.BorderSize = 2;
			this.Button_haptic_cruise_Default.Controls.Add(this.label_haptic_cruise_Default);
			resources.ApplyResources(this.Button_haptic_cruise_Default, "Button_haptic_cruise_Default");
			this.Button_haptic_cruise_Default.Name = "Button_haptic_cruise_Default";
			// 
			// label_haptic_cruise_Default
			// 
			this.label_haptic_cruise_Default.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_haptic_cruise_Default, "label_haptic_cruise_Default");
			this.label_haptic_cruise_Default.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_haptic_cruise_Default.Name = "label_haptic_cruise_Default";
			this.label_haptic_cruise_Default.MouseDown += new MouseEventHandler(this.label_haptic_cruise_Default_MouseDown);
			this.label_haptic_cruise_Default.MouseEnter += new EventHandler(this.label_haptic_cruise_Default_MouseEnter);
			this.label_haptic_cruise_Default.MouseLeave += new EventHandler(this.label_haptic_cruise_Default_MouseLeave);
			this.label_haptic_cruise_Default.MouseUp += new MouseEventHandler(this.label_haptic_cruise_Default_MouseUp);
			// 
			// label_haptic_cruise
			// 
			resources.ApplyResources(this.label_haptic_cruise, "label_haptic_cruise");
			this.label_haptic_cruise.BackColor = Color.Transparent;
			this.label_haptic_cruise.ForeColor = Color.White;
			this.label_haptic_cruise.Name = "label_haptic_cruise";
			// 
			// label_haptic_back_status
			// 
			this.label_haptic_back_status.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_haptic_back_status, "label_haptic_back_status");
			this.label_haptic_back_status.ForeColor = Color.White;
			this.label_haptic_back_status.Image = Properties.Resources.haptic_fun_on;
			this.label_haptic_back_status.Name = "label_haptic_back_status";
			// 
			// Button_haptic_back_Reduce
			// 
			this.Button_haptic_back_Reduce.BackColor = Color.Transparent;
			this.Button_haptic_back_Reduce.BackgroundImage = Properties.Resources.reduce_release;
			resources.ApplyResources(this.Button_haptic_back_Reduce, "Button_haptic_back_Reduce");
			this.Button_haptic_back_Reduce.Name = "Button_haptic_back_Reduce";
			this.Button_haptic_back_Reduce.MouseDown += new MouseEventHandler(this.Button_haptic_back_Reduce_MouseDown);
			this.Button_haptic_back_Reduce.MouseEnter += new EventHandler(this.Button_haptic_back_Reduce_MouseEnter);
			this.Button_haptic_back_Reduce.MouseLeave += new EventHandler(this.Button_haptic_back_Reduce_MouseLeave);
			this.Button_haptic_back_Reduce.MouseUp += new MouseEventHandler(this.Button_haptic_back_Reduce_MouseUp);
			// 
			// Button_haptic_back_Add
			// 
			this.Button_haptic_back_Add.BackColor = Color.Transparent;
			this.Button_haptic_back_Add.BackgroundImage = Properties.Resources.add_release;
			resources.ApplyResources(this.Button_haptic_back_Add, "Button_haptic_back_Add");
			this.Button_haptic_back_Add.Name = "Button_haptic_back_Add";
			this.Button_haptic_back_Add.MouseDown += new MouseEventHandler(this.Button_haptic_back_Add_MouseDown);
			this.Button_haptic_back_Add.MouseEnter += new EventHandler(this.Button_haptic_back_Add_MouseEnter);
			this.Button_haptic_back_Add.MouseLeave += new EventHandler(this.Button_haptic_back_Add_MouseLeave);
			this.Button_haptic_back_Add.MouseUp += new MouseEventHandler(this.Button_haptic_back_Add_MouseUp);
			// 
			// haptic_back_Scroll
			// 
			this.haptic_back_Scroll.BackColor = Color.Transparent;
			resources.ApplyResources(this.haptic_back_Scroll, "haptic_back_Scroll");
			this.haptic_back_Scroll.Name = "haptic_back_Scroll";
			this.haptic_back_Scroll.ScrollValueChanged += new ScrollValueChangedHandle(this.haptic_back_Scroll_ScrollValueChanged);
			// 
			// Button_haptic_back_Test
			// 
			this.Button_haptic_back_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_haptic_back_Test.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_haptic_back_Test.BorderSize = 2;
			this.Button_haptic_back_Test.Controls.Add(this.label_haptic_back_Test);
			resources.ApplyResources(this.Button_haptic_back_Test, "Button_haptic_back_Test");
			this.Button_haptic_back_Test.Name = "Button_haptic_back_Test";
			// 
			// label_haptic_back_Test
			// 
			this.label_haptic_back_Test.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_haptic_back_Test, "label_haptic_back_Test");
			this.label_haptic_back_Test.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_haptic_back_Test.Name = "label_haptic_back_Test";
			this.label_haptic_back_Test.MouseDown += new MouseEventHandler(this.label_haptic_back_Test_MouseDown);
			this.label_haptic_back_Test.MouseEnter += new EventHandler(this.label_haptic_back_Test_MouseEnter);
			this.label_haptic_back_Test.MouseLeave += new EventHandler(this.label_haptic_back_Test_MouseLeave);
			this.label_haptic_back_Test.MouseUp += new MouseEventHandler(this.label_haptic_back_Test_MouseUp);
			// 
			// Button_haptic_back_Default
			// 
			this.Button_haptic_back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_haptic_back_Default.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_haptic_back_Default.BorderSize = 2;
			this.Button_haptic_back_Default.Controls.Add(this.label_haptic_back_Default);
			resources.ApplyResources(this.Button_haptic_back_Default, "Button_haptic_back_Default");
			this.Button_haptic_back_Default.Name = "Button_haptic_back_Default";
			// 
			// label_haptic_back_Default
			// 
			this.label_haptic_back_Default.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_haptic_back_Default, "label_haptic_back_Default");
			this.label_haptic_back_Default.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_haptic_back_Default.Name = "label_haptic_back_Default";
			this.label_haptic_back_Default.MouseDown += new MouseEventHandler(this.label_haptic_back_Default_MouseDown);
			this.label_haptic_back_Default.MouseEnter += new EventHandler(this.label_haptic_back_Default_MouseEnter);
			this.label_haptic_back_Default.MouseLeave += new EventHandler(this.label_haptic_back_Default_MouseLeave);
			this.label_haptic_back_Default.MouseUp += new MouseEventHandler(this.label_haptic_back_Default_MouseUp);
			// 
			// label_haptic_back
			// 
			resources.ApplyResources(this.label_haptic_back, "label_haptic_back");
			this.label_haptic_back.BackColor = Color.Transparent;
			this.label_haptic_back.ForeColor = Color.White;
			this.label_haptic_back.Name = "label_haptic_back";
			// 
			// label_haptic_lateral_status
			// 
			this.label_haptic_lateral_status.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_haptic_lateral_status, "label_haptic_lateral_status");
			this.label_haptic_lateral_status.ForeColor = Color.White;
			this.label_haptic_lateral_status.Image = Properties.Resources.haptic_fun_on;
			this.label_haptic_lateral_status.Name = "label_haptic_lateral_status";
			// 
			// Button_haptic_lateral_Reduce
			// 
			this.Button_haptic_lateral_Reduce.BackColor = Color.Transparent;
			this.Button_haptic_lateral_Reduce.BackgroundImage = Properties.Resources.reduce_release;
			resources.ApplyResources(this.Button_haptic_lateral_Reduce, "Button_haptic_lateral_Reduce");
			this.Button_haptic_lateral_Reduce.Name = "Button_haptic_lateral_Reduce";
			this.Button_haptic_lateral_Reduce.MouseDown += new MouseEventHandler(this.Button_haptic_lateral_Reduce_MouseDown);
			this.Button_haptic_lateral_Reduce.MouseEnter += new EventHandler(this.Button_haptic_lateral_Reduce_MouseEnter);
			this.Button_haptic_lateral_Reduce.MouseLeave += new EventHandler(this.Button_haptic_lateral_Reduce_MouseLeave);
			this.Button_haptic_lateral_Reduce.MouseUp += new MouseEventHandler(this.Button_haptic_lateral_Reduce_MouseUp);
			// 
			// Button_haptic_lateral_Add
			// 
			this.Button_haptic_lateral_Add.BackColor = Color.Transparent;
			this.Button_haptic_lateral_Add.BackgroundImage = Properties.Resources.add_release;
			resources.ApplyResources(this.Button_haptic_lateral_Add, "Button_haptic_lateral_Add");
			this.Button_haptic_lateral_Add.Name = "Button_haptic_lateral_Add";
			this.Button_haptic_lateral_Add.MouseDown += new MouseEventHandler(this.Button_haptic_lateral_Add_MouseDown);
			this.Button_haptic_lateral_Add.MouseEnter += new EventHandler(this.Button_haptic_lateral_Add_MouseEnter);
			this.Button_haptic_lateral_Add.MouseLeave += new EventHandler(this.Button_haptic_lateral_Add_MouseLeave);
			this.Button_haptic_lateral_Add.MouseUp += new MouseEventHandler(this.Button_haptic_lateral_Add_MouseUp);
			// 
			// haptic_lateral_Scroll
			// 
			this.haptic_lateral_Scroll.BackColor = Color.Transparent;
			resources.ApplyResources(this.haptic_lateral_Scroll, "haptic_lateral_Scroll");
			this.haptic_lateral_Scroll.Name = "haptic_lateral_Scroll";
			this.haptic_lateral_Scroll.ScrollValueChanged += new ScrollValueChangedHandle(this.haptic_lateral_Scroll_ScrollValueChanged);
			// 
			// Button_haptic_lateral_Test
			// 
			this.Button_haptic_lateral_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_haptic_lateral_Test.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_haptic_lateral_Test.BorderSize = 2;
			this.Button_haptic_lateral_Test.Controls.Add(this.label_haptic_lateral_Test);
			resources.ApplyResources(this.Button_haptic_lateral_Test, "Button_haptic_lateral_Test");
			this.Button_haptic_lateral_Test.Name = "Button_haptic_lateral_Test";
			// 
			// label_haptic_lateral_Test
			// 
			this.label_haptic_lateral_Test.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_haptic_lateral_Test, "label_haptic_lateral_Test");
			this.label_haptic_lateral_Test.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_haptic_lateral_Test.Name = "label_haptic_lateral_Test";
			this.label_haptic_lateral_Test.MouseDown += new MouseEventHandler(this.label_haptic_lateral_Test_MouseDown);
			this.label_haptic_lateral_Test.MouseEnter += new EventHandler(this.label_haptic_lateral_Test_MouseEnter);
			this.label_haptic_lateral_Test.MouseLeave += new EventHandler(this.label_haptic_lateral_Test_MouseLeave);
			this.label_haptic_lateral_Test.MouseUp += new MouseEventHandler(this.label_haptic_lateral_Test_MouseUp);
			// 
			// Button_haptic_lateral_Default
			// 
			this.Button_haptic_lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_haptic_lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_haptic_lateral_Default.BorderSize = 2;
			this.Button_haptic_lateral_Default.Controls.Add(this.label_haptic_lateral_Default);
			resources.ApplyResources(this.Button_haptic_lateral_Default, "Button_haptic_lateral_Default");
			this.Button_haptic_lateral_Default.Name = "Button_haptic_lateral_Default";
			// 
			// label_haptic_lateral_Default
			// 
			this.label_haptic_lateral_Default.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_haptic_lateral_Default, "label_haptic_lateral_Default");
			this.label_haptic_lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_haptic_lateral_Default.Name = "label_haptic_lateral_Default";
			this.label_haptic_lateral_Default.MouseDown += new MouseEventHandler(this.label_haptic_lateral_Default_MouseDown);
			this.label_haptic_lateral_Default.MouseEnter += new EventHandler(this.label_haptic_lateral_Default_MouseEnter);
			this.label_haptic_lateral_Default.MouseLeave += new EventHandler(this.label_haptic_lateral_Default_MouseLeave);
			this.label_haptic_lateral_Default.MouseUp += new MouseEventHandler(this.label_haptic_lateral_Default_MouseUp);
			// 
			// label_haptic_lateral
			// 
			resources.ApplyResources(this.label_haptic_lateral, "label_haptic_lateral");
			this.label_haptic_lateral.BackColor = Color.Transparent;
			this.label_haptic_lateral.ForeColor = Color.White;
			this.label_haptic_lateral.Name = "label_haptic_lateral";
			// 
			// label_haptic_controller_vibration_status
			// 
			this.label_haptic_controller_vibration_status.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_haptic_controller_vibration_status, "label_haptic_controller_vibration_status");
			this.label_haptic_controller_vibration_status.ForeColor = Color.White;
			this.label_haptic_controller_vibration_status.Image = Properties.Resources.haptic_fun_on;
			this.label_haptic_controller_vibration_status.Name = "label_haptic_controller_vibration_status";
			// 
			// Button_haptic_controller_vibration_Reduce
			// 
			this.Button_haptic_controller_vibration_Reduce.BackColor = Color.Transparent;
			this.Button_haptic_controller_vibration_Reduce.BackgroundImage = Properties.Resources.reduce_release;
			resources.ApplyResources(this.Button_haptic_controller_vibration_Reduce, "Button_haptic_controller_vibration_Reduce");
			this.Button_haptic_controller_vibration_Reduce.Name = "Button_haptic_controller_vibration_Reduce";
			this.Button_haptic_controller_vibration_Reduce.MouseDown += new MouseEventHandler(this.Button_haptic_controller_vibration_Reduce_MouseDown);
			this.Button_haptic_controller_vibration_Reduce.MouseEnter += new EventHandler(this.Button_haptic_controller_vibration_Reduce_MouseEnter);
			this.Button_haptic_controller_vibration_Reduce.MouseLeave += new EventHandler(this.Button_haptic_controller_vibration_Reduce_MouseLeave);
			this.Button_haptic_controller_vibration_Reduce.MouseUp += new MouseEventHandler(this.Button_haptic_controller_vibration_Reduce_MouseUp);
			// 
			// Button_controller_vibration_Add
			// 
			this.Button_controller_vibration_Add.BackColor = Color.Transparent;
			this.Button_controller_vibration_Add.BackgroundImage = Properties.Resources.add_release;
			resources.ApplyResources(this.Button_controller_vibration_Add, "Button_controller_vibration_Add");
			this.Button_controller_vibration_Add.Name = "Button_controller_vibration_Add";
			this.Button_controller_vibration_Add.MouseDown += new MouseEventHandler(this.Button_controller_vibration_Add_MouseDown);
			this.Button_controller_vibration_Add.MouseEnter += new EventHandler(this.Button_controller_vibration_Add_MouseEnter);
			this.Button_controller_vibration_Add.MouseLeave += new EventHandler(this.Button_controller_vibration_Add_MouseLeave);
			this.Button_controller_vibration_Add.MouseUp += new MouseEventHandler(this.Button_controller_vibration_Add_MouseUp);
			// 
			// haptic_controller_vibration_Scroll
			// 
			this.haptic_controller_vibration_Scroll.BackColor = Color.Transparent;
			resources.ApplyResources(this.haptic_controller_vibration_Scroll, "haptic_controller_vibration_Scroll");
			this.haptic_controller_vibration_Scroll.Name = "haptic_controller_vibration_Scroll";
			this.haptic_controller_vibration_Scroll.ScrollValueChanged += new ScrollValueChangedHandle(this.haptic_controller_vibration_Scroll_ScrollValueChanged);
			// 
			// Button_controller_vibration_Test
			// 
			this.Button_controller_vibration_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_controller_vibration_Test.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_controller_vibration_Test.BorderSize = 2;
			this.Button_controller_vibration_Test.Controls.Add(this.label_controller_vibration_Test);
			resources.ApplyResources(this.Button_controller_vibration_Test, "Button_controller_vibration_Test");
			this.Button_controller_vibration_Test.Name = "Button_controller_vibration_Test";
			// 
			// label_controller_vibration_Test
			// 
			this.label_controller_vibration_Test.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_controller_vibration_Test, "label_controller_vibration_Test");
			this.label_controller_vibration_Test.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_controller_vibration_Test.Name = "label_controller_vibration_Test";
			this.label_controller_vibration_Test.MouseDown += new MouseEventHandler(this.label_controller_vibration_Test_MouseDown);
			this.label_controller_vibration_Test.MouseEnter += new EventHandler(this.label_controller_vibration_Test_MouseEnter);
			this.label_controller_vibration_Test.MouseLeave += new EventHandler(this.label_controller_vibration_Test_MouseLeave);
			this.label_controller_vibration_Test.MouseUp += new MouseEventHandler(this.label_controller_vibration_Test_MouseUp);
			// 
			// Button_controller_vibration_Default
			// 
			this.Button_controller_vibration_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_controller_vibration_Default.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_controller_vibration_Default.BorderSize = 2;
			this.Button_controller_vibration_Default.Controls.Add(this.label_controller_vibration_Default);
			resources.ApplyResources(this.Button_controller_vibration_Default, "Button_controller_vibration_Default");
			this.Button_controller_vibration_Default.Name = "Button_controller_vibration_Default";
			// 
			// label_controller_vibration_Default
			// 
			this.label_controller_vibration_Default.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_controller_vibration_Default, "label_controller_vibration_Default");
			this.label_controller_vibration_Default.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_controller_vibration_Default.Name = "label_controller_vibration_Default";
			this.label_controller_vibration_Default.MouseDown += new MouseEventHandler(this.label_controller_vibration_Default_MouseDown);
			this.label_controller_vibration_Default.MouseEnter += new EventHandler(this.label_controller_vibration_Default_MouseEnter);
			this.label_controller_vibration_Default.MouseLeave += new EventHandler(this.label_controller_vibration_Default_MouseLeave);
			this.label_controller_vibration_Default.MouseUp += new MouseEventHandler(this.label_controller_vibration_Default_MouseUp);
			// 
			// label_haptic_controller_vibration
			// 
			resources.ApplyResources(this.label_haptic_controller_vibration, "label_haptic_controller_vibration");
			this.label_haptic_controller_vibration.BackColor = Color.Transparent;
			this.label_haptic_controller_vibration.ForeColor = Color.White;
			this.label_haptic_controller_vibration.Name = "label_haptic_controller_vibration";
			// 
			// label_Haptic_Feekback_OFF
			// 
			this.label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(77, 77, 77);
			this.label_Haptic_Feekback_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			resources.ApplyResources(this.label_Haptic_Feekback_OFF, "label_Haptic_Feekback_OFF");
			this.label_Haptic_Feekback_OFF.Name = "label_Haptic_Feekback_OFF";
			this.label_Haptic_Feekback_OFF.Click += new EventHandler(this.label_Haptic_Feekback_OFF_Click);
			this.label_Haptic_Feekback_OFF.MouseEnter += new EventHandler(this.label_Haptic_Feekback_OFF_MouseEnter);
			this.label_Haptic_Feekback_OFF.MouseLeave += new EventHandler(this.label_Haptic_Feekback_OFF_MouseLeave);
			// 
			// label_Haptic_Feekback_ON
			// 
			this.label_Haptic_Feekback_ON.BackColor = Color.FromArgb(5, 195, 222);
			resources.ApplyResources(this.label_Haptic_Feekback_ON, "label_Haptic_Feekback_ON");
			this.label_Haptic_Feekback_ON.Name = "label_Haptic_Feekback_ON";
			this.label_Haptic_Feekback_ON.Click += new EventHandler(this.label_Haptic_Feekback_ON_Click);
			this.label_Haptic_Feekback_ON.MouseEnter += new EventHandler(this.label_Haptic_Feekback_ON_MouseEnter);
			this.label_Haptic_Feekback_ON.MouseLeave += new EventHandler(this.label_Haptic_Feekback_ON_MouseLeave);
			// 
			// label_Haptic_Feekback
			// 
			resources.ApplyResources(this.label_Haptic_Feekback, "label_Haptic_Feekback");
			this.label_Haptic_Feekback.BackColor = Color.Transparent;
			this.label_Haptic_Feekback.ForeColor = Color.White;
			this.label_Haptic_Feekback.Name = "label_Haptic_Feekback";
			// 
			// Button_Mapping_Speed_Default
			// 
			this.Button_Mapping_Speed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_Mapping_Speed_Default.BorderSize = 2;
			this.Button_Mapping_Speed_Default.Controls.Add(this.label_Mapping_Speed_Default);
			resources.ApplyResources(this.Button_Mapping_Speed_Default, "Button_Mapping_Speed_Default");
			this.Button_Mapping_Speed_Default.Name = "Button_Mapping_Speed_Default";
			// 
			// label_Mapping_Speed_Default
			// 
			this.label_Mapping_Speed_Default.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_Mapping_Speed_Default, "label_Mapping_Speed_Default");
			this.label_Mapping_Speed_Default.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_Mapping_Speed_Default.Name = "label_Mapping_Speed_Default";
			this.label_Mapping_Speed_Default.MouseDown += new MouseEventHandler(this.label_Mapping_Speed_Default_MouseDown);
			this.label_Mapping_Speed_Default.MouseEnter += new EventHandler(this.label_Mapping_Speed_Default_MouseEnter);
			this.label_Mapping_Speed_Default.MouseLeave += new EventHandler(this.label_Mapping_Speed_Default_MouseLeave);
			this.label_Mapping_Speed_Default.MouseUp += new MouseEventHandler(this.label_Mapping_Speed_Default_MouseUp);
			// 
			// Mapping_Speed_Scroll
			// 
			this.Mapping_Speed_Scroll.BackColor = Color.Transparent;
			resources.ApplyResources(this.Mapping_Speed_Scroll, "Mapping_Speed_Scroll");
			this.Mapping_Speed_Scroll.Name = "Mapping_Speed_Scroll";
			this.Mapping_Speed_Scroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Mapping_Speed_Scroll_ScrollValueChanged);
			// 
			// CCS_Scroll
			// 
			this.CCS_Scroll.BackColor = Color.Transparent;
			resources.ApplyResources(this.CCS_Scroll, "CCS_Scroll");
			this.CCS_Scroll.Name = "CCS_Scroll";
			this.CCS_Scroll.ScrollValueChanged += new ScrollValueChangedHandle(this.CCS_Scroll_ScrollValueChanged);
			// 
			// Button_CCS_Default
			// 
			this.Button_CCS_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_CCS_Default.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_CCS_Default.BorderSize = 2;
			this.Button_CCS_Default.Controls.Add(this.label_CCS_Default);
			resources.ApplyResources(this.Button_CCS_Default, "Button_CCS_Default");
			this.Button_CCS_Default.Name = "Button_CCS_Default";
			// 
			// label_CCS_Default
			// 
			this.label_CCS_Default.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_CCS_Default, "label_CCS_Default");
			this.label_CCS_Default.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_CCS_Default.Name = "label_CCS_Default";
			this.label_CCS_Default.MouseDown += new MouseEventHandler(this.label_CCS_Default_MouseDown);
			this.label_CCS_Default.MouseEnter += new EventHandler(this.label_CCS_Default_MouseEnter);
			this.label_CCS_Default.MouseLeave += new EventHandler(this.label_CCS_Default_MouseLeave);
			this.label_CCS_Default.MouseUp += new MouseEventHandler(this.label_CCS_Default_MouseUp);
			// 
			// Back_Scroll
			// 
			this.Back_Scroll.BackColor = Color.Transparent;
			resources.ApplyResources(this.Back_Scroll, "Back_Scroll");
			this.Back_Scroll.Name = "Back_Scroll";
			this.Back_Scroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Back_Scroll_ScrollValueChanged);
			// 
			// Button_Back_Default
			// 
			this.Button_Back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_Back_Default.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_Back_Default.BorderSize = 2;
			this.Button_Back_Default.Controls.Add(this.label_Back_Default);
			resources.ApplyResources(this.Button_Back_Default, "Button_Back_Default");
			this.Button_Back_Default.Name = "Button_Back_Default";
			// 
			// label_Back_Default
			// 
			this.label_Back_Default.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_Back_Default, "label_Back_Default");
			this.label_Back_Default.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_Back_Default.Name = "label_Back_Default";
			this.label_Back_Default.MouseDown += new MouseEventHandler(this.label_Back_Default_MouseDown);
			this.label_Back_Default.MouseEnter += new EventHandler(this.label_Back_Default_MouseEnter);
			this.label_Back_Default.MouseLeave += new EventHandler(this.label_Back_Default_MouseLeave);
			this.label_Back_Default.MouseUp += new MouseEventHandler(this.label_Back_Default_MouseUp);
			// 
			// Lateral_Scroll
			// 
			this.Lateral_Scroll.BackColor = Color.Transparent;
			resources.ApplyResources(this.Lateral_Scroll, "Lateral_Scroll");
			this.Lateral_Scroll.Name = "Lateral_Scroll";
			this.Lateral_Scroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Lateral_Scroll_ScrollValueChanged);
			// 
			// Button_Lateral_Default
			// 
			this.Button_Lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_Lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_Lateral_Default.BorderSize = 2;
			this.Button_Lateral_Default.Controls.Add(this.label_Lateral_Default);
			resources.ApplyResources(this.Button_Lateral_Default, "Button_Lateral_Default");
			this.Button_Lateral_Default.Name = "Button_Lateral_Default";
			// 
			// label_Lateral_Default
			// 
			this.label_Lateral_Default.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_Lateral_Default, "label_Lateral_Default");
			this.label_Lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_Lateral_Default.Name = "label_Lateral_Default";
			this.label_Lateral_Default.MouseDown += new MouseEventHandler(this.label_Lateral_Default_MouseDown);
			this.label_Lateral_Default.MouseEnter += new EventHandler(this.label_Lateral_Default_MouseEnter);
			this.label_Lateral_Default.MouseLeave += new EventHandler(this.label_Lateral_Default_MouseLeave);
			this.label_Lateral_Default.MouseUp += new MouseEventHandler(this.label_Lateral_Default_MouseUp);
			// 
			// Button_Speed_K_Default
			// 
			this.Button_Speed_K_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			this.Button_Speed_K_Default.BorderColor = Color.FromArgb(5, 195, 222);
			this.Button_Speed_K_Default.BorderSize = 2;
			this.Button_Speed_K_Default.Controls.Add(this.label_Speed_K_Default);
			resources.ApplyResources(this.Button_Speed_K_Default, "Button_Speed_K_Default");
			this.Button_Speed_K_Default.Name = "Button_Speed_K_Default";
			// 
			// label_Speed_K_Default
			// 
			this.label_Speed_K_Default.BackColor = Color.Transparent;
			resources.ApplyResources(this.label_Speed_K_Default, "label_Speed_K_Default");
			this.label_Speed_K_Default.ForeColor = Color.FromArgb(5, 195, 222);
			this.label_Speed_K_Default.Name = "label_Speed_K_Default";
			this.label_Speed_K_Default.MouseDown += new MouseEventHandler(this.label_Speed_K_Default_MouseDown);
			this.label_Speed_K_Default.MouseEnter += new EventHandler(this.label_Speed_K_Default_MouseEnter);
			this.label_Speed_K_Default.MouseLeave += new EventHandler(this.label_Speed_K_Default_MouseLeave);
			this.label_Speed_K_Default.MouseUp += new MouseEventHandler(this.label_Speed_K_Default_MouseUp);
			// 
			// Speed_K_Scroll
			// 
			this.Speed_K_Scroll.BackColor = Color.Transparent;
			resources.ApplyResources(this.Speed_K_Scroll, "Speed_K_Scroll");
			this.Speed_K_Scroll.Name = "Speed_K_Scroll";
			this.Speed_K_Scroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Speed_K_Scroll_ScrollValueChanged);
			// 
			// Controller_And_Haptic_Option_Form_Walk_C
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.bg_controller_and_haptic_controller_options_walk_c;
			this.Controls.Add(this.panel_haptic);
			this.Controls.Add(this.Haptic);
			this.Controls.Add(this.Controller);
			this.Controls.Add(this.label_Mapping_Speed_Fast);
			this.Controls.Add(this.label_Mapping_Speed_Slow);
			this.Controls.Add(this.Button_Mapping_Speed_Add);
			this.Controls.Add(this.Button_Mapping_Speed_Reduce);
			this.Controls.Add(this.label_CCS_Easy);
			this.Controls.Add(this.label_Back_Easy);
			this.Controls.Add(this.label_Lateral_Easy);
			this.Controls.Add(this.label_Speed_K_Easy);
			this.Controls.Add(this.label_CCS_Diff);
			this.Controls.Add(this.label_Back_Diff);
			this.Controls.Add(this.label_Lateral_Diff);
			this.Controls.Add(this.label_Speed_K_Diff);
			this.Controls.Add(this.Button_Mapping_Speed_Default);
			this.Controls.Add(this.label_Mapping_Speed);
			this.Controls.Add(this.Mapping_Speed_Scroll);
			this.Controls.Add(this.Button_Help);
			this.Controls.Add(this.CCS_Scroll);
			this.Controls.Add(this.Button_CCS_Reduce);
			this.Controls.Add(this.Button_CCS_Add);
			this.Controls.Add(this.Button_CCS_Default);
			this.Controls.Add(this.label_CCS);
			this.Controls.Add(this.Button_CCS_OFF);
			this.Controls.Add(this.Button_CCS_ON);
			this.Controls.Add(this.label_CCS_Fun);
			this.Controls.Add(this.Back_Scroll);
			this.Controls.Add(this.Button_Back_Reduce);
			this.Controls.Add(this.Button_Back_Add);
			this.Controls.Add(this.Button_Back_Default);
			this.Controls.Add(this.label_Back);
			this.Controls.Add(this.Button_Back_OFF);
			this.Controls.Add(this.Button_Back_ON);
			this.Controls.Add(this.label_Back_Fun);
			this.Controls.Add(this.Lateral_Scroll);
			this.Controls.Add(this.Button_Lateral_OFF);
			this.Controls.Add(this.Button_Lateral_ON);
			this.Controls.Add(this.Button_Lateral_Reduce);
			this.Controls.Add(this.Button_Lateral_Add);
			this.Controls.Add(this.Button_Lateral_Default);
			this.Controls.Add(this.label_Lateral);
			this.Controls.Add(this.label_Lateral_Fun);
			this.Controls.Add(this.Button_Speed_K_Default);
			this.Controls.Add(this.label_Speed_K);
			this.Controls.Add(this.Button_Speed_K_Reduce);
			this.Controls.Add(this.Button_Speed_K_Add);
			this.Controls.Add(this.Speed_K_Scroll);
			this.Controls.Add(this.label_Controller_Option_2);
			this.Controls.Add(this.label_Controller_Option_1);
			this.Controls.Add(this.Button_Close);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "Controller_And_Haptic_Option_Form_Walk_C";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Button_Lateral_ON.ResumeLayout(false);
			this.Button_Lateral_OFF.ResumeLayout(false);
			this.Button_Back_OFF.ResumeLayout(false);
			this.Button_Back_ON.ResumeLayout(false);
			this.Button_CCS_OFF.ResumeLayout(false);
			this.Button_CCS_ON.ResumeLayout(false);
			this.panel_haptic.ResumeLayout(false);
			this.panel_haptic.PerformLayout();
			this.Button_haptic_cruise_Test.ResumeLayout(false);
			this.Button_haptic_cruise_Default.ResumeLayout(false);
			this.Button_haptic_back_Test.ResumeLayout(false);
			this.Button_haptic_back_Default.ResumeLayout(false);
			this.Button_haptic_lateral_Test.ResumeLayout(false);
			this.Button_haptic_lateral_Default.ResumeLayout(false);
			this.Button_controller_vibration_Test.ResumeLayout(false);
			this.Button_controller_vibration_Default.ResumeLayout(false);
			this.Button_Mapping_Speed_Default.ResumeLayout(false);
			this.Button_CCS_Default.ResumeLayout(false);
			this.Button_Back_Default.ResumeLayout(false);
			this.Button_Lateral_Default.ResumeLayout(false);
			this.Button_Speed_K_Default.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
