namespace RenlaVo
{
    partial class Xinput_Supported_Games_Tips_Form
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_Xinput_Supported_guide_2 = new System.Windows.Forms.Label();
            this.label_Xinput_Supported_guide_1 = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Mode_2 = new System.Windows.Forms.Label();
            this.panel_Game_List_masking_Mode_2 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.Game_List_VScroll_Mode_2 = new Gateway.RENRITRO_VScroll();
            this.panel_game_List_Mode_2 = new System.Windows.Forms.Panel();
            this.label_Mode_1 = new System.Windows.Forms.Label();
            this.panel_Game_List_masking_Mode_1 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.Game_List_VScroll_Mode_1 = new Gateway.RENRITRO_VScroll();
            this.panel_game_List_Mode_1 = new System.Windows.Forms.Panel();
            this.Line = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_title.SuspendLayout();
            this.Panel_Border.SuspendLayout();
            this.panel_Game_List_masking_Mode_2.SuspendLayout();
            this.panel_Game_List_masking_Mode_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(94)))), ((int)(((byte)(113)))));
            this.panel_title.Controls.Add(this.label_Xinput_Supported_guide_2);
            this.panel_title.Controls.Add(this.label_Xinput_Supported_guide_1);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Location = new System.Drawing.Point(3, 3);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(573, 50);
            this.panel_title.TabIndex = 0;
            // 
            // label_Xinput_Supported_guide_2
            // 
            this.label_Xinput_Supported_guide_2.AutoSize = true;
            this.label_Xinput_Supported_guide_2.BackColor = System.Drawing.Color.Transparent;
            this.label_Xinput_Supported_guide_2.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.label_Xinput_Supported_guide_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.label_Xinput_Supported_guide_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Xinput_Supported_guide_2.Location = new System.Drawing.Point(95, 7);
            this.label_Xinput_Supported_guide_2.Name = "label_Xinput_Supported_guide_2";
            this.label_Xinput_Supported_guide_2.Size = new System.Drawing.Size(206, 32);
            this.label_Xinput_Supported_guide_2.TabIndex = 48;
            this.label_Xinput_Supported_guide_2.Text = "Supported Games";
            this.label_Xinput_Supported_guide_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Xinput_Supported_guide_1
            // 
            this.label_Xinput_Supported_guide_1.AutoSize = true;
            this.label_Xinput_Supported_guide_1.BackColor = System.Drawing.Color.Transparent;
            this.label_Xinput_Supported_guide_1.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.label_Xinput_Supported_guide_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.label_Xinput_Supported_guide_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Xinput_Supported_guide_1.Location = new System.Drawing.Point(9, 7);
            this.label_Xinput_Supported_guide_1.Name = "label_Xinput_Supported_guide_1";
            this.label_Xinput_Supported_guide_1.Size = new System.Drawing.Size(92, 32);
            this.label_Xinput_Supported_guide_1.TabIndex = 47;
            this.label_Xinput_Supported_guide_1.Text = "Xinput";
            this.label_Xinput_Supported_guide_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Button_Close
            // 
            this.Button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(535, 14);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(21, 21);
            this.Button_Close.TabIndex = 46;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Panel_Border
            // 
            this.Panel_Border.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Border.BorderSize = 2;
            this.Panel_Border.Controls.Add(this.label_Mode_2);
            this.Panel_Border.Controls.Add(this.panel_Game_List_masking_Mode_2);
            this.Panel_Border.Controls.Add(this.label_Mode_1);
            this.Panel_Border.Controls.Add(this.panel_Game_List_masking_Mode_1);
            this.Panel_Border.Controls.Add(this.Line);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Location = new System.Drawing.Point(0, 0);
            this.Panel_Border.Name = "Panel_Border";
            this.Panel_Border.Size = new System.Drawing.Size(579, 492);
            this.Panel_Border.TabIndex = 1;
            // 
            // label_Mode_2
            // 
            this.label_Mode_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(135)))), ((int)(((byte)(153)))));
            this.label_Mode_2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label_Mode_2.ForeColor = System.Drawing.Color.White;
            this.label_Mode_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Mode_2.Location = new System.Drawing.Point(297, 70);
            this.label_Mode_2.Name = "label_Mode_2";
            this.label_Mode_2.Size = new System.Drawing.Size(270, 32);
            this.label_Mode_2.TabIndex = 50;
            this.label_Mode_2.Text = "Mode 2";
            this.label_Mode_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Game_List_masking_Mode_2
            // 
            this.panel_Game_List_masking_Mode_2.BackColor = System.Drawing.Color.Transparent;
            this.panel_Game_List_masking_Mode_2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(83)))), ((int)(((byte)(89)))));
            this.panel_Game_List_masking_Mode_2.BorderSize = 1;
            this.panel_Game_List_masking_Mode_2.Controls.Add(this.Game_List_VScroll_Mode_2);
            this.panel_Game_List_masking_Mode_2.Controls.Add(this.panel_game_List_Mode_2);
            this.panel_Game_List_masking_Mode_2.Location = new System.Drawing.Point(297, 100);
            this.panel_Game_List_masking_Mode_2.Name = "panel_Game_List_masking_Mode_2";
            this.panel_Game_List_masking_Mode_2.Size = new System.Drawing.Size(270, 374);
            this.panel_Game_List_masking_Mode_2.TabIndex = 49;
            // 
            // Game_List_VScroll_Mode_2
            // 
            this.Game_List_VScroll_Mode_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Game_List_VScroll_Mode_2.BackColor = System.Drawing.Color.Transparent;
            this.Game_List_VScroll_Mode_2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Game_List_VScroll_Mode_2.Location = new System.Drawing.Point(256, 8);
            this.Game_List_VScroll_Mode_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Game_List_VScroll_Mode_2.Name = "Game_List_VScroll_Mode_2";
            this.Game_List_VScroll_Mode_2.ScrollBar_Length_Percent = ((byte)(80));
            this.Game_List_VScroll_Mode_2.Size = new System.Drawing.Size(6, 356);
            this.Game_List_VScroll_Mode_2.TabIndex = 1;
            this.Game_List_VScroll_Mode_2.Value = 0;
            this.Game_List_VScroll_Mode_2.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Game_List_VScroll_Mode_2_ScrollValueChanged);
            // 
            // panel_game_List_Mode_2
            // 
            this.panel_game_List_Mode_2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_game_List_Mode_2.AutoSize = true;
            this.panel_game_List_Mode_2.Location = new System.Drawing.Point(0, 3);
            this.panel_game_List_Mode_2.Name = "panel_game_List_Mode_2";
            this.panel_game_List_Mode_2.Size = new System.Drawing.Size(250, 368);
            this.panel_game_List_Mode_2.TabIndex = 0;
            // 
            // label_Mode_1
            // 
            this.label_Mode_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(135)))), ((int)(((byte)(153)))));
            this.label_Mode_1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label_Mode_1.ForeColor = System.Drawing.Color.White;
            this.label_Mode_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Mode_1.Location = new System.Drawing.Point(12, 70);
            this.label_Mode_1.Name = "label_Mode_1";
            this.label_Mode_1.Size = new System.Drawing.Size(270, 32);
            this.label_Mode_1.TabIndex = 48;
            this.label_Mode_1.Text = "Mode 1";
            this.label_Mode_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Game_List_masking_Mode_1
            // 
            this.panel_Game_List_masking_Mode_1.BackColor = System.Drawing.Color.Transparent;
            this.panel_Game_List_masking_Mode_1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(83)))), ((int)(((byte)(89)))));
            this.panel_Game_List_masking_Mode_1.BorderSize = 1;
            this.panel_Game_List_masking_Mode_1.Controls.Add(this.Game_List_VScroll_Mode_1);
            this.panel_Game_List_masking_Mode_1.Controls.Add(this.panel_game_List_Mode_1);
            this.panel_Game_List_masking_Mode_1.Location = new System.Drawing.Point(12, 100);
            this.panel_Game_List_masking_Mode_1.Name = "panel_Game_List_masking_Mode_1";
            this.panel_Game_List_masking_Mode_1.Size = new System.Drawing.Size(270, 374);
            this.panel_Game_List_masking_Mode_1.TabIndex = 2;
            // 
            // Game_List_VScroll_Mode_1
            // 
            this.Game_List_VScroll_Mode_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Game_List_VScroll_Mode_1.BackColor = System.Drawing.Color.Transparent;
            this.Game_List_VScroll_Mode_1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Game_List_VScroll_Mode_1.Location = new System.Drawing.Point(256, 8);
            this.Game_List_VScroll_Mode_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Game_List_VScroll_Mode_1.Name = "Game_List_VScroll_Mode_1";
            this.Game_List_VScroll_Mode_1.ScrollBar_Length_Percent = ((byte)(80));
            this.Game_List_VScroll_Mode_1.Size = new System.Drawing.Size(6, 356);
            this.Game_List_VScroll_Mode_1.TabIndex = 1;
            this.Game_List_VScroll_Mode_1.Value = 0;
            this.Game_List_VScroll_Mode_1.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(this.Game_List_VScroll_Mode_1_ScrollValueChanged);
            // 
            // panel_game_List_Mode_1
            // 
            this.panel_game_List_Mode_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_game_List_Mode_1.AutoSize = true;
            this.panel_game_List_Mode_1.Location = new System.Drawing.Point(0, 3);
            this.panel_game_List_Mode_1.Name = "panel_game_List_Mode_1";
            this.panel_game_List_Mode_1.Size = new System.Drawing.Size(250, 368);
            this.panel_game_List_Mode_1.TabIndex = 0;
            // 
            // Line
            // 
            this.Line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(94)))), ((int)(((byte)(113)))));
            this.Line.Location = new System.Drawing.Point(288, 53);
            this.Line.Name = "Line";
            this.Line.Size = new System.Drawing.Size(2, 436);
            this.Line.TabIndex = 1;
            // 
            // Xinput_Supported_Games_Tips_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(579, 492);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Xinput_Supported_Games_Tips_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.Panel_Border.ResumeLayout(false);
            this.panel_Game_List_masking_Mode_2.ResumeLayout(false);
            this.panel_Game_List_masking_Mode_2.PerformLayout();
            this.panel_Game_List_masking_Mode_1.ResumeLayout(false);
            this.panel_Game_List_masking_Mode_1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ToolTip tip;
        private System.Windows.Forms.Panel panel_title;
        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_Xinput_Supported_guide_2;
        private System.Windows.Forms.Label label_Xinput_Supported_guide_1;
        private System.Windows.Forms.Label Line;
        private Gateway.RENRITRO_Gateway_Button panel_Game_List_masking_Mode_1;
        private Gateway.RENRITRO_VScroll Game_List_VScroll_Mode_1;
        private System.Windows.Forms.Panel panel_game_List_Mode_1;
        private System.Windows.Forms.Label label_Mode_1;
        private System.Windows.Forms.Label label_Mode_2;
        private Gateway.RENRITRO_Gateway_Button panel_Game_List_masking_Mode_2;
        private Gateway.RENRITRO_VScroll Game_List_VScroll_Mode_2;
        private System.Windows.Forms.Panel panel_game_List_Mode_2;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
