/*
 * Runs a magnetometer calibration in a borderless dialog and stores its result. The constructor
 * primes the calibration routine with a sample count and starts a 20 ms timer. Each tick, while
 * receiver and compass both report status 1, feeds one X/Y/Z reading from MotionDriver and counts
 * down. When the routine reports completion, the tick copies the correction matrix and centre into
 * MotionDriver's shared arrays, swaps the instruction panel for the OK button and stops the timer.
 * OK writes those twelve values to the device config file; OK or the close button then disposes
 * the timer, closes the form and trims process memory.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IxviLio;
using MeldaFen;

namespace Gateway
{
	public class Waist_Calibration_Form : Form
	{
		/// <summary>
		/// Created outside components, so Dispose(bool) never releases it; both exit paths dispose
		/// it themselves before calling Close.
		/// </summary>
		private Timer Waist_Calibration_Timer = new Timer();

		private bool Calibration_sucess;

		[DllImport("kernel32.dll")]
		private static extern bool SetProcessWorkingSetSize(nint process, int minSize, int maxSize);

		/// <summary>
		/// Serves both as the sample total handed to Mag_Calibration_Init and as the countdown,
		/// decremented once for each fed sample that does not finish the calibration.
		/// </summary>
		private int Calibration_data_count = 500;

		/// <summary>
		/// Milliseconds between ticks; the countdown label also uses it to turn remaining samples
		/// into seconds.
		/// </summary>
		private int Calibration_data_input_Interval = 20;

		/// <summary>
		/// Close_Normal and Close_Press are swapped onto the close panel on mouse down and up to
		/// show a pressed state.
		/// </summary>
		private Image Close_Normal = Properties.Resources.button_close;

		private Image Close_Press = Properties.Resources.button_close_press;

		private Image Calibration_Start = Properties.Resources.waist_sensor_calibration_words_1;

		private Image Calibration_Sucess = Properties.Resources.waist_sensor_calibration_words_2;

		private IContainer components;

		private Panel Button_Close;

		private RENRITRO_Gateway_Button Button_Calibration_Sucess;

		private Label label_calibration_sucess;

		private Panel panel_word;

		private Label label_Calibration_Status;

		public Waist_Calibration_Form(Control control_parent)
		{
			InitializeComponent();
			// Places the dialog's top-left corner at the Location of control_parent.
			base.Location = new System.Drawing.Point(control_parent.Location.X, control_parent.Location.Y);
			// Samples arrive every 20 ms. This interval is also the divisor used in the countdown.
			Waist_Calibration_Timer.Interval = Calibration_data_input_Interval;
			Waist_Calibration_Timer.Tick += Waist_Calibration_Timer_Tick;
			Waist_Calibration_Timer.Enabled = true;
			// Tells the routine how many samples to expect. Calibration_data_count starts at the
			// same value so the countdown matches. The timer cannot tick before the constructor
			// returns, because ticks run on the UI thread.
			MotionDriver.Mag_Calibration_Init(Calibration_data_count);
		}

		/// <summary>
		/// Drives the whole calibration: each tick is one attempt to feed a sample, and ticks
		/// continue until the routine reports completion or the form is closed.
		/// </summary>
		private void Waist_Calibration_Timer_Tick(object sender, EventArgs e)
		{
			// Ticks while the receiver or compass is not ready feed no sample and do not decrement
			// the count, so the countdown pauses rather than running out.
			if (Loco_Param.Loco_Driver.Receiver_status == 1 && Loco_Param.Loco_Driver.Compass_status == 1)
			{
				short mag_X = MotionDriver.Mag_X;
				short mag_Y = MotionDriver.Mag_Y;
				short mag_Z = MotionDriver.Mag_Z;
				// A nonzero return means the routine has finished and its correction arguments can
				// be read.
				if (MotionDriver.Mag_Calibrating_Data_Input(mag_X, mag_Y, mag_Z) != 0)
				{
					label_Calibration_Status.Text = "Sucess";
					// Results go straight into the shared MotionDriver matrix and centre. They
					// only reach the config file if OK is pressed.
					MotionDriver.Mag_Calibration_Arguments_Get(ref MotionDriver.correct_matrix[0, 0], ref MotionDriver.correct_matrix[0, 1], ref MotionDriver.correct_matrix[0, 2], ref MotionDriver.correct_matrix[1, 0], ref MotionDriver.correct_matrix[1, 1], ref MotionDriver.correct_matrix[1, 2], ref MotionDriver.correct_matrix[2, 0], ref MotionDriver.correct_matrix[2, 1], ref MotionDriver.correct_matrix[2, 2], ref MotionDriver.correct_center[0], ref MotionDriver.correct_center[1], ref MotionDriver.correct_center[2]);
					panel_word.Visible = false;
					// The OK button starts hidden, so saving can only be reached after this branch
					// has filled the matrix and centre.
					Button_Calibration_Sucess.Visible = true;
					Calibration_sucess = true;
					// Stops the timer so no further samples overwrite the finished calibration.
					Waist_Calibration_Timer.Enabled = false;
				}
				else
				{
					Calibration_data_count--;
					// Shows the remaining time, rounded up to whole seconds. For example, 500
					// samples × 20 ms / 1000 + 1 gives 11s, and 49 samples gives 1s. The countdown
					// assumes one sample per tick.
					label_Calibration_Status.Text = (Calibration_data_count * Calibration_data_input_Interval / 1000 + 1) + "s";
				}
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// 33554432 is WS_EX_COMPOSITED, so Windows paints the form and its children
				// together, double-buffered, which keeps the transparent panels from flickering.
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}

		/// <summary>
		/// Called after Close in both exit paths. Collect and then WaitForPendingFinalizers let the
		/// finalizers of collected objects run before the working set is trimmed.
		/// </summary>
		private static void FlushMemory()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
			// SetProcessWorkingSetSize is a kernel32 call, so it is attempted only on NT-family
			// Windows.
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				// Passing -1 for both sizes asks Windows to trim the process working set after the
				// collection.
				SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
			}
		}

		private void Button_Close_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void Button_Close_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void Button_Close_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Close.BackgroundImage = Close_Press;
		}

		/// <summary>
		/// Closing is tied to the release. The panel captures the mouse on press, so releasing
		/// outside it still reaches this handler and closes the form.
		/// </summary>
		private void Button_Close_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Close.BackgroundImage = Close_Normal;
			// Disposes the timer before closing so no tick touches the disposed controls.
			Waist_Calibration_Timer.Dispose();
			Close();
			FlushMemory();
		}

		/// <summary>
		/// Darkens the OK button while it is held. The fill alpha drops from 51 to 25 and the
		/// border from opaque to 127; MouseUp restores both.
		/// </summary>
		private void label_calibration_sucess_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Calibration_Sucess.BackColor = System.Drawing.Color.FromArgb(25, 5, 195, 222);
			Button_Calibration_Sucess.BorderColor = System.Drawing.Color.FromArgb(127, 5, 195, 222);
			label_calibration_sucess.ForeColor = System.Drawing.Color.FromArgb(142, 164, 174);
			// Saves on mouse press. Closing waits for MouseUp, so the values are written even if
			// the release never arrives here.
			Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m00", MotionDriver.correct_matrix[0, 0]);
			Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m01", MotionDriver.correct_matrix[0, 1]);
			Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m02", MotionDriver.correct_matrix[0, 2]);
			Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m10", MotionDriver.correct_matrix[1, 0]);
			Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m11", MotionDriver.correct_matrix[1, 1]);
			Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m12", MotionDriver.correct_matrix[1, 2]);
			Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m20", MotionDriver.correct_matrix[2, 0]);
			Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m21", MotionDriver.correct_matrix[2, 1]);
			Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m22", MotionDriver.correct_matrix[2, 2]);
			Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_center_x", MotionDriver.correct_center[0]);
			Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_center_y", MotionDriver.correct_center[1]);
			Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_center_z", MotionDriver.correct_center[2]);
			// None of the WriteValue calls reach the disk until this Save.
			ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Path);
		}

		private void label_calibration_sucess_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void label_calibration_sucess_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Restores the colours set in InitializeComponent, then exits the same way as the close
		/// button: timer disposed, form closed, memory trimmed.
		/// </summary>
		private void label_calibration_sucess_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Calibration_Sucess.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
			Button_Calibration_Sucess.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
			label_calibration_sucess.ForeColor = System.Drawing.Color.White;
			Waist_Calibration_Timer.Dispose();
			Close();
			FlushMemory();
		}

		/// <summary>
		/// The timer was never added to components, which is why the close handlers dispose it
		/// explicitly.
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
		/// The OK text is a label docked to fill the custom button, and the label carries all the
		/// OK mouse handlers, so clicks land on the label rather than on the button itself.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Button_Close = new System.Windows.Forms.Panel();
			this.Button_Calibration_Sucess = new RENRITRO_Gateway_Button(this.components);
			this.label_calibration_sucess = new System.Windows.Forms.Label();
			this.panel_word = new System.Windows.Forms.Panel();
			this.label_Calibration_Status = new System.Windows.Forms.Label();
			((System.Windows.Forms.Control)this.Button_Calibration_Sucess).SuspendLayout();
			base.SuspendLayout();
			this.Button_Close.BackColor = System.Drawing.Color.Transparent;
			this.Button_Close.BackgroundImage = (System.Drawing.Image)Gateway.Properties.Resources.button_close;
			this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Button_Close.Location = new System.Drawing.Point(601, 17);
			this.Button_Close.Name = "Button_Close";
			this.Button_Close.Size = new System.Drawing.Size(21, 21);
			this.Button_Close.TabIndex = 2;
			this.Button_Close.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_Close_MouseDown);
			this.Button_Close.MouseEnter += new System.EventHandler(Button_Close_MouseEnter);
			this.Button_Close.MouseLeave += new System.EventHandler(Button_Close_MouseLeave);
			this.Button_Close.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_Close_MouseUp);
			this.Button_Calibration_Sucess.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
			this.Button_Calibration_Sucess.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.Button_Calibration_Sucess.BorderSize = 3;
			((System.Windows.Forms.Control)this.Button_Calibration_Sucess).Controls.Add(this.label_calibration_sucess);
			((System.Windows.Forms.Control)this.Button_Calibration_Sucess).Location = new System.Drawing.Point(195, 261);
			((System.Windows.Forms.Control)this.Button_Calibration_Sucess).Name = "Button_Calibration_Sucess";
			((System.Windows.Forms.Control)this.Button_Calibration_Sucess).Size = new System.Drawing.Size(250, 28);
			((System.Windows.Forms.Control)this.Button_Calibration_Sucess).TabIndex = 3;
			((System.Windows.Forms.Control)this.Button_Calibration_Sucess).Visible = false;
			this.label_calibration_sucess.BackColor = System.Drawing.Color.Transparent;
			this.label_calibration_sucess.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_calibration_sucess.Font = new System.Drawing.Font("Segoe UI", 11f);
			this.label_calibration_sucess.ForeColor = System.Drawing.Color.White;
			this.label_calibration_sucess.Location = new System.Drawing.Point(0, 0);
			this.label_calibration_sucess.Name = "label_calibration_sucess";
			this.label_calibration_sucess.Size = new System.Drawing.Size(250, 28);
			this.label_calibration_sucess.TabIndex = 0;
			this.label_calibration_sucess.Text = "OK";
			this.label_calibration_sucess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_calibration_sucess.MouseDown += new System.Windows.Forms.MouseEventHandler(label_calibration_sucess_MouseDown);
			this.label_calibration_sucess.MouseEnter += new System.EventHandler(label_calibration_sucess_MouseEnter);
			this.label_calibration_sucess.MouseLeave += new System.EventHandler(label_calibration_sucess_MouseLeave);
			this.label_calibration_sucess.MouseUp += new System.Windows.Forms.MouseEventHandler(label_calibration_sucess_MouseUp);
			this.panel_word.BackColor = System.Drawing.Color.Transparent;
			this.panel_word.BackgroundImage = (System.Drawing.Image)Gateway.Properties.Resources.waist_sensor_calibration_words_1;
			this.panel_word.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.panel_word.Location = new System.Drawing.Point(57, 224);
			this.panel_word.Name = "panel_word";
			this.panel_word.Size = new System.Drawing.Size(530, 46);
			this.panel_word.TabIndex = 4;
			this.label_Calibration_Status.BackColor = System.Drawing.Color.Transparent;
			this.label_Calibration_Status.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.label_Calibration_Status.Location = new System.Drawing.Point(595, 299);
			this.label_Calibration_Status.Name = "label_Calibration_Status";
			this.label_Calibration_Status.Size = new System.Drawing.Size(41, 12);
			this.label_Calibration_Status.TabIndex = 5;
			this.label_Calibration_Status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = (System.Drawing.Image)Gateway.Properties.Resources.waist_sensor_calibration_background_title3;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			base.ClientSize = new System.Drawing.Size(641, 315);
			base.Controls.Add(this.label_Calibration_Status);
			base.Controls.Add(this.Button_Calibration_Sucess);
			base.Controls.Add(this.panel_word);
			base.Controls.Add(this.Button_Close);
			base.DoubleBuffered = true;
			base.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			base.Name = "Waist_Calibration_Form";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "WaistCalibrationForm";
			((System.Windows.Forms.Control)this.Button_Calibration_Sucess).ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
