/*
 * Shows a borderless dialog centred over a parent control that hosts a WebBrowser, which stays
 * hidden until a page has loaded and a further countdown has run out. Each constructor starts
 * navigation and a 100 ms timer. The DocumentCompleted handler sets Page_Load, and only after that
 * does the timer decrement load_delay and reveal the browser once the value drops below zero. The
 * constructor that takes only a parent also builds the title from the current game name,
 * shortening it with an ellipsis so it fits beside a second label.
 */
using IxviLio;
using MeldaFen;
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.WebSockets;
using System.Windows.Forms;

namespace RenlaVo
{
    public class IE_Game_Tips_Form : Form
    {
        Timer Load_timer = new Timer();
        /// <summary>
        /// Counted down once per tick, but only after Page_Load is true; with a value of 5 the
        /// browser appears on the sixth such tick, about 600 ms after load.
        /// </summary>
        int load_delay = ComUtility.Web_Page_Load_Delay;
        /// <summary>
        /// Set by WebBrowser_DocumentCompleted and polled by Load_timer_Tick; the countdown does
        /// not start until it is true.
        /// </summary>
        bool Page_Load = false;

        private System.ComponentModel.IContainer components = null;
        private Panel panel_title;
        private Gateway.RENRITRO_Gateway_Button_New Panel_Border;
        private Panel Button_Close;
        private Label label_Title_Name;
        private WebBrowser webBrowser;
        private Label label_GameConfig_Hint3;

        public IE_Game_Tips_Form(Control control_parent)
        {
            InitializeComponent();

            this.Location = new Point(control_parent.Location.X + (control_parent.Size.Width - this.Size.Width) / 2, control_parent.Location.Y+(control_parent.Size.Height - this.Size.Height) / 2);
            Label label_Title_Name_2 = new Label();
            label_Title_Name_2.AutoSize = true;
            label_Title_Name_2.BackColor = Color.Transparent;
            label_Title_Name_2.Font = new Font("Segoe UI", 18F, FontStyle.Bold);
            label_Title_Name_2.ForeColor = Color.FromArgb(208, 223, 227);
            label_Title_Name_2.Text = "Game Settings Guide";
            label_Title_Name_2.TextAlign = ContentAlignment.MiddleCenter;
            panel_title.Controls.Add(label_Title_Name_2);

            Label label = new Label();
            label.Font = label_Title_Name.Font;
            label.Text = InSteamDriver.Turbo_Config.Current_Game_Name;
            Graphics g1 = label.CreateGraphics();
            SizeF sizeF = g1.MeasureString(label.Text, label.Font);
            int length = 1;
            // Shortens the name until its measured width plus the second label's width fits within
            // the title panel less 60 pixels; each pass cuts one more character from the full name
            // and appends "...", so "ABCDEFG" becomes "ABCDEF..." and then "ABCDE...".
            while (sizeF.Width + label_Title_Name_2.Size.Width > panel_title.Size.Width - 60)
            {
                label.Text = InSteamDriver.Turbo_Config.Current_Game_Name.Remove(InSteamDriver.Turbo_Config.Current_Game_Name.Length - length, length) + "...";
                length++;
                sizeF = g1.MeasureString(label.Text, label.Font);
            }

            label_Title_Name.Text = label.Text;
            // Places the second label directly after the measured width of the name, shortened or
            // not, so both read as one title line.
            label_Title_Name_2.Location = new Point(label_Title_Name.Location.X + (int)sizeF.Width, label_Title_Name.Location.Y);



            Load_timer.Interval = 100;
            Load_timer.Tick += Load_timer_Tick;
            Load_timer.Enabled = true;

            // The browser starts hidden and only Load_timer_Tick reveals it, so the page is not
            // shown while it is still loading.
            webBrowser.Visible = false;
            webBrowser.ScrollBarsEnabled = false;
            webBrowser.DocumentCompleted += WebBrowser_DocumentCompleted;
            webBrowser.Navigate(InSteamDriver.Turbo_Config.Notes);
        }

        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            Console.WriteLine("Load Sucess");
            Page_Load = true;
        }

        /// <summary>
        /// Centres over the parent and navigates to the given url with the same hidden-until-loaded
        /// reveal; the title label keeps its designer text.
        /// </summary>
        public IE_Game_Tips_Form(string Title_Name, string url, Control control_parent)
        {
            InitializeComponent();

            this.Location = new Point(control_parent.Location.X + (control_parent.Size.Width - this.Size.Width) / 2, control_parent.Location.Y + (control_parent.Size.Height - this.Size.Height) / 2);

            Load_timer.Interval = 100;
            Load_timer.Tick += Load_timer_Tick;
            Load_timer.Enabled = true;

            webBrowser.Visible = false;
            webBrowser.ScrollBarsEnabled = false;
            webBrowser.DocumentCompleted += WebBrowser_DocumentCompleted;
            webBrowser.Navigate(url);
        }

        private void Load_timer_Tick(object sender, EventArgs e)
        {
            if (Page_Load)
            {
                load_delay--;
                if (load_delay < 0)
                {
                    Load_timer.Enabled = false;
                    webBrowser.Visible = true;
                }
            }
        }

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Stops and disposes the timer and the browser before closing, so no later tick reaches
        /// the disposed browser.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            Load_timer.Enabled = false;
            Load_timer.Dispose();
            webBrowser.Dispose();
            this.Close();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// ORs an extended window style bit into the parameters Windows uses when it creates the
        /// form's handle.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IE_Game_Tips_Form));
            this.panel_title = new Panel();
            this.label_Title_Name = new Label();
            this.Button_Close = new Panel();
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button_New(this.components);
            this.label_GameConfig_Hint3 = new Label();
            this.webBrowser = new WebBrowser();
            this.panel_title.SuspendLayout();
            this.Panel_Border.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.BackColor = Color.FromArgb(17, 94, 113);
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Controls.Add(this.Button_Close);
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.Name = "panel_title";
            // 
            // label_Title_Name
            // 
            resources.ApplyResources(this.label_Title_Name, "label_Title_Name");
            this.label_Title_Name.BackColor = Color.Transparent;
            this.label_Title_Name.ForeColor = Color.FromArgb(208, 223, 227);
            this.label_Title_Name.Name = "label_Title_Name";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = Color.Transparent;
            this.Button_Close.BackgroundImage = Properties.Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new EventHandler(this.Button_Close_MouseLeave);
            // 
            // Panel_Border
            // 
            this.Panel_Border.BorderColor = Color.FromArgb(5, 195, 222);
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.label_GameConfig_Hint3);
            this.Panel_Border.Controls.Add(this.webBrowser);
            this.Panel_Border.Controls.Add(this.panel_title);
            resources.ApplyResources(this.Panel_Border, "Panel_Border");
            this.Panel_Border.Name = "Panel_Border";
            // 
            // label_GameConfig_Hint3
            // 
            resources.ApplyResources(this.label_GameConfig_Hint3, "label_GameConfig_Hint3");
            this.label_GameConfig_Hint3.ForeColor = Color.FromArgb(252, 202, 0);
            this.label_GameConfig_Hint3.Name = "label_GameConfig_Hint3";
            // 
            // webBrowser
            // 
            resources.ApplyResources(this.webBrowser, "webBrowser");
            this.webBrowser.Name = "webBrowser";
            // 
            // IE_Game_Tips_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(24, 40, 53);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IE_Game_Tips_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.Panel_Border.ResumeLayout(false);
            this.Panel_Border.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
