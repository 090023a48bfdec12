/*
 * Shows an environment fix dialog that either confirms at once or first tracks a foot sensor's
 * calibration progress. Without active_by_feet only the one-second clock runs. With it, a 30 ms
 * timer reads the left or right calibration power from MotionDriver, which Load presets to 30
 * percent of the maximum. When progress reaches 99, that timer waits 51 more ticks and then hands
 * over to the clock. On its first tick the clock writes 1 to the calibration memory map, shows the
 * success label and closes the form, and closing stops and disposes all three timers.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using IxviLio;
using RenlaVo.Properties;

#endregion

namespace RenlaVo;

public class Tips_Form_Environment_Fix : Form
{
    #region control

    private IContainer components;
    private Panel panel_title;
    private Label label_Title_Name;
    private Panel Button_Close;
    private Label label_sucess;

    #endregion

    #region global variable

    /// <summary>
    /// Starts at 1, so the first clock tick brings it to 0 and closes the form.
    /// </summary>
    private int Finish_Clock_Seconds = 1;
    private float progress_percent = 30;
    private readonly Sensor_Type sensor_Type;

    /// <summary>
    ///     计时器
    /// </summary>
    private readonly Timer Calibration_timer = new();

    /// <summary>
    ///     计时器
    /// </summary>
    private readonly Timer Media_timer = new();
    private int Clock_Seconds;

    /// <summary>
    ///     计时器
    /// </summary>
    private readonly Timer Clock_timer = new();
    /// <summary>
    /// Guards the memory-map write so that it happens at most once per form.
    /// </summary>
    private bool Calibration;
    private int Calibration_To_Clock = 50;
    private float progress_percent_animation;
    private bool Calibration_Finish;
    private readonly Pen RENRITRO_pen = new(Color.FromArgb(5, 195, 222), 17);
    private readonly Pen White_pen = new(Color.White, 17);

    #endregion


    public Tips_Form_Environment_Fix(Sensor_Type sensor_Type = Sensor_Type.None, bool active_by_feet = false)
    {
        this.sensor_Type = sensor_Type;
        InitializeComponent();
        Clock_timer.Interval = ComUtility.Second;
        Clock_timer.Tick += Clock_timer_Tick;
        if (active_by_feet)
        {
            // The 30 ms ticks poll the sensor power, and the success label stays hidden until the
            // clock takes over.
            Calibration_timer.Interval = 30;
            Calibration_timer.Tick += Calibration_timer_Tick;
            Calibration_timer.Enabled = true;
            label_sucess.Visible = false;
            var form_path = new GraphicsPath();
            var rectangle = new Region(form_path);
            form_path.Dispose();
            rectangle.Dispose();
            // Enables double buffering two levels deep: the form's direct children and their
            // children.
            foreach (Control KCDE in Controls)
            {
                SetDouble(KCDE);
                if (KCDE.Controls.Count > 0)
                {
                    foreach (var control in KCDE.Controls)
                    {
                        SetDouble((Control)control);
                    }
                }
            }
        }
        else
        {
            Clock_timer.Enabled = true;
        }
    }

    private void Clock_timer_Tick(object sender, EventArgs e)
    {
        Finish_Clock_Seconds--;
        if (Clock_Seconds > 0)
        {
            Clock_Seconds--;
        }
        else
        {
            if (!Calibration)
            {
                //向Dashboard发送校准为成功的信号
                VR_Dashboard.RENRITRO_MemoryMap_Calibration_PC.Map_Write(BitConverter.GetBytes(1));
                Calibration = true;
            }

            label_sucess.Visible = true;
        }

        if (Finish_Clock_Seconds == 0)
        {
            Close();
        }
    }

    private void Calibration_timer_Tick(object sender, EventArgs e)
    {
        if (!Calibration_Finish)
        {
            if (sensor_Type == Sensor_Type.LeftFeet)
            {
                // Progress is power as a percent of the maximum, so 0.3 × max gives 30. With
                // Sensor_Type.None it keeps its starting value of 30.
                progress_percent = MotionDriver.L_Calibration_Rotation_Power /
                                   MotionDriver.Calibration_Rotation_Power_Max * 100;
            }
            else if (sensor_Type == Sensor_Type.RightFeet)
            {
                progress_percent = MotionDriver.R_Calibration_Rotation_Power /
                                   MotionDriver.Calibration_Rotation_Power_Max * 100;
            }

            // The tracked value follows progress both up and down. If progress falls below it
            // while it is at 1 or less, the form closes instead.
            if (progress_percent_animation < progress_percent)
            {
                progress_percent_animation = progress_percent;
            }
            else if (progress_percent_animation > progress_percent)
            {
                if (progress_percent_animation <= 1)
                {
                    Close();
                }
                else
                {
                    progress_percent_animation = progress_percent;
                }
            }

            // Reaching 99 snaps the value to 100 and sends every later tick to the countdown
            // branch.
            if (progress_percent_animation >= 99)
            {
                progress_percent_animation = 100;
                Calibration_Finish = true;
            }
        }
        else
        {
            // The post-decrement from 50 means this matches on the 51st tick after finishing,
            // about 1.5 seconds at 30 ms.
            if (Calibration_To_Clock-- == 0)
            {
                Calibration_timer.Enabled = false;
                Media_timer.Enabled = false;
                Clock_timer.Enabled = true;
            }
        }
    }

    protected override CreateParams CreateParams
    {
        get
        {
            var Result = base.CreateParams;
            Result.ExStyle |= 0x2000000;
            return Result;
        }
    }

    public static void SetDouble(Control control)
    {
        // DoubleBuffered is protected on Control, so reflection is used to set it from outside the
        // control.
        control.GetType()
            .GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(control, true, null);
    }

    private void Button_Close_MouseEnter(object? sender, EventArgs e)
    {
        Cursor = Cursors.Hand;
    }

    private void Button_Close_MouseLeave(object? sender, EventArgs e)
    {
        Cursor = Cursors.Default;
    }

    private void Button_Close_MouseUp(object? sender, MouseEventArgs e)
    {
        Cursor = Cursors.Default;
        Close();
    }

    private void Rotation_Calibration_Form_FormClosed(object sender, FormClosedEventArgs e)
    {
        Calibration_timer.Enabled = false;
        Calibration_timer.Dispose();
        Media_timer.Enabled = false;
        Media_timer.Dispose();
        Clock_timer.Enabled = false;
        Clock_timer.Dispose();
    }

    private void Rotation_Calibration_Form_Load(object sender, EventArgs e)
    {
        if (sensor_Type == Sensor_Type.LeftFeet)
        {
            // Presets the power to 30 percent so the first calibration tick reads 30, the same as
            // progress_percent's starting value.
            MotionDriver.L_Calibration_Rotation_Power = MotionDriver.Calibration_Rotation_Power_Max * 0.3f;
        }
        else if (sensor_Type == Sensor_Type.RightFeet)
        {
            MotionDriver.R_Calibration_Rotation_Power = MotionDriver.Calibration_Rotation_Power_Max * 0.3f;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(Tips_Form_Environment_Fix));
        panel_title = new Panel();
        label_Title_Name = new Label();
        Button_Close = new Panel();
        label_sucess = new Label();
        panel_title.SuspendLayout();
        SuspendLayout();
        //
        // panel_title
        //
        panel_title.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        panel_title.BackColor = Color.FromArgb(17, 94, 113);
        panel_title.Controls.Add(label_Title_Name);
        panel_title.Controls.Add(Button_Close);
        panel_title.Location = new Point(3, 3);
        panel_title.Name = "panel_title";
        panel_title.Size = new Size(647, 50);
        panel_title.TabIndex = 48;
        //
        // label_Title_Name
        //
        label_Title_Name.AutoSize = true;
        label_Title_Name.BackColor = Color.Transparent;
        label_Title_Name.Font = new Font("Segoe UI", 18F, FontStyle.Bold);
        label_Title_Name.ForeColor = Color.FromArgb(208, 223, 227);
        label_Title_Name.Location = new Point(6, 8);
        label_Title_Name.Name = "label_Title_Name";
        label_Title_Name.Size = new Size(201, 32);
        label_Title_Name.TabIndex = 47;
        label_Title_Name.Text = "Environment Fix";
        //
        // Button_Close
        //
        Button_Close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Button_Close.BackColor = Color.Transparent;
        Button_Close.BackgroundImage = Resources.button_close;
        Button_Close.BackgroundImageLayout = ImageLayout.Stretch;
        Button_Close.Location = new Point(611, 14);
        Button_Close.Name = "Button_Close";
        Button_Close.Size = new Size(21, 21);
        Button_Close.TabIndex = 46;
        Button_Close.MouseEnter += Button_Close_MouseEnter;
        Button_Close.MouseLeave += Button_Close_MouseLeave;
        Button_Close.MouseUp += Button_Close_MouseUp;
        //
        // label_sucess
        //
        label_sucess.BackColor = Color.Transparent;
        label_sucess.Font = new Font("Segoe UI", 36F, FontStyle.Bold);
        label_sucess.ForeColor = Color.FromArgb(5, 195, 222);
        label_sucess.Location = new Point(27, 146);
        label_sucess.Name = "label_sucess";
        label_sucess.Size = new Size(600, 65);
        label_sucess.TabIndex = 52;
        label_sucess.Text = "Fix Successfully！";
        label_sucess.TextAlign = ContentAlignment.MiddleCenter;
        //
        // Tips_Form_Environment_Fix
        //
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        BackgroundImage = Resources.bg_calibration_form;
        ClientSize = new Size(653, 329);
        Controls.Add(label_sucess);
        Controls.Add(panel_title);
        DoubleBuffered = true;
        Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Tips_Form_Environment_Fix";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Rotation_Calibration_Form";
        TopMost = true;
        FormClosed += Rotation_Calibration_Form_FormClosed;
        Load += Rotation_Calibration_Form_Load;
        panel_title.ResumeLayout(false);
        panel_title.PerformLayout();
        ResumeLayout(false);
    }
}
