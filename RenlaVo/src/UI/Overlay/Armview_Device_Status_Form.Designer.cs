namespace RenlaVo.UI.Overlay
{
    partial class Armview_Device_Status_Form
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
            this.label_Fitness_Data_Text = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.label_Direction_Text = new System.Windows.Forms.Label();
            this.label_Armband_Text = new System.Windows.Forms.Label();
            this.renriTro_Toggle_Armband = new Gateway.RENRITRO_Toggle();
            this.renriTro_Toggle_Direction = new Gateway.RENRITRO_Toggle();
            this.renritro_Lable_Cancel = new Gateway.RENRITRO_Lable();
            this.renriTro_Lable_Confirm = new Gateway.RENRITRO_Lable();
            this.label_Left_Foot_Text = new System.Windows.Forms.Label();
            this.renriTro_Toggle_Left_Foot = new Gateway.RENRITRO_Toggle();
            this.SuspendLayout();
            // 
            // label_Fitness_Data_Text
            // 
            this.label_Fitness_Data_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Fitness_Data_Text.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label_Fitness_Data_Text.ForeColor = System.Drawing.Color.White;
            this.label_Fitness_Data_Text.Image = global::RenlaVo.Properties.Resources.Device_Status_icon_1;
            this.label_Fitness_Data_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Fitness_Data_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Fitness_Data_Text.Location = new System.Drawing.Point(119, 15);
            this.label_Fitness_Data_Text.Name = "label_Fitness_Data_Text";
            this.label_Fitness_Data_Text.Size = new System.Drawing.Size(204, 35);
            this.label_Fitness_Data_Text.TabIndex = 17;
            this.label_Fitness_Data_Text.Text = "    Device Status";
            // 
            // Button_Close
            // 
            this.Button_Close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            // label_Direction_Text
            // 
            this.label_Direction_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Direction_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_Direction_Text.ForeColor = System.Drawing.Color.White;
            this.label_Direction_Text.Image = global::RenlaVo.Properties.Resources.Direction_icon_2;
            this.label_Direction_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Direction_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Direction_Text.Location = new System.Drawing.Point(48, 162);
            this.label_Direction_Text.Name = "label_Direction_Text";
            this.label_Direction_Text.Size = new System.Drawing.Size(186, 30);
            this.label_Direction_Text.TabIndex = 48;
            this.label_Direction_Text.Text = "     Direction Sensor";
            // 
            // label_Armband_Text
            // 
            this.label_Armband_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Armband_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_Armband_Text.ForeColor = System.Drawing.Color.White;
            this.label_Armband_Text.Image = global::RenlaVo.Properties.Resources.Armband_icon_1;
            this.label_Armband_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Armband_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Armband_Text.Location = new System.Drawing.Point(48, 127);
            this.label_Armband_Text.Name = "label_Armband_Text";
            this.label_Armband_Text.Size = new System.Drawing.Size(157, 32);
            this.label_Armband_Text.TabIndex = 49;
            this.label_Armband_Text.Text = "     VR Armband";
            // 
            // renriTro_Toggle_Armband
            // 
            this.renriTro_Toggle_Armband.Checked = false;
            this.renriTro_Toggle_Armband.CircleDiameter = 10;
            this.renriTro_Toggle_Armband.CirclePosition = 10;
            this.renriTro_Toggle_Armband.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            this.renriTro_Toggle_Armband.FalseText = " ";
            this.renriTro_Toggle_Armband.Location = new System.Drawing.Point(338, 132);
            this.renriTro_Toggle_Armband.Margin = new System.Windows.Forms.Padding(5);
            this.renriTro_Toggle_Armband.Name = "renriTro_Toggle_Armband";
            this.renriTro_Toggle_Armband.Size = new System.Drawing.Size(46, 22);
            this.renriTro_Toggle_Armband.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_Armband.Switchtype = default(Gateway.RENRITRO_Toggle.SwitchType);
            this.renriTro_Toggle_Armband.TabIndex = 52;
            this.renriTro_Toggle_Armband.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_Armband.TrueText = " ";
            // 
            // renriTro_Toggle_Direction
            // 
            this.renriTro_Toggle_Direction.Checked = false;
            this.renriTro_Toggle_Direction.CircleDiameter = 10;
            this.renriTro_Toggle_Direction.CirclePosition = 10;
            this.renriTro_Toggle_Direction.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            this.renriTro_Toggle_Direction.FalseText = " ";
            this.renriTro_Toggle_Direction.Location = new System.Drawing.Point(338, 168);
            this.renriTro_Toggle_Direction.Margin = new System.Windows.Forms.Padding(5);
            this.renriTro_Toggle_Direction.Name = "renriTro_Toggle_Direction";
            this.renriTro_Toggle_Direction.Size = new System.Drawing.Size(46, 22);
            this.renriTro_Toggle_Direction.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_Direction.Switchtype = default(Gateway.RENRITRO_Toggle.SwitchType);
            this.renriTro_Toggle_Direction.TabIndex = 53;
            this.renriTro_Toggle_Direction.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_Direction.TrueText = " ";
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
            // label_Left_Foot_Text
            // 
            this.label_Left_Foot_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Left_Foot_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_Left_Foot_Text.ForeColor = System.Drawing.Color.White;
            this.label_Left_Foot_Text.Image = global::RenlaVo.Properties.Resources.foot_sensor_icon_1;
            this.label_Left_Foot_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Left_Foot_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Left_Foot_Text.Location = new System.Drawing.Point(48, 196);
            this.label_Left_Foot_Text.Name = "label_Left_Foot_Text";
            this.label_Left_Foot_Text.Size = new System.Drawing.Size(186, 32);
            this.label_Left_Foot_Text.TabIndex = 48;
            this.label_Left_Foot_Text.Text = "     Foot Sensor";
            // 
            // renriTro_Toggle_Left_Foot
            // 
            this.renriTro_Toggle_Left_Foot.Checked = false;
            this.renriTro_Toggle_Left_Foot.CircleDiameter = 10;
            this.renriTro_Toggle_Left_Foot.CirclePosition = 10;
            this.renriTro_Toggle_Left_Foot.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
            this.renriTro_Toggle_Left_Foot.FalseText = " ";
            this.renriTro_Toggle_Left_Foot.Location = new System.Drawing.Point(338, 202);
            this.renriTro_Toggle_Left_Foot.Margin = new System.Windows.Forms.Padding(6);
            this.renriTro_Toggle_Left_Foot.Name = "renriTro_Toggle_Left_Foot";
            this.renriTro_Toggle_Left_Foot.Size = new System.Drawing.Size(46, 22);
            this.renriTro_Toggle_Left_Foot.SliderColor = System.Drawing.Color.White;
            this.renriTro_Toggle_Left_Foot.Switchtype = default(Gateway.RENRITRO_Toggle.SwitchType);
            this.renriTro_Toggle_Left_Foot.TabIndex = 57;
            this.renriTro_Toggle_Left_Foot.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Toggle_Left_Foot.TrueText = " ";
            // 
            // Armview_Device_Status_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(49, 73, 87);
            this.ClientSize = new System.Drawing.Size(430, 400);
            this.Controls.Add(this.renriTro_Toggle_Left_Foot);
            this.Controls.Add(this.renriTro_Lable_Confirm);
            this.Controls.Add(this.renritro_Lable_Cancel);
            this.Controls.Add(this.renriTro_Toggle_Direction);
            this.Controls.Add(this.label_Left_Foot_Text);
            this.Controls.Add(this.renriTro_Toggle_Armband);
            this.Controls.Add(this.label_Direction_Text);
            this.Controls.Add(this.label_Armband_Text);
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.label_Fitness_Data_Text);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Armview_Device_Status_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fitness_Data_Form";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label_Fitness_Data_Text;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Label label_Direction_Text;
        private System.Windows.Forms.Label label_Armband_Text;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Armband;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Direction;
        private Gateway.RENRITRO_Lable renritro_Lable_Cancel;
        private Gateway.RENRITRO_Lable renriTro_Lable_Confirm;
        private System.Windows.Forms.Label label_Left_Foot_Text;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Left_Foot;
    }
}
