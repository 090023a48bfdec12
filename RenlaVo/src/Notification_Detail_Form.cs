/*
 * Shows one notification in a borderless dialog: a title cut to fit, its time, and a stored PNG of
 * the body that scrolls inside a fixed viewport. The body panel is a child of the masking panel,
 * so scrolling moves the body panel's Location. The wheel handler and the scroll bar handler map
 * that offset to and from a 0 to 100 value. Delete closes with DialogResult.Ignore after a
 * confirmation. Messages_Save runs after the details action and again on every close.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gateway;
using IxviLio;
using RenlaVo.Properties;
using static IxviLio.Messages;

#endregion

namespace RenlaVo;

public class Notification_Detail_Form : Form
{
    #region control

    private IContainer components;
    private Panel panel_title;
    private RENRITRO_Gateway_Button Panel_Border;
    private Panel Button_Close;
    private Label label_title;
    private Label label_time;
    private RENRITRO_Gateway_Button Button_Delete;
    private Label label_delete;
    private RENRITRO_Gateway_Button Button_Details;
    private Label label_View_Details;
    private Panel panel_masking;
    private Panel panel_message;
    private RENRITRO_VScroll Message_List_VScroll;

    #endregion

    #region global variable

    private Message_Notification notification = new();

    #endregion

    #region initial form

    public Notification_Detail_Form(Message_Notification notification_argument)
    {
        notification = notification_argument;
        InitializeComponent();
        label_title.Text = Label_overflow(label_title.Font, 470, notification.title);//如果标题长度超过470，用'...'省略符表示
        label_time.Text = notification.time + " (UTC+8:00)";
        // The image is found by notification id. If loading throws, the error goes only to the
        // console and panel_message keeps its designer size with no background.
        var path = ComUtility.Message_ZIP_Path + "\\" + notification.id + ".png";
        try
        {
            var image = Image.FromFile(path);
            panel_message.BackgroundImage = image;
            // Only the height follows the image, and that height drives all of the scroll math
            // below.
            panel_message.Size = new Size(panel_message.Size.Width, image.Size.Height);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.ToString());
        }

        if (panel_message.Size.Height > panel_masking.Size.Height)
        {
            // Thumb length is the visible share of the body. For example, a 400 pixel viewport
            // over a 1000 pixel image gives 400 * 100 / 1000 = 40 percent, with integer division
            // rounding down.
            Message_List_VScroll.ScrollBar_Length_Percent = panel_masking.Size.Height * 100 / panel_message.Size.Height;
            Message_List_VScroll.Visible = true;
        }
        else
        {
            Message_List_VScroll.Visible = false;
        }

        Message_List_VScroll.Value = 0;
        panel_masking.MouseWheel += Panel_masking_MouseWheel;
        if (!notification.url_exist)
        {
            Button_Details.Visible = false;
            // Without a link the details button is hidden and the delete button moves into its
            // place, so no gap is left.
            Button_Delete.Location = Button_Details.Location;
        }
    }

    #endregion

    #region function

    /// <summary>
    ///     判断Label长度是否溢出
    /// </summary>
    /// <param name="font">字符的格式</param>
    /// <param name="Length">溢出的长度，如果到该长度了，已输出的不算溢出</param>
    /// <param name="text">要判断的字符串</param>
    /// <returns>如果没超出则返回原字符串，超出则返回截断后加...的字符串</returns>
    private string Label_overflow(Font font, int Length, string text)
    {
        // Drops one character at a time, plus trailing whitespace, until the text fits in Length
        // minus the ellipsis width, and appends "..." only if something was cut. For example, with
        // Length 470 and a 12 pixel ellipsis, the kept text must measure at most 458 pixels.
        if (text.Length == 0)
        {
            return text;
        }

        var g = CreateGraphics();
        var sf1 = g.MeasureString("...", font);
        var sf2 = g.MeasureString(text, font);
        var truncated = false;
        while (sf2.Width > Length - sf1.Width)
        {
            text = text.Remove(text.Length - 1, 1);//每次截字符串后一位
            text = text.TrimEnd([]); //去除空格
            sf2 = g.MeasureString(text, font);
            truncated = true;
        }

        if (truncated) //如果进入循环
        {
            text += "...";
        }

        return text;
    }

    #endregion

    #region function

    /// <summary>
    ///     输入数据范围自动适应滚动条移动
    /// </summary>
    private void Panel_masking_MouseWheel(object sender, MouseEventArgs e)
    {
        if (Message_List_VScroll.Visible) //是否满足隐藏滚动条的条件，不满足做滚动条变化时，会引发本方法
        {
            // A positive Delta (wheel up) moves the body down. Once that would pass Y = 0, the
            // body is clamped to the top and the value is set to 0.
            if (panel_message.Location.Y + e.Delta > 0)
            {
                panel_message.Location = new Point(panel_message.Location.X, 0);
                Message_List_VScroll.Value = 0;
                return;
            }

            // The lowest allowed Y is viewport height minus body height, for example 400 - 1000 =
            // -600. Going past it clamps there with value 100.
            if (panel_message.Location.Y + e.Delta < panel_masking.Size.Height - panel_message.Size.Height)
            {
                panel_message.Location = new Point(panel_message.Location.X,
                    panel_masking.Size.Height - panel_message.Size.Height);
                Message_List_VScroll.Value = 100;
                return;
            }

            panel_message.Location = new Point(panel_message.Location.X, panel_message.Location.Y + e.Delta);
            // Value is the scrolled share of the range, so Y = -300 over a 600 pixel range gives
            // 50. The divisor is positive here because the bar is only visible when the body is
            // taller than the viewport.
            Message_List_VScroll.Value = Math.Abs(panel_message.Location.Y * 100 /
                                                  (panel_message.Size.Height - panel_masking.Size.Height));
        }
    }

    /// <summary>
    ///     鼠标移进关闭按键，指针变成小手
    /// </summary>
    private void Button_Close_MouseEnter(object? sender, EventArgs e)
    {
        Cursor = Cursors.Hand;
    }

    /// <summary>
    ///     鼠标移出关闭按键，恢复原来的指针
    /// </summary>
    private void Button_Close_MouseLeave(object? sender, EventArgs e)
    {
        Cursor = Cursors.Default;
    }


    /// <summary>
    ///     单击关闭按键，关闭窗口
    /// </summary>
    private void Button_Close_Click(object? sender, EventArgs e)
    {
        Close();
        Cursor = Cursors.Default;
    }

    #endregion

    #region function

    /// <summary>
    ///     防止窗口闪烁，将双缓存区设置为true
    /// </summary>
    protected override CreateParams CreateParams
    {
        get
        {
            var Result = base.CreateParams;
            // 0x2000000 is the Win32 WS_EX_COMPOSITED extended style, under which the window and
            // its child controls are painted double-buffered.
            Result.ExStyle |= 0x2000000;
            return Result;
        }
    }

    #endregion

    #region menu function

    /// <summary>
    ///     鼠标移入文本变成小手
    /// </summary>
    private void label_delete_MouseEnter(object sender, EventArgs e)
    {
        Cursor = Cursors.Hand;
    }

    /// <summary>
    ///     鼠标移出文本变成原来的指针
    /// </summary>
    private void label_delete_MouseLeave(object sender, EventArgs e)
    {
        Cursor = Cursors.Default;
    }


    /// <summary>
    ///     点击文本，确认后删除该消息
    /// </summary>
    private void label_delete_Click(object sender, EventArgs e)
    {
        if (new Tips_Form_DoubleButton_Delete_Game("Are you sure you want to delete this message ?", "No", "Yes",
                FormStartPosition.CenterParent).ShowDialog() == DialogResult.Yes)
        {
            // Ignore is what ShowDialog returns for a deletion, which sets it apart from a plain
            // close. FormClosed still runs afterwards.
            DialogResult = DialogResult.Ignore;
            Close();
        }
    }

    #endregion

    #region function

    /// <summary>
    ///     鼠标移入文本变成小手
    /// </summary>
    private void label_View_Details_MouseEnter(object sender, EventArgs e)
    {
        Cursor = Cursors.Hand;
    }

    /// <summary>
    ///     鼠标移出文本变成原来的指针
    /// </summary>
    private void label_View_Details_MouseLeave(object sender, EventArgs e)
    {
        Cursor = Cursors.Default;
    }


    /// <summary>
    ///     点击文本打开消息链接并保存消息
    /// </summary>
    private void label_View_Details_Click(object sender, EventArgs e)
    {
        // Only absolute http or https links are launched; for any other link the save below still
        // happens.
        if (Uri.TryCreate(notification.url, UriKind.Absolute, out var uri) &&
            (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
        {
            System.Diagnostics.Process.Start(uri.AbsoluteUri);
        }

        Messages_Save();
    }

    /// <summary>
    ///     当使用鼠标单击滚动条或按下滚动条两个箭头之一时
    /// </summary>
    private void Message_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
    {
        // This is the inverse of the wheel mapping: a value v puts the body at Y = -(range * v /
        // 100), so 50 over a 600 pixel range gives -300. The values 0 and 100 are set exactly to
        // the two ends.
        if (Message_List_VScroll.Value == 0)
        {
            panel_message.Location = new Point(panel_message.Location.X, 0);
        }
        else if (Message_List_VScroll.Value == 100)
        {
            panel_message.Location =
                new Point(panel_message.Location.X, panel_masking.Size.Height - panel_message.Size.Height);
        }
        else
        {
            panel_message.Location = new Point(panel_message.Location.X,
                -((panel_message.Size.Height - panel_masking.Size.Height) * Message_List_VScroll.Value / 100));
        }
    }

    #endregion

    #region menu function

    private void Notification_Detail_Form_FormClosed(object sender, FormClosedEventArgs e)
    {
        Messages_Save();
    }

    #endregion

    #region designer

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Nests panel_message inside panel_masking so it is clipped there. The click handlers sit on
    /// the labels inside the two buttons rather than on the buttons, and positions and sizes come
    /// from the form's resources.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(Notification_Detail_Form));
        panel_title = new Panel();
        label_time = new Label();
        label_title = new Label();
        Button_Close = new Panel();
        Panel_Border = new RENRITRO_Gateway_Button(components);
        Message_List_VScroll = new RENRITRO_VScroll();
        panel_masking = new Panel();
        panel_message = new Panel();
        Button_Details = new RENRITRO_Gateway_Button(components);
        label_View_Details = new Label();
        Button_Delete = new RENRITRO_Gateway_Button(components);
        label_delete = new Label();
        panel_title.SuspendLayout();
        Panel_Border.SuspendLayout();
        panel_masking.SuspendLayout();
        Button_Details.SuspendLayout();
        Button_Delete.SuspendLayout();
        SuspendLayout();
        //
        // panel_title
        //
        resources.ApplyResources(panel_title, "panel_title");
        panel_title.BackColor = Color.FromArgb(17, 94, 113);
        panel_title.Controls.Add(label_time);
        panel_title.Controls.Add(label_title);
        panel_title.Controls.Add(Button_Close);
        panel_title.Name = "panel_title";
        //
        // label_time
        //
        resources.ApplyResources(label_time, "label_time");
        label_time.BackColor = Color.Transparent;
        label_time.ForeColor = Color.FromArgb(207, 223, 226);
        label_time.Name = "label_time";
        //
        // label_title
        //
        resources.ApplyResources(label_title, "label_title");
        label_title.BackColor = Color.Transparent;
        label_title.ForeColor = Color.FromArgb(207, 223, 226);
        label_title.Name = "label_title";
        //
        // Button_Close
        //
        resources.ApplyResources(Button_Close, "Button_Close");
        Button_Close.BackColor = Color.Transparent;
        Button_Close.BackgroundImage = Resources.button_close;
        Button_Close.Name = "Button_Close";
        Button_Close.Click += Button_Close_Click;
        Button_Close.MouseEnter += Button_Close_MouseEnter;
        Button_Close.MouseLeave += Button_Close_MouseLeave;
        //
        // Panel_Border
        //
        resources.ApplyResources(Panel_Border, "Panel_Border");
        Panel_Border.BorderColor = Color.FromArgb(5, 195, 222);
        Panel_Border.BorderSize = 3;
        Panel_Border.Controls.Add(Message_List_VScroll);
        Panel_Border.Controls.Add(panel_masking);
        Panel_Border.Controls.Add(Button_Details);
        Panel_Border.Controls.Add(Button_Delete);
        Panel_Border.Controls.Add(panel_title);
        Panel_Border.Name = "Panel_Border";
        //
        // Message_List_VScroll
        //
        resources.ApplyResources(Message_List_VScroll, "Message_List_VScroll");
        Message_List_VScroll.BackColor = Color.Transparent;
        Message_List_VScroll.Name = "Message_List_VScroll";
        Message_List_VScroll.ScrollBar_Length_Percent = 30;
        Message_List_VScroll.Value = 0;
        Message_List_VScroll.ScrollValueChanged += Message_List_VScroll_ScrollValueChanged;
        //
        // panel_masking
        //
        resources.ApplyResources(panel_masking, "panel_masking");
        panel_masking.BackColor = Color.Transparent;
        panel_masking.Controls.Add(panel_message);
        panel_masking.Name = "panel_masking";
        //
        // panel_message
        //
        resources.ApplyResources(panel_message, "panel_message");
        panel_message.BackColor = Color.Transparent;
        panel_message.Name = "panel_message";
        //
        // Button_Details
        //
        resources.ApplyResources(Button_Details, "Button_Details");
        Button_Details.BackColor = Color.FromArgb(20, 71, 87);
        Button_Details.BorderColor = Color.FromArgb(5, 195, 222);
        Button_Details.BorderSize = 2;
        Button_Details.Controls.Add(label_View_Details);
        Button_Details.Name = "Button_Details";
        //
        // label_View_Details
        //
        resources.ApplyResources(label_View_Details, "label_View_Details");
        label_View_Details.BackColor = Color.Transparent;
        label_View_Details.ForeColor = Color.White;
        label_View_Details.Name = "label_View_Details";
        label_View_Details.Click += label_View_Details_Click;
        label_View_Details.MouseEnter += label_View_Details_MouseEnter;
        label_View_Details.MouseLeave += label_View_Details_MouseLeave;
        //
        // Button_Delete
        //
        resources.ApplyResources(Button_Delete, "Button_Delete");
        Button_Delete.BackColor = Color.FromArgb(20, 71, 87);
        Button_Delete.BorderColor = Color.FromArgb(5, 195, 222);
        Button_Delete.BorderSize = 2;
        Button_Delete.Controls.Add(label_delete);
        Button_Delete.Name = "Button_Delete";
        //
        // label_delete
        //
        resources.ApplyResources(label_delete, "label_delete");
        label_delete.BackColor = Color.Transparent;
        label_delete.ForeColor = Color.White;
        label_delete.Name = "label_delete";
        label_delete.Click += label_delete_Click;
        label_delete.MouseEnter += label_delete_MouseEnter;
        label_delete.MouseLeave += label_delete_MouseLeave;
        //
        // Notification_Detail_Form
        //
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(24, 40, 53);
        Controls.Add(Panel_Border);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Notification_Detail_Form";
        ShowIcon = false;
        ShowInTaskbar = false;
        FormClosed += Notification_Detail_Form_FormClosed;
        panel_title.ResumeLayout(false);
        panel_title.PerformLayout();
        Panel_Border.ResumeLayout(false);
        panel_masking.ResumeLayout(false);
        Button_Details.ResumeLayout(false);
        Button_Delete.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
