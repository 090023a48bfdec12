namespace MimeRio
{
    partial class Troubleshoot_The_Sensors_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Troubleshoot_The_Sensors_Form));
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Receiver_Update = new System.Windows.Forms.Label();
            this.label_Direction_Update = new System.Windows.Forms.Label();
            this.label_Direction_State = new System.Windows.Forms.Label();
            this.label_Direction_SN = new System.Windows.Forms.Label();
            this.label_Direction_Version = new System.Windows.Forms.Label();
            this.label_Direction_Title = new System.Windows.Forms.Label();
            this.label_Foot_Update2 = new System.Windows.Forms.Label();
            this.label_Foot_State2 = new System.Windows.Forms.Label();
            this.label_Foot_SN2 = new System.Windows.Forms.Label();
            this.label_Foot_SN1 = new System.Windows.Forms.Label();
            this.label_Foot_Version = new System.Windows.Forms.Label();
            this.label_Foot_Title = new System.Windows.Forms.Label();
            this.label_Receiver_Version = new System.Windows.Forms.Label();
            this.label_Foot_State1 = new System.Windows.Forms.Label();
            this.label_Receiver_State = new System.Windows.Forms.Label();
            this.label_Receiver_SN = new System.Windows.Forms.Label();
            this.label_Receiver_Title = new System.Windows.Forms.Label();
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_Title_Name = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Flash_timer = new System.Windows.Forms.Timer(this.components);
            this.Panel_Border.SuspendLayout();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Border
            // 
            resources.ApplyResources(this.Panel_Border, "Panel_Border");
            this.Panel_Border.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.label_Receiver_Update);
            this.Panel_Border.Controls.Add(this.label_Direction_Update);
            this.Panel_Border.Controls.Add(this.label_Direction_State);
            this.Panel_Border.Controls.Add(this.label_Direction_SN);
            this.Panel_Border.Controls.Add(this.label_Direction_Version);
            this.Panel_Border.Controls.Add(this.label_Direction_Title);
            this.Panel_Border.Controls.Add(this.label_Foot_Update2);
            this.Panel_Border.Controls.Add(this.label_Foot_State2);
            this.Panel_Border.Controls.Add(this.label_Foot_SN2);
            this.Panel_Border.Controls.Add(this.label_Foot_SN1);
            this.Panel_Border.Controls.Add(this.label_Foot_Version);
            this.Panel_Border.Controls.Add(this.label_Foot_Title);
            this.Panel_Border.Controls.Add(this.label_Receiver_Version);
            this.Panel_Border.Controls.Add(this.label_Foot_State1);
            this.Panel_Border.Controls.Add(this.label_Receiver_State);
            this.Panel_Border.Controls.Add(this.label_Receiver_SN);
            this.Panel_Border.Controls.Add(this.label_Receiver_Title);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Name = "Panel_Border";
            // 
            // label_Receiver_Update
            // 
            resources.ApplyResources(this.label_Receiver_Update, "label_Receiver_Update");
            this.label_Receiver_Update.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_Update.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Receiver_Update.Name = "label_Receiver_Update";
            this.label_Receiver_Update.Click += new System.EventHandler(this.label_Receiver_Update_Click);
            // 
            // label_Direction_Update
            // 
            resources.ApplyResources(this.label_Direction_Update, "label_Direction_Update");
            this.label_Direction_Update.BackColor = System.Drawing.Color.Transparent;
            this.label_Direction_Update.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Direction_Update.Name = "label_Direction_Update";
            this.label_Direction_Update.Click += new System.EventHandler(this.label_Direction_Update_Click);
            // 
            // label_Direction_State
            // 
            resources.ApplyResources(this.label_Direction_State, "label_Direction_State");
            this.label_Direction_State.BackColor = System.Drawing.Color.Transparent;
            this.label_Direction_State.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Direction_State.Name = "label_Direction_State";
            // 
            // label_Direction_SN
            // 
            resources.ApplyResources(this.label_Direction_SN, "label_Direction_SN");
            this.label_Direction_SN.BackColor = System.Drawing.Color.Transparent;
            this.label_Direction_SN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Direction_SN.Name = "label_Direction_SN";
            // 
            // label_Direction_Version
            // 
            resources.ApplyResources(this.label_Direction_Version, "label_Direction_Version");
            this.label_Direction_Version.BackColor = System.Drawing.Color.Transparent;
            this.label_Direction_Version.ForeColor = System.Drawing.Color.White;
            this.label_Direction_Version.Name = "label_Direction_Version";
            // 
            // label_Direction_Title
            // 
            resources.ApplyResources(this.label_Direction_Title, "label_Direction_Title");
            this.label_Direction_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Direction_Title.ForeColor = System.Drawing.Color.White;
            this.label_Direction_Title.Name = "label_Direction_Title";
            // 
            // label_Foot_Update2
            // 
            resources.ApplyResources(this.label_Foot_Update2, "label_Foot_Update2");
            this.label_Foot_Update2.BackColor = System.Drawing.Color.Transparent;
            this.label_Foot_Update2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Foot_Update2.Name = "label_Foot_Update2";
            this.label_Foot_Update2.Click += new System.EventHandler(this.label_Foot_Update2_Click);
            // 
            // label_Foot_State2
            // 
            resources.ApplyResources(this.label_Foot_State2, "label_Foot_State2");
            this.label_Foot_State2.BackColor = System.Drawing.Color.Transparent;
            this.label_Foot_State2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Foot_State2.Name = "label_Foot_State2";
            // 
            // label_Foot_SN2
            // 
            resources.ApplyResources(this.label_Foot_SN2, "label_Foot_SN2");
            this.label_Foot_SN2.BackColor = System.Drawing.Color.Transparent;
            this.label_Foot_SN2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Foot_SN2.Name = "label_Foot_SN2";
            // 
            // label_Foot_SN1
            // 
            resources.ApplyResources(this.label_Foot_SN1, "label_Foot_SN1");
            this.label_Foot_SN1.BackColor = System.Drawing.Color.Transparent;
            this.label_Foot_SN1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Foot_SN1.Name = "label_Foot_SN1";
            // 
            // label_Foot_Version
            // 
            resources.ApplyResources(this.label_Foot_Version, "label_Foot_Version");
            this.label_Foot_Version.BackColor = System.Drawing.Color.Transparent;
            this.label_Foot_Version.ForeColor = System.Drawing.Color.White;
            this.label_Foot_Version.Name = "label_Foot_Version";
            // 
            // label_Foot_Title
            // 
            resources.ApplyResources(this.label_Foot_Title, "label_Foot_Title");
            this.label_Foot_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Foot_Title.ForeColor = System.Drawing.Color.White;
            this.label_Foot_Title.Name = "label_Foot_Title";
            // 
            // label_Receiver_Version
            // 
            resources.ApplyResources(this.label_Receiver_Version, "label_Receiver_Version");
            this.label_Receiver_Version.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_Version.ForeColor = System.Drawing.Color.White;
            this.label_Receiver_Version.Name = "label_Receiver_Version";
            // 
            // label_Foot_State1
            // 
            resources.ApplyResources(this.label_Foot_State1, "label_Foot_State1");
            this.label_Foot_State1.BackColor = System.Drawing.Color.Transparent;
            this.label_Foot_State1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Foot_State1.Name = "label_Foot_State1";
            // 
            // label_Receiver_State
            // 
            resources.ApplyResources(this.label_Receiver_State, "label_Receiver_State");
            this.label_Receiver_State.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_State.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Receiver_State.Name = "label_Receiver_State";
            // 
            // label_Receiver_SN
            // 
            resources.ApplyResources(this.label_Receiver_SN, "label_Receiver_SN");
            this.label_Receiver_SN.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_SN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label_Receiver_SN.Name = "label_Receiver_SN";
            // 
            // label_Receiver_Title
            // 
            resources.ApplyResources(this.label_Receiver_Title, "label_Receiver_Title");
            this.label_Receiver_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Receiver_Title.ForeColor = System.Drawing.Color.White;
            this.label_Receiver_Title.Name = "label_Receiver_Title";
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(94)))), ((int)(((byte)(113)))));
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Name = "panel_title";
            // 
            // label_Title_Name
            // 
            resources.ApplyResources(this.label_Title_Name, "label_Title_Name");
            this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Title_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.label_Title_Name.Name = "label_Title_Name";
            // 
            // Button_Close
            // 
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::MimeRio.Properties.Resources.button_close;
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Flash_timer
            // 
            this.Flash_timer.Enabled = true;
            this.Flash_timer.Tick += new System.EventHandler(this.Flash_timer_Tick);
            // 
            // Troubleshoot_The_Sensors_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Troubleshoot_The_Sensors_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Troubleshoot_The_Sensors_Form_FormClosed);
            this.Shown += new System.EventHandler(this.Troubleshoot_The_Sensors_Form_Shown);
            this.Panel_Border.ResumeLayout(false);
            this.Panel_Border.PerformLayout();
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label label_Title_Name;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_Receiver_Update;
        private System.Windows.Forms.Label label_Direction_Update;
        private System.Windows.Forms.Label label_Direction_State;
        private System.Windows.Forms.Label label_Direction_SN;
        private System.Windows.Forms.Label label_Direction_Version;
        private System.Windows.Forms.Label label_Direction_Title;
        private System.Windows.Forms.Label label_Foot_Update2;
        private System.Windows.Forms.Label label_Foot_State2;
        private System.Windows.Forms.Label label_Foot_SN2;
        private System.Windows.Forms.Label label_Foot_SN1;
        private System.Windows.Forms.Label label_Foot_Version;
        private System.Windows.Forms.Label label_Foot_Title;
        private System.Windows.Forms.Label label_Receiver_Version;
        private System.Windows.Forms.Label label_Foot_State1;
        private System.Windows.Forms.Label label_Receiver_State;
        private System.Windows.Forms.Label label_Receiver_SN;
        private System.Windows.Forms.Label label_Receiver_Title;
        private System.Windows.Forms.Timer Flash_timer;
    }
}
