namespace RenlaVo.UI.Overlay
{
    partial class Fitness_Data_Form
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fitness_Data_Form));
            this.label_Fitness_Data_Text = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.label_Mileage_Text = new System.Windows.Forms.Label();
            this.label_Walking_Text = new System.Windows.Forms.Label();
            this.label_Consume_Text = new System.Windows.Forms.Label();
            this.label_Time_Text = new System.Windows.Forms.Label();
            this.renriTro_Toggle_Walking = new Gateway.RENRITRO_Toggle();
            this.renriTro_Toggle_Mileage = new Gateway.RENRITRO_Toggle();
            this.renriTro_Toggle_Consume = new Gateway.RENRITRO_Toggle();
            this.renriTro_Toggle_Time = new Gateway.RENRITRO_Toggle();
            this.renritro_Lable_Cancel = new Gateway.RENRITRO_Lable();
            this.renriTro_Lable_Confirm = new Gateway.RENRITRO_Lable();
            this.renriTro_HScroll_Opacity = new Gateway.RENRITRO_HScroll_Not_Value();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Opacity_Max = new System.Windows.Forms.Label();
            this.label_Opacity_Min = new System.Windows.Forms.Label();
            this.pictureBox_Opacity = new System.Windows.Forms.PictureBox();
            this.label_Opacity = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Opacity)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Fitness_Data_Text
            // 
            this.label_Fitness_Data_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Fitness_Data_Text.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label_Fitness_Data_Text.ForeColor = System.Drawing.Color.White;
            this.label_Fitness_Data_Text.Image = global::RenlaVo.Properties.Resources.Fitness_Data_icon_1;
            this.label_Fitness_Data_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Fitness_Data_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Fitness_Data_Text.Location = new System.Drawing.Point(129, 15);
            this.label_Fitness_Data_Text.Name = "label_Fitness_Data_Text";
            this.label_Fitness_Data_Text.Size = new System.Drawing.Size(204, 35);
            this.label_Fitness_Data_Text.TabIndex = 17;
            this.label_Fitness_Data_Text.Text = "    Fitness Data";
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
            // label_Mileage_Text
            // 
            this.label_Mileage_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Mileage_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_Mileage_Text.ForeColor = System.Drawing.Color.White;
            this.label_Mileage_Text.Image = global::RenlaVo.Properties.Resources.distance_icon_1;
            this.label_Mileage_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Mileage_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Mileage_Text.Location = new System.Drawing.Point(48, 203);
            this.label_Mileage_Text.Name = "label_Mileage_Text";
            this.label_Mileage_Text.Size = new System.Drawing.Size(127, 35);
            this.label_Mileage_Text.TabIndex = 48;
            this.label_Mileage_Text.Text = "     Mileage";
            // 
            // label_Walking_Text
            // 
            this.label_Walking_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Walking_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_Walking_Text.ForeColor = System.Drawing.Color.White;
            this.label_Walking_Text.Image = global::RenlaVo.Properties.Resources.Steps_icon_1;
            this.label_Walking_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Walking_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Walking_Text.Location = new System.Drawing.Point(48, 170);
            this.label_Walking_Text.Name = "label_Walking_Text";
            this.label_Walking_Text.Size = new System.Drawing.Size(117, 32);
            this.label_Walking_Text.TabIndex = 49;
            this.label_Walking_Text.Text = "     Walking";
            // 
            // label_Consume_Text
            // 
            this.label_Consume_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Consume_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_Consume_Text.ForeColor = System.Drawing.Color.White;
            this.label_Consume_Text.Image = global::RenlaVo.Properties.Resources.Kacl_icon_1;
            this.label_Consume_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Consume_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Consume_Text.Location = new System.Drawing.Point(48, 239);
            this.label_Consume_Text.Name = "label_Consume_Text";
            this.label_Consume_Text.Size = new System.Drawing.Size(127, 35);
            this.label_Consume_Text.TabIndex = 50;
            this.label_Consume_Text.Text = "     Consume";
            // 
            // label_Time_Text
            // 
            this.label_Time_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Time_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_Time_Text.ForeColor = System.Drawing.Color.White;
            this.label_Time_Text.Image = global::RenlaVo.Properties.Resources.Times_icon_1;
            this.label_Time_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Time_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Time_Text.Location = new System.Drawing.Point(48, 275);
            this.label_Time_Text.Name = "label_Time_Text";
            this.label_Time_Text.Size = new System.Drawing.Size(187, 35);
            this.label_Time_Text.TabIndex = 51;
            this.label_Time_Text.Text = "     Active Time";
            this.label_Time_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // renriTro_Toggle_Walking
            // 
            this.renriTro_Toggle_Walking.Checked = false;
            this.renriTro_Toggle_Walking.CircleDiameter = 10;
            this.renriTro_Toggle_Walking.CirclePosition = 10;
            this.renriTro_Toggle_Walking.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            this.renriTro_Toggle_Walking.FalseText = " ";
            this.renriTro_Toggle_Walking.Location = new System.Drawing.Point(338, 175);
            this.renriTro_Toggle_Walking.Margin = new System.Windows.Forms.Padding(5);
            this.renriTro_Toggle_Walking.Name = "renriTro_Toggle_Walking";
            this.renriTro_Toggle_Walking.Size = new System.Drawing.Size(45, 22);
            this.renriTro_Toggle_Walking.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_Walking.Switchtype = default(Gateway.RENRITRO_Toggle.SwitchType);
            this.renriTro_Toggle_Walking.TabIndex = 52;
            this.renriTro_Toggle_Walking.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_Walking.TrueText = " ";
            // 
            // renriTro_Toggle_Mileage
            // 
            this.renriTro_Toggle_Mileage.Checked = false;
            this.renriTro_Toggle_Mileage.CircleDiameter = 10;
            this.renriTro_Toggle_Mileage.CirclePosition = 10;
            this.renriTro_Toggle_Mileage.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            this.renriTro_Toggle_Mileage.FalseText = " ";
            this.renriTro_Toggle_Mileage.Location = new System.Drawing.Point(338, 209);
            this.renriTro_Toggle_Mileage.Margin = new System.Windows.Forms.Padding(5);
            this.renriTro_Toggle_Mileage.Name = "renriTro_Toggle_Mileage";
            this.renriTro_Toggle_Mileage.Size = new System.Drawing.Size(45, 22);
            this.renriTro_Toggle_Mileage.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_Mileage.Switchtype = default(Gateway.RENRITRO_Toggle.SwitchType);
            this.renriTro_Toggle_Mileage.TabIndex = 53;
            this.renriTro_Toggle_Mileage.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_Mileage.TrueText = " ";
            // 
            // renriTro_Toggle_Consume
            // 
            this.renriTro_Toggle_Consume.Checked = false;
            this.renriTro_Toggle_Consume.CircleDiameter = 10;
            this.renriTro_Toggle_Consume.CirclePosition = 10;
            this.renriTro_Toggle_Consume.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            this.renriTro_Toggle_Consume.FalseText = " ";
            this.renriTro_Toggle_Consume.Location = new System.Drawing.Point(338, 245);
            this.renriTro_Toggle_Consume.Margin = new System.Windows.Forms.Padding(5);
            this.renriTro_Toggle_Consume.Name = "renriTro_Toggle_Consume";
            this.renriTro_Toggle_Consume.Size = new System.Drawing.Size(45, 22);
            this.renriTro_Toggle_Consume.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_Consume.Switchtype = default(Gateway.RENRITRO_Toggle.SwitchType);
            this.renriTro_Toggle_Consume.TabIndex = 54;
            this.renriTro_Toggle_Consume.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_Consume.TrueText = " ";
            // 
            // renriTro_Toggle_Time
            // 
            this.renriTro_Toggle_Time.Checked = false;
            this.renriTro_Toggle_Time.CircleDiameter = 10;
            this.renriTro_Toggle_Time.CirclePosition = 10;
            this.renriTro_Toggle_Time.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            this.renriTro_Toggle_Time.FalseText = " ";
            this.renriTro_Toggle_Time.Location = new System.Drawing.Point(338, 281);
            this.renriTro_Toggle_Time.Margin = new System.Windows.Forms.Padding(5);
            this.renriTro_Toggle_Time.Name = "renriTro_Toggle_Time";
            this.renriTro_Toggle_Time.Size = new System.Drawing.Size(45, 22);
            this.renriTro_Toggle_Time.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_Time.Switchtype = default(Gateway.RENRITRO_Toggle.SwitchType);
            this.renriTro_Toggle_Time.TabIndex = 55;
            this.renriTro_Toggle_Time.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_Time.TrueText = " ";
            // 
            // renritro_Lable_Cancel
            // 
            this.renritro_Lable_Cancel.BackColor = System.Drawing.Color.FromArgb(49, 73, 87);
            this.renritro_Lable_Cancel.BackgroundColor = System.Drawing.Color.FromArgb(49, 73, 87);
            this.renritro_Lable_Cancel.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renritro_Lable_Cancel.BorderRadius = 4;
            this.renritro_Lable_Cancel.BorderSize = 1;
            this.renritro_Lable_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.renritro_Lable_Cancel.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.renritro_Lable_Cancel.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renritro_Lable_Cancel.Location = new System.Drawing.Point(30, 330);
            this.renritro_Lable_Cancel.Name = "renritro_Lable_Cancel";
            this.renritro_Lable_Cancel.Size = new System.Drawing.Size(180, 44);
            this.renritro_Lable_Cancel.TabIndex = 56;
            this.renritro_Lable_Cancel.Text = "Cancel";
            this.renritro_Lable_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.renritro_Lable_Cancel.TextColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renritro_Lable_Cancel.Click += new System.EventHandler(this.Button_Close_Click);
            this.renritro_Lable_Cancel.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.renritro_Lable_Cancel.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // renriTro_Lable_Confirm
            // 
            this.renriTro_Lable_Confirm.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Lable_Confirm.BackgroundColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Lable_Confirm.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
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
            this.renriTro_HScroll_Opacity.TabIndex = 73;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(50, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 1);
            this.label1.TabIndex = 72;
            this.label1.Text = "label1";
            // 
            // label_Opacity_Max
            // 
            this.label_Opacity_Max.AutoSize = true;
            this.label_Opacity_Max.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Opacity_Max.ForeColor = System.Drawing.Color.FromArgb(199, 199, 204);
            this.label_Opacity_Max.Location = new System.Drawing.Point(335, 120);
            this.label_Opacity_Max.Name = "label_Opacity_Max";
            this.label_Opacity_Max.Size = new System.Drawing.Size(50, 21);
            this.label_Opacity_Max.TabIndex = 70;
            this.label_Opacity_Max.Text = "100%";
            // 
            // label_Opacity_Min
            // 
            this.label_Opacity_Min.AutoSize = true;
            this.label_Opacity_Min.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Opacity_Min.ForeColor = System.Drawing.Color.FromArgb(199, 199, 204);
            this.label_Opacity_Min.Location = new System.Drawing.Point(48, 120);
            this.label_Opacity_Min.Name = "label_Opacity_Min";
            this.label_Opacity_Min.Size = new System.Drawing.Size(32, 21);
            this.label_Opacity_Min.TabIndex = 71;
            this.label_Opacity_Min.Text = "0%";
            // 
            // pictureBox_Opacity
            // 
            this.pictureBox_Opacity.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Opacity.BackgroundImage = global::RenlaVo.Properties.Resources.refresh_img;
            this.pictureBox_Opacity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_Opacity.Location = new System.Drawing.Point(365, 89);
            this.pictureBox_Opacity.Name = "pictureBox_Opacity";
            this.pictureBox_Opacity.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_Opacity.TabIndex = 69;
            this.pictureBox_Opacity.TabStop = false;
            this.pictureBox_Opacity.Click += new System.EventHandler(this.pictureBox_Opacity_Click);
            this.pictureBox_Opacity.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Opacity.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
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
            this.label_Opacity.TabIndex = 68;
            this.label_Opacity.Text = "    Opacity";
            // 
            // Fitness_Data_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(49, 73, 87);
            this.ClientSize = new System.Drawing.Size(430, 400);
            this.Controls.Add(this.renriTro_HScroll_Opacity);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_Opacity_Max);
            this.Controls.Add(this.label_Opacity_Min);
            this.Controls.Add(this.pictureBox_Opacity);
            this.Controls.Add(this.label_Opacity);
            this.Controls.Add(this.renriTro_Lable_Confirm);
            this.Controls.Add(this.renritro_Lable_Cancel);
            this.Controls.Add(this.renriTro_Toggle_Time);
            this.Controls.Add(this.renriTro_Toggle_Consume);
            this.Controls.Add(this.renriTro_Toggle_Mileage);
            this.Controls.Add(this.renriTro_Toggle_Walking);
            this.Controls.Add(this.label_Mileage_Text);
            this.Controls.Add(this.label_Walking_Text);
            this.Controls.Add(this.label_Consume_Text);
            this.Controls.Add(this.label_Time_Text);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.label_Fitness_Data_Text);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Fitness_Data_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fitness_Data_Form";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Opacity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Fitness_Data_Text;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_Mileage_Text;
        private System.Windows.Forms.Label label_Walking_Text;
        private System.Windows.Forms.Label label_Consume_Text;
        private System.Windows.Forms.Label label_Time_Text;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Walking;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Mileage;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Consume;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Time;
        private Gateway.RENRITRO_Lable renritro_Lable_Cancel;
        private Gateway.RENRITRO_Lable renriTro_Lable_Confirm;
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Opacity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_Opacity_Max;
        private System.Windows.Forms.Label label_Opacity_Min;
        private System.Windows.Forms.PictureBox pictureBox_Opacity;
        private System.Windows.Forms.Label label_Opacity;
    }
}
