/*
 * A borderless, double-buffered dialog shows tip text loaded from resources over a waist sensor
 * calibration background, with a single Next button. Pressing the label inside that button dims
 * the button's colors, and releasing it restores them. Release then closes this form, trims the
 * process's memory and opens the ankle adaptation form modally.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NorveRio;

public class Adaptation_Form_Waist_Tips : Form
{
    private IContainer components;

    private Label label_Reconnect_Guid_title;

    private Label label_Reconnect_Guid_content;

    /// <summary>
    /// The label_Next label sits inside this button and takes all mouse handling, so the button
    /// itself has no handlers.
    /// </summary>
    private Gateway.RENRITRO_Gateway_Button Button_Next;

    private Label label_Next;

    private Label label_Reconnect_Guid_content_2;

    private Label label_Reconnect_Guid_title_2;

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            // 33554432 is 0x02000000, WS_EX_COMPOSITED, which makes Windows double-buffer painting
            // of the form and its children to cut flicker over the background image.
            createParams.ExStyle |= 33554432;
            return createParams;
        }
    }

    [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
    private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

    public Adaptation_Form_Waist_Tips()
    {
        InitializeComponent();
    }

    private static void FlushMemory()
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
        {
            // Passing -1 for both sizes asks Windows to trim this process's working set as far as
            // it can.
            SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
        }
    }

    private void label_Next_MouseEnter(object sender, EventArgs e)
    {
        Cursor = Cursors.Hand;
    }

    private void label_Next_MouseLeave(object sender, EventArgs e)
    {
        Cursor = Cursors.Default;
    }

    private void label_Next_MouseDown(object sender, MouseEventArgs e)
    {
        // The pressed look lowers the fill alpha from 51 to 25 and the border from opaque to 127,
        // and MouseUp puts back the values set in InitializeComponent.
        Button_Next.BackColor = Color.FromArgb(25, 5, 195, 222);
        Button_Next.BorderColor = Color.FromArgb(127, 5, 195, 222);
        label_Next.ForeColor = Color.FromArgb(142, 164, 174);
    }

    private void label_Next_MouseUp(object sender, MouseEventArgs e)
    {
        Button_Next.BackColor = Color.FromArgb(51, 5, 195, 222);
        Button_Next.BorderColor = Color.FromArgb(5, 195, 222);
        label_Next.ForeColor = Color.White;
        Close();
        FlushMemory();
        // ShowDialog blocks this handler until the ankle form is closed.
        new Adaptation_Form_Ankle().ShowDialog();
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
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Adaptation_Form_Waist_Tips));
        label_Reconnect_Guid_title = new System.Windows.Forms.Label();
        label_Reconnect_Guid_content = new System.Windows.Forms.Label();
        Button_Next = new Gateway.RENRITRO_Gateway_Button(components);
        label_Next = new System.Windows.Forms.Label();
        label_Reconnect_Guid_content_2 = new System.Windows.Forms.Label();
        label_Reconnect_Guid_title_2 = new System.Windows.Forms.Label();
        Button_Next.SuspendLayout();
        SuspendLayout();
        resources.ApplyResources(label_Reconnect_Guid_title, "label_Reconnect_Guid_title");
        label_Reconnect_Guid_title.BackColor = System.Drawing.Color.Transparent;
        label_Reconnect_Guid_title.ForeColor = System.Drawing.Color.White;
        label_Reconnect_Guid_title.Name = "label_Reconnect_Guid_title";
        resources.ApplyResources(label_Reconnect_Guid_content, "label_Reconnect_Guid_content");
        label_Reconnect_Guid_content.BackColor = System.Drawing.Color.Transparent;
        label_Reconnect_Guid_content.ForeColor = System.Drawing.Color.White;
        label_Reconnect_Guid_content.Name = "label_Reconnect_Guid_content";
        resources.ApplyResources(Button_Next, "Button_Next");
        Button_Next.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
        Button_Next.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
        Button_Next.BorderSize = 2;
        Button_Next.Controls.Add(label_Next);
        Button_Next.Name = "Button_Next";
        resources.ApplyResources(label_Next, "label_Next");
        label_Next.BackColor = System.Drawing.Color.Transparent;
        label_Next.ForeColor = System.Drawing.Color.White;
        label_Next.Name = "label_Next";
        label_Next.MouseDown += new System.Windows.Forms.MouseEventHandler(label_Next_MouseDown);
        label_Next.MouseEnter += new System.EventHandler(label_Next_MouseEnter);
        label_Next.MouseLeave += new System.EventHandler(label_Next_MouseLeave);
        label_Next.MouseUp += new System.Windows.Forms.MouseEventHandler(label_Next_MouseUp);
        resources.ApplyResources(label_Reconnect_Guid_content_2, "label_Reconnect_Guid_content_2");
        label_Reconnect_Guid_content_2.BackColor = System.Drawing.Color.Transparent;
        label_Reconnect_Guid_content_2.ForeColor = System.Drawing.Color.White;
        label_Reconnect_Guid_content_2.Name = "label_Reconnect_Guid_content_2";
        resources.ApplyResources(label_Reconnect_Guid_title_2, "label_Reconnect_Guid_title_2");
        label_Reconnect_Guid_title_2.BackColor = System.Drawing.Color.Transparent;
        label_Reconnect_Guid_title_2.ForeColor = System.Drawing.Color.White;
        label_Reconnect_Guid_title_2.Name = "label_Reconnect_Guid_title_2";
        resources.ApplyResources(this, "$this");
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackgroundImage = global::NorveRio.Properties.Resources.bg_waist_sensor_calibration;
        Controls.Add(label_Reconnect_Guid_title_2);
        Controls.Add(label_Reconnect_Guid_content_2);
        Controls.Add(Button_Next);
        Controls.Add(label_Reconnect_Guid_content);
        Controls.Add(label_Reconnect_Guid_title);
        DoubleBuffered = true;
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        Name = "Adaptation_Form_Waist_Tips";
        ShowIcon = false;
        ShowInTaskbar = false;
        Button_Next.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
