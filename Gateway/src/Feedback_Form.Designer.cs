using RenlaVo;

namespace Gateway
{
    partial class Feedback_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_Game_Modes_2;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Feedback_Form));
            this.label_Game_Modes_2 = new System.Windows.Forms.Label();
            this.Panel_Send = new RENRITRO_Gateway_Button(this.components);
            this.label_Button_Send = new System.Windows.Forms.Label();
            this.label_Num = new System.Windows.Forms.Label();
            this.Config_List_VScroll = new RENRITRO_VScroll();
            this.panel_message_list = new System.Windows.Forms.TextBox();
            this.Panel_Send.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Game_Modes_2
            // 
            resources.ApplyResources(this.label_Game_Modes_2, "label_Game_Modes_2");
            this.label_Game_Modes_2.BackColor = System.Drawing.Color.Transparent;
            this.label_Game_Modes_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.label_Game_Modes_2.Name = "label_Game_Modes_2";
            // 
            // Panel_Send
            // 
            this.Panel_Send.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Send.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Send.BorderSize = 2;
            this.Panel_Send.Controls.Add(this.label_Button_Send);
            resources.ApplyResources(this.Panel_Send, "Panel_Send");
            this.Panel_Send.Name = "Panel_Send";
            this.Panel_Send.Click += new System.EventHandler(this.Panel_Send_Click);
            this.Panel_Send.MouseEnter += new System.EventHandler(this.Panel_Send_MouseEnter);
            this.Panel_Send.MouseLeave += new System.EventHandler(this.Panel_Send_MouseLeave);
            // 
            // label_Button_Send
            // 
            this.label_Button_Send.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Button_Send, "label_Button_Send");
            this.label_Button_Send.ForeColor = System.Drawing.Color.White;
            this.label_Button_Send.Name = "label_Button_Send";
            this.label_Button_Send.Click += new System.EventHandler(this.label_Button_Send_Click);
            this.label_Button_Send.MouseEnter += new System.EventHandler(this.label_Button_Send_MouseEnter);
            this.label_Button_Send.MouseLeave += new System.EventHandler(this.label_Button_Send_MouseLeave);
            // 
            // label_Num
            // 
            this.label_Num.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Num, "label_Num");
            this.label_Num.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(146)))), ((int)(((byte)(150)))));
            this.label_Num.Name = "label_Num";
            // 
            // Config_List_VScroll
            // 
            this.Config_List_VScroll.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Config_List_VScroll, "Config_List_VScroll");
            this.Config_List_VScroll.Name = "Config_List_VScroll";
            this.Config_List_VScroll.ScrollBar_Length_Percent = 30;
            this.Config_List_VScroll.Value = 0;
            this.Config_List_VScroll.ScrollValueChanged += new ScrollValueChangedHandle(this.Config_List_VScroll_ScrollValueChanged);
            // 
            // panel_message_list
            // 
            this.panel_message_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(39)))), ((int)(((byte)(52)))));
            this.panel_message_list.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.panel_message_list.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.panel_message_list, "panel_message_list");
            this.panel_message_list.Name = "panel_message_list";
            this.panel_message_list.TextChanged += new System.EventHandler(this.panel_message_list_TextChanged);
            // 
            // Feedback_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Gateway.Properties.Resources.edit_configuration_background;
            this.Controls.Add(this.panel_message_list);
            this.Controls.Add(this.Config_List_VScroll);
            this.Controls.Add(this.label_Num);
            this.Controls.Add(this.Panel_Send);
            this.Controls.Add(this.label_Game_Modes_2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Feedback_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Feedback_Form_Load);
            this.Panel_Send.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private RENRITRO_Gateway_Button Panel_Send;
        private System.Windows.Forms.Label label_Button_Send;
        private System.Windows.Forms.Label label_Num;
        private RENRITRO_VScroll Config_List_VScroll;
        public System.Windows.Forms.TextBox panel_message_list;
        #endregion
    }
}
