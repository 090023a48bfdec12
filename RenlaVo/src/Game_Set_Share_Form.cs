/*
 * Dialog where the user writes a short note and uploads the game setting held in gameShare through
 * Web_Service_Api. The send controls start disabled and are switched by the text box's TextChanged
 * handler, which also refreshes the n/140 counter. A send click on either the panel or its inner
 * label runs the same upload. A success message closes the dialog, while a failure or
 * connection-error message leaves it open for another attempt.
 */
using IxviLio;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace RenlaVo
{
    public class Game_Set_Share_Form : System.Windows.Forms.Form
    {
        private GameShare gameShare;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_Game_Modes_2;
        private Gateway.RENRITRO_Gateway_Button Panel_Send;
        private System.Windows.Forms.Label label_Button_Send;
        private System.Windows.Forms.Label label_Num;
        private System.Windows.Forms.Panel Button_Close;
        public System.Windows.Forms.TextBox panel_Recommend_List;
        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        #region Constructor
        /// <summary>
        /// gameShare is kept only for the later upload, and sending stays disabled until text is
        /// typed.
        /// </summary>
        public Game_Set_Share_Form(GameShare gameShare)
        {
            this.InitializeComponent();
            Panel_Send.Enabled = false;
            label_Button_Send.Enabled = false;
            this.gameShare = gameShare;
        }
        private void Panel_Send_Click(object sender, EventArgs e)
        {
            // Forwards to the label handler so that clicking the panel or its label behaves the
            // same; that handler ignores both arguments.
            label_Button_Send_Click(null, null);
        }
        private void label_Button_Send_Click(object sender, EventArgs e)
        {
            // Send Web Service.
            bool bFlag = false;
            // A false return shows the connection-failure message, and a true return then branches
            // on bFlag; the note is sent trimmed.
            if (Web_Service_Api.Interface_Gateway_ConfigurationUpload_Post(gameShare, panel_Recommend_List.Text.Trim(), out bFlag))
            {
                if (bFlag)
                {
                    Tips_Form_SingleButton tips_form_singleButton_Tips = new Tips_Form_SingleButton(
                        IxviLio.TranslateHelper.Hint,
                        IxviLio.TranslateHelper.SettingConfigurationSharedSuccessfully,
                        "OK",
                        System.Windows.Forms.FormStartPosition.CenterParent);
                    tips_form_singleButton_Tips.ShowDialog();
                    // Only a confirmed share closes the form, and only after the modal message is
                    // dismissed.
                    Close();
                }
                else
                {
                    Tips_Form_SingleButton tips_form_singleButton_Tips = new Tips_Form_SingleButton(
                        IxviLio.TranslateHelper.Hint,
                        "Sharing failure. please try again!",
                        "OK",
                        System.Windows.Forms.FormStartPosition.CenterParent);
                    tips_form_singleButton_Tips.ShowDialog();
                }
            }
            else
            {
                Tips_Form_SingleButton tips_form_singleButton_Tips = new Tips_Form_SingleButton(
                    IxviLio.TranslateHelper.Hint,
                    SystemInfo.ConnectionFailure,
                    "OK",
                    System.Windows.Forms.FormStartPosition.CenterParent);
                tips_form_singleButton_Tips.ShowDialog();
            }
        }
        private void panel_message_list_TextChanged(object sender, System.EventArgs e)
        {
            // Length counts untrimmed text, so input made only of whitespace enables sending even
            // though the upload trims it to empty.
            if (panel_Recommend_List.Text.Length > 0)
            {
                this.Panel_Send.Enabled = true;
                label_Button_Send.Enabled = true;
            }
            else
            {
                this.Panel_Send.Enabled = false;
                label_Button_Send.Enabled = false;
            }
            // The counter shows the raw length against 140; e.g. 12 characters gives "12/140".
            this.label_Num.Text = panel_Recommend_List.Text.Length.ToString() + "/140";
        }

        private void Feedback_Form_Load(object sender, EventArgs e)
        {
            panel_Recommend_List.Focus();
        }
        private void Panel_Send_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Panel_Send_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_Button_Send_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Button_Send_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
#endregion

        /// <summary>
        /// components owns the two bordered panels that InitializeComponent builds with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and text come from the form's resource file through ApplyResources; the send
        /// label is nested inside Panel_Send and the counter inside Panel_Border.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Game_Set_Share_Form));
            this.label_Game_Modes_2 = new System.Windows.Forms.Label();
            this.Panel_Send = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Button_Send = new System.Windows.Forms.Label();
            this.label_Num = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.panel_Recommend_List = new System.Windows.Forms.TextBox();
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.Panel_Send.SuspendLayout();
            this.Panel_Border.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Game_Modes_2
            // 
            resources.ApplyResources(this.label_Game_Modes_2, "label_Game_Modes_2");
            this.label_Game_Modes_2.BackColor = System.Drawing.Color.Transparent;
            this.label_Game_Modes_2.ForeColor = System.Drawing.Color.White;
            this.label_Game_Modes_2.Name = "label_Game_Modes_2";
            // 
            // Panel_Send
            // 
            resources.ApplyResources(this.Panel_Send, "Panel_Send");
            this.Panel_Send.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Panel_Send.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Panel_Send.BorderSize = 2;
            this.Panel_Send.Controls.Add(this.label_Button_Send);
            this.Panel_Send.Name = "Panel_Send";
            this.Panel_Send.Click += new System.EventHandler(this.Panel_Send_Click);
            this.Panel_Send.MouseEnter += new System.EventHandler(this.Panel_Send_MouseEnter);
            this.Panel_Send.MouseLeave += new System.EventHandler(this.Panel_Send_MouseLeave);
            // 
            // label_Button_Send
            // 
            resources.ApplyResources(this.label_Button_Send, "label_Button_Send");
            this.label_Button_Send.BackColor = System.Drawing.Color.Transparent;
            this.label_Button_Send.ForeColor = System.Drawing.Color.White;
            this.label_Button_Send.Name = "label_Button_Send";
            this.label_Button_Send.Click += new System.EventHandler(this.label_Button_Send_Click);
            this.label_Button_Send.MouseEnter += new System.EventHandler(this.label_Button_Send_MouseEnter);
            this.label_Button_Send.MouseLeave += new System.EventHandler(this.label_Button_Send_MouseLeave);
            // 
            // label_Num
            // 
            resources.ApplyResources(this.label_Num, "label_Num");
            this.label_Num.BackColor = System.Drawing.Color.Transparent;
            this.label_Num.ForeColor = System.Drawing.Color.FromArgb(140, 146, 150);
            this.label_Num.Name = "label_Num";
            // 
            // Button_Close
            // 
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // panel_Recommend_List
            // 
            resources.ApplyResources(this.panel_Recommend_List, "panel_Recommend_List");
            this.panel_Recommend_List.BackColor = System.Drawing.Color.FromArgb(29, 39, 52);
            this.panel_Recommend_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.panel_Recommend_List.ForeColor = System.Drawing.Color.Transparent;
            this.panel_Recommend_List.Name = "panel_Recommend_List";
            this.panel_Recommend_List.TextChanged += new System.EventHandler(this.panel_message_list_TextChanged);
            // 
            // Panel_Border
            // 
            resources.ApplyResources(this.Panel_Border, "Panel_Border");
            this.Panel_Border.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Panel_Border.BorderSize = 2;
            this.Panel_Border.Controls.Add(this.label_Num);
            this.Panel_Border.Name = "Panel_Border";
            // 
            // Game_Set_Share_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(29, 39, 52);
            this.BackgroundImage = global::RenlaVo.Properties.Resources.edit_configuration_background;
            this.Controls.Add(this.panel_Recommend_List);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.Panel_Send);
            this.Controls.Add(this.label_Game_Modes_2);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Game_Set_Share_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Feedback_Form_Load);
            this.Panel_Send.ResumeLayout(false);
            this.Panel_Border.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
