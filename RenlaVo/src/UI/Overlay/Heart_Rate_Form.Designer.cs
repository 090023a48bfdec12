namespace RenlaVo.UI.Overlay
{
    partial class Heart_Rate_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Heart_Rate_Form));
            this.label_Fitness_Data_Text = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.label_State_of_Sports_Text = new System.Windows.Forms.Label();
            this.label_Heart_Rating_Text = new System.Windows.Forms.Label();
            this.label_Opacity = new System.Windows.Forms.Label();
            this.pictureBox_Opacity = new System.Windows.Forms.PictureBox();
            this.label_Opacity_Min = new System.Windows.Forms.Label();
            this.label_Opacity_Max = new System.Windows.Forms.Label();
            this.renriTro_HScroll_Opacity = new Gateway.RENRITRO_HScroll_Not_Value();
            this.renriTro_Lable_Confirm = new Gateway.RENRITRO_Lable();
            this.renritro_Lable_Cancel = new Gateway.RENRITRO_Lable();
            this.renriTro_Toggle_State_of_Sports = new Gateway.RENRITRO_Toggle();
            this.renriTro_Toggle_Heart_Rating = new Gateway.RENRITRO_Toggle();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Opacity)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Fitness_Data_Text
            // 
            this.label_Fitness_Data_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Fitness_Data_Text.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label_Fitness_Data_Text.ForeColor = System.Drawing.Color.White;
            this.label_Fitness_Data_Text.Image = global::RenlaVo.Properties.Resources.red_heart;
            this.label_Fitness_Data_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Fitness_Data_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Fitness_Data_Text.Location = new System.Drawing.Point(126, 15);
            this.label_Fitness_Data_Text.Name = "label_Fitness_Data_Text";
            this.label_Fitness_Data_Text.Size = new System.Drawing.Size(204, 35);
            this.label_Fitness_Data_Text.TabIndex = 17;
            this.label_Fitness_Data_Text.Text = "    Heart Rate";
            // 
            // Button_Close
            // 
            this.Button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.close_1;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Close.Location = new System.Drawing.Point(385, 22);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(21, 21);
            this.Button_Close.TabIndex = 47;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // label_State_of_Sports_Text
            // 
            this.label_State_of_Sports_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_State_of_Sports_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_State_of_Sports_Text.ForeColor = System.Drawing.Color.White;
            this.label_State_of_Sports_Text.Image = global::RenlaVo.Properties.Resources.motion_icon_3_1;
            this.label_State_of_Sports_Text.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_State_of_Sports_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_State_of_Sports_Text.Location = new System.Drawing.Point(48, 203);
            this.label_State_of_Sports_Text.Name = "label_State_of_Sports_Text";
            this.label_State_of_Sports_Text.Size = new System.Drawing.Size(186, 35);
            this.label_State_of_Sports_Text.TabIndex = 48;
            this.label_State_of_Sports_Text.Text = "     Fitness Zone";
            // 
            // label_Heart_Rating_Text
            // 
            this.label_Heart_Rating_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Heart_Rating_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_Heart_Rating_Text.ForeColor = System.Drawing.Color.White;
            this.label_Heart_Rating_Text.Image = global::RenlaVo.Properties.Resources.red_heart_2;
            this.label_Heart_Rating_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Heart_Rating_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Heart_Rating_Text.Location = new System.Drawing.Point(48, 170);
            this.label_Heart_Rating_Text.Name = "label_Heart_Rating_Text";
            this.label_Heart_Rating_Text.Size = new System.Drawing.Size(157, 32);
            this.label_Heart_Rating_Text.TabIndex = 49;
            this.label_Heart_Rating_Text.Text = "     Heart Rate";
            // 
            // label_Opacity
            // 
            this.label_Opacity.BackColor = System.Drawing.Color.Transparent;
            this.label_Opacity.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_Opacity.ForeColor = System.Drawing.Color.White;
            this.label_Opacity.Image = global::RenlaVo.Properties.Resources.opacity;
            this.label_Opacity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Opacity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Opacity.Location = new System.Drawing.Point(48, 75);
            this.label_Opacity.Name = "label_Opacity";
            this.label_Opacity.Size = new System.Drawing.Size(157, 32);
            this.label_Opacity.TabIndex = 49;
            this.label_Opacity.Text = "    Opacity";
            // 
            // pictureBox_Opacity
            // 
            this.pictureBox_Opacity.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Opacity.BackgroundImage = global::RenlaVo.Properties.Resources.refresh_img;
            this.pictureBox_Opacity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_Opacity.Location = new System.Drawing.Point(365, 89);
            this.pictureBox_Opacity.Name = "pictureBox_Opacity";
            this.pictureBox_Opacity.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_Opacity.TabIndex = 57;
            this.pictureBox_Opacity.TabStop = false;
            this.pictureBox_Opacity.Click += new System.EventHandler(this.pictureBox_Opacity_Click);
            // 
            // label_Opacity_Min
            // 
            this.label_Opacity_Min.AutoSize = true;
            this.label_Opacity_Min.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Opacity_Min.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(204)))));
            this.label_Opacity_Min.Location = new System.Drawing.Point(48, 120);
            this.label_Opacity_Min.Name = "label_Opacity_Min";
            this.label_Opacity_Min.Size = new System.Drawing.Size(32, 21);
            this.label_Opacity_Min.TabIndex = 58;
            this.label_Opacity_Min.Text = "0%";
            // 
            // label_Opacity_Max
            // 
            this.label_Opacity_Max.AutoSize = true;
            this.label_Opacity_Max.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Opacity_Max.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(204)))));
            this.label_Opacity_Max.Location = new System.Drawing.Point(335, 120);
            this.label_Opacity_Max.Name = "label_Opacity_Max";
            this.label_Opacity_Max.Size = new System.Drawing.Size(50, 21);
            this.label_Opacity_Max.TabIndex = 58;
            this.label_Opacity_Max.Text = "100%";
            // 
            // renriTro_HScroll_Opacity
            // 
            this.renriTro_HScroll_Opacity.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_HScroll_Opacity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("renriTro_HScroll_Opacity.BackgroundImage")));
            this.renriTro_HScroll_Opacity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.renriTro_HScroll_Opacity.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.renriTro_HScroll_Opacity.Location = new System.Drawing.Point(86, 120);
            this.renriTro_HScroll_Opacity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.renriTro_HScroll_Opacity.Name = "renriTro_HScroll_Opacity";
            this.renriTro_HScroll_Opacity.Size = new System.Drawing.Size(244, 23);
            this.renriTro_HScroll_Opacity.TabIndex = 59;
            // 
            // renriTro_Lable_Confirm
            // 
            this.renriTro_Lable_Confirm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Lable_Confirm.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Lable_Confirm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Lable_Confirm.BorderRadius = 4;
            this.renriTro_Lable_Confirm.BorderSize = 0;
            this.renriTro_Lable_Confirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.renriTro_Lable_Confirm.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.renriTro_Lable_Confirm.ForeColor = System.Drawing.Color.White;
            this.renriTro_Lable_Confirm.Location = new System.Drawing.Point(224, 330);
            this.renriTro_Lable_Confirm.Name = "renriTro_Lable_Confirm";
            this.renriTro_Lable_Confirm.Size = new System.Drawing.Size(180, 44);
            this.renriTro_Lable_Confirm.TabIndex = 56;
            this.renriTro_Lable_Confirm.Text = "Confirm";
            this.renriTro_Lable_Confirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.renriTro_Lable_Confirm.TextColor = System.Drawing.Color.White;
            this.renriTro_Lable_Confirm.Click += new System.EventHandler(this.renriTro_Lable_Confirm_Click);
            this.renriTro_Lable_Confirm.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.renriTro_Lable_Confirm.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // renritro_Lable_Cancel
            // 
            this.renritro_Lable_Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(73)))), ((int)(((byte)(87)))));
            this.renritro_Lable_Cancel.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(73)))), ((int)(((byte)(87)))));
            this.renritro_Lable_Cancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renritro_Lable_Cancel.BorderRadius = 4;
            this.renritro_Lable_Cancel.BorderSize = 1;
            this.renritro_Lable_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.renritro_Lable_Cancel.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.renritro_Lable_Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renritro_Lable_Cancel.Location = new System.Drawing.Point(30, 330);
            this.renritro_Lable_Cancel.Name = "renritro_Lable_Cancel";
            this.renritro_Lable_Cancel.Size = new System.Drawing.Size(180, 44);
            this.renritro_Lable_Cancel.TabIndex = 56;
            this.renritro_Lable_Cancel.Text = "Cancel";
            this.renritro_Lable_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.renritro_Lable_Cancel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renritro_Lable_Cancel.Click += new System.EventHandler(this.Button_Close_Click);
            this.renritro_Lable_Cancel.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.renritro_Lable_Cancel.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // renriTro_Toggle_State_of_Sports
            // 
            this.renriTro_Toggle_State_of_Sports.Checked = false;
            this.renriTro_Toggle_State_of_Sports.CircleDiameter = 10;
            this.renriTro_Toggle_State_of_Sports.CirclePosition = 10;
            this.renriTro_Toggle_State_of_Sports.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(74)))));
            this.renriTro_Toggle_State_of_Sports.FalseText = " ";
            this.renriTro_Toggle_State_of_Sports.Location = new System.Drawing.Point(338, 209);
            this.renriTro_Toggle_State_of_Sports.Margin = new System.Windows.Forms.Padding(5);
            this.renriTro_Toggle_State_of_Sports.Name = "renriTro_Toggle_State_of_Sports";
            this.renriTro_Toggle_State_of_Sports.Size = new System.Drawing.Size(45, 22);
            this.renriTro_Toggle_State_of_Sports.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_State_of_Sports.Switchtype = default(Gateway.RENRITRO_Toggle.SwitchType);
            this.renriTro_Toggle_State_of_Sports.TabIndex = 53;
            this.renriTro_Toggle_State_of_Sports.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Toggle_State_of_Sports.TrueText = " ";
            // 
            // renriTro_Toggle_Heart_Rating
            // 
            this.renriTro_Toggle_Heart_Rating.Checked = false;
            this.renriTro_Toggle_Heart_Rating.CircleDiameter = 10;
            this.renriTro_Toggle_Heart_Rating.CirclePosition = 10;
            this.renriTro_Toggle_Heart_Rating.FalseColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(74)))));
            this.renriTro_Toggle_Heart_Rating.FalseText = " ";
            this.renriTro_Toggle_Heart_Rating.Location = new System.Drawing.Point(338, 175);
            this.renriTro_Toggle_Heart_Rating.Margin = new System.Windows.Forms.Padding(5);
            this.renriTro_Toggle_Heart_Rating.Name = "renriTro_Toggle_Heart_Rating";
            this.renriTro_Toggle_Heart_Rating.Size = new System.Drawing.Size(45, 22);
            this.renriTro_Toggle_Heart_Rating.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_Heart_Rating.Switchtype = default(Gateway.RENRITRO_Toggle.SwitchType);
            this.renriTro_Toggle_Heart_Rating.TabIndex = 52;
            this.renriTro_Toggle_Heart_Rating.TrueColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Toggle_Heart_Rating.TrueText = " ";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(50, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 1);
            this.label1.TabIndex = 60;
            this.label1.Text = "label1";
            // 
            // Heart_Rate_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(73)))), ((int)(((byte)(87)))));
            this.ClientSize = new System.Drawing.Size(430, 400);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.renriTro_HScroll_Opacity);
            this.Controls.Add(this.label_Opacity_Max);
            this.Controls.Add(this.label_Opacity_Min);
            this.Controls.Add(this.pictureBox_Opacity);
            this.Controls.Add(this.renriTro_Lable_Confirm);
            this.Controls.Add(this.renritro_Lable_Cancel);
            this.Controls.Add(this.renriTro_Toggle_State_of_Sports);
            this.Controls.Add(this.renriTro_Toggle_Heart_Rating);
            this.Controls.Add(this.label_State_of_Sports_Text);
            this.Controls.Add(this.label_Opacity);
            this.Controls.Add(this.label_Heart_Rating_Text);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.label_Fitness_Data_Text);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Heart_Rate_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fitness_Data_Form";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Opacity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Fitness_Data_Text;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_State_of_Sports_Text;
        private System.Windows.Forms.Label label_Heart_Rating_Text;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Heart_Rating;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_State_of_Sports;
        private Gateway.RENRITRO_Lable renritro_Lable_Cancel;
        private Gateway.RENRITRO_Lable renriTro_Lable_Confirm;
        private System.Windows.Forms.Label label_Opacity;
        private System.Windows.Forms.PictureBox pictureBox_Opacity;
        private System.Windows.Forms.Label label_Opacity_Min;
        private System.Windows.Forms.Label label_Opacity_Max;
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Opacity;
        private System.Windows.Forms.Label label1;
    }
}
