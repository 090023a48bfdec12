using Gateway;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo
{
    partial class Tips_Internal_Testing_Plan
    {
        IContainer components = null;
        Panel panel_title;
        Label label_Title_Name;
        Panel Button_Close;
        RENRITRO_VScroll Message_List_VScroll;
        Panel panel_masking;
        RENRITRO_Alpha_RichTextbox renriTro_Alpha_RichTextbox;
        System.Windows.Forms.Timer timerResult;
        RENRITRO_Gateway_Button Progress_Update;
        Panel Progress_Bar;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tips_Internal_Testing_Plan));
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.panel_masking = new System.Windows.Forms.Panel();
            this.renriTro_Alpha_RichTextbox = new RENRITRO_Alpha_RichTextbox();
            this.timerResult = new System.Windows.Forms.Timer(this.components);
            this.Message_List_VScroll = new Gateway.RENRITRO_VScroll();
            this.Progress_Update = new RENRITRO_Gateway_Button(this.components);
            this.Progress_Bar = new System.Windows.Forms.Panel();
            this.panel_title.SuspendLayout();
            this.panel_masking.SuspendLayout();
            this.Progress_Update.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(17, 94, 113);
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Location = new System.Drawing.Point(3, 3);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(647, 50);
            this.panel_title.TabIndex = 48;
            // 
            // label_Title_Name
            // 
            this.label_Title_Name.AutoSize = true;
            this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Title_Name.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.label_Title_Name.ForeColor = System.Drawing.Color.FromArgb(208, 223, 227);
            this.label_Title_Name.Location = new System.Drawing.Point(6, 8);
            this.label_Title_Name.Name = "label_Title_Name";
            this.label_Title_Name.Size = new System.Drawing.Size(298, 32);
            this.label_Title_Name.TabIndex = 47;
            this.label_Title_Name.Text = "Gateway Internal Testing";
            // 
            // Button_Close
            // 
            this.Button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(611, 14);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(21, 21);
            this.Button_Close.TabIndex = 46;
            this.Button_Close.Visible = false;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // panel_masking
            // 
            this.panel_masking.BackColor = System.Drawing.Color.Transparent;
            this.panel_masking.Controls.Add(this.renriTro_Alpha_RichTextbox);
            this.panel_masking.Location = new System.Drawing.Point(30, 66);
            this.panel_masking.Name = "panel_masking";
            this.panel_masking.Size = new System.Drawing.Size(589, 183);
            this.panel_masking.TabIndex = 2;
            this.panel_masking.TabStop = true;
            // 
            // renriTro_Alpha_RichTextbox
            // 
            this.renriTro_Alpha_RichTextbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.renriTro_Alpha_RichTextbox.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.renriTro_Alpha_RichTextbox.ForeColor = System.Drawing.Color.White;
            this.renriTro_Alpha_RichTextbox.Location = new System.Drawing.Point(3, 8);
            this.renriTro_Alpha_RichTextbox.Name = "renriTro_Alpha_RichTextbox";
            this.renriTro_Alpha_RichTextbox.ReadOnly = true;
            this.renriTro_Alpha_RichTextbox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.renriTro_Alpha_RichTextbox.Size = new System.Drawing.Size(586, 181);
            this.renriTro_Alpha_RichTextbox.TabIndex = 1;
            this.renriTro_Alpha_RichTextbox.Text = resources.GetString("renriTro_Alpha_RichTextbox.Text");
            this.renriTro_Alpha_RichTextbox.ContentsResized += new System.Windows.Forms.ContentsResizedEventHandler(this.renriTro_Alpha_RichTextbox_ContentsResized);
            // 
            // timerResult
            // 
            this.timerResult.Interval = 10;
            this.timerResult.Tick += new System.EventHandler(this.timerResult_Tick);
            // 
            // Message_List_VScroll
            // 
            this.Message_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            this.Message_List_VScroll.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Message_List_VScroll.Location = new System.Drawing.Point(625, 60);
            this.Message_List_VScroll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Message_List_VScroll.Name = "Message_List_VScroll";
            this.Message_List_VScroll.ScrollBar_Length_Percent = 20;
            this.Message_List_VScroll.Size = new System.Drawing.Size(10, 165);
            this.Message_List_VScroll.TabIndex = 88;
            this.Message_List_VScroll.Value = 0;
            this.Message_List_VScroll.Visible = false;
            this.Message_List_VScroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Message_List_VScroll_ScrollValueChanged);
            // 
            // Progress_Update
            // 
            this.Progress_Update.BackColor = System.Drawing.Color.FromArgb(23, 39, 52);
            this.Progress_Update.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Progress_Update.BorderSize = 2;
            this.Progress_Update.Controls.Add(this.Progress_Bar);
            this.Progress_Update.Location = new System.Drawing.Point(83, 273);
            this.Progress_Update.Name = "Progress_Update";
            this.Progress_Update.Size = new System.Drawing.Size(471, 25);
            this.Progress_Update.TabIndex = 62;
            // 
            // Progress_Bar
            // 
            this.Progress_Bar.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Progress_Bar.Location = new System.Drawing.Point(5, 5);
            this.Progress_Bar.Margin = new System.Windows.Forms.Padding(5);
            this.Progress_Bar.Name = "Progress_Bar";
            this.Progress_Bar.Size = new System.Drawing.Size(0, 15);
            this.Progress_Bar.TabIndex = 0;
            // 
            // Tips_Internal_Testing_Plan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(23, 39, 52);
            this.BackgroundImage = global::RenlaVo.Properties.Resources.bg_calibration_form;
            this.ClientSize = new System.Drawing.Size(653, 329);
            this.Controls.Add(this.Progress_Update);
            this.Controls.Add(this.panel_masking);
            this.Controls.Add(this.Message_List_VScroll);
            this.Controls.Add(this.panel_title);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tips_Internal_Testing_Plan";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tips_User_Experience_Plan";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.Tips_User_Experience_Plan_Shown);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.panel_masking.ResumeLayout(false);
            this.Progress_Update.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
