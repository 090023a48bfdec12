namespace MimeRio
{
    partial class Serial_Number_Form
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
            this.label_Ankle_title = new System.Windows.Forms.Label();
            this.label_Waist_title = new System.Windows.Forms.Label();
            this.Label_Receiver_title = new System.Windows.Forms.Label();
            this.textBox_SN_Receiver = new System.Windows.Forms.TextBox();
            this.textBox_SN_Waist = new System.Windows.Forms.TextBox();
            this.textBox_SN_Ankle = new System.Windows.Forms.TextBox();
            this.button_Edit_Receiver_SN = new System.Windows.Forms.Button();
            this.button_Edit_Ankle_SN = new System.Windows.Forms.Button();
            this.button_Edit_Waist_SN = new System.Windows.Forms.Button();
            this.label_Receiver_SN = new System.Windows.Forms.Label();
            this.label_Waist_SN = new System.Windows.Forms.Label();
            this.label_Ankle_SN = new System.Windows.Forms.Label();
            this.button_Read_Receiver_SN = new System.Windows.Forms.Button();
            this.button_Read_Waist_SN = new System.Windows.Forms.Button();
            this.button_Read_Ankle_SN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Ankle_title
            // 
            this.label_Ankle_title.AutoSize = true;
            this.label_Ankle_title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Ankle_title.Location = new System.Drawing.Point(12, 38);
            this.label_Ankle_title.Name = "label_Ankle_title";
            this.label_Ankle_title.Size = new System.Drawing.Size(46, 17);
            this.label_Ankle_title.TabIndex = 60;
            this.label_Ankle_title.Text = "Ankle:";
            // 
            // label_Waist_title
            // 
            this.label_Waist_title.AutoSize = true;
            this.label_Waist_title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Waist_title.Location = new System.Drawing.Point(12, 67);
            this.label_Waist_title.Name = "label_Waist_title";
            this.label_Waist_title.Size = new System.Drawing.Size(68, 17);
            this.label_Waist_title.TabIndex = 58;
            this.label_Waist_title.Text = "Direction:";
            // 
            // Label_Receiver_title
            // 
            this.Label_Receiver_title.AutoSize = true;
            this.Label_Receiver_title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Receiver_title.Location = new System.Drawing.Point(12, 9);
            this.Label_Receiver_title.Name = "Label_Receiver_title";
            this.Label_Receiver_title.Size = new System.Drawing.Size(62, 17);
            this.Label_Receiver_title.TabIndex = 57;
            this.Label_Receiver_title.Text = "Receiver:";
            // 
            // textBox_SN_Receiver
            // 
            this.textBox_SN_Receiver.Location = new System.Drawing.Point(80, 6);
            this.textBox_SN_Receiver.Name = "textBox_SN_Receiver";
            this.textBox_SN_Receiver.Size = new System.Drawing.Size(100, 23);
            this.textBox_SN_Receiver.TabIndex = 61;
            this.textBox_SN_Receiver.TextChanged += new System.EventHandler(this.textBox_SN_Receiver_TextChanged);
            // 
            // textBox_SN_Waist
            // 
            this.textBox_SN_Waist.Location = new System.Drawing.Point(80, 64);
            this.textBox_SN_Waist.Name = "textBox_SN_Waist";
            this.textBox_SN_Waist.Size = new System.Drawing.Size(100, 23);
            this.textBox_SN_Waist.TabIndex = 62;
            this.textBox_SN_Waist.TextChanged += new System.EventHandler(this.textBox_SN_Waist_TextChanged);
            // 
            // textBox_SN_Ankle
            // 
            this.textBox_SN_Ankle.Location = new System.Drawing.Point(80, 35);
            this.textBox_SN_Ankle.Name = "textBox_SN_Ankle";
            this.textBox_SN_Ankle.Size = new System.Drawing.Size(100, 23);
            this.textBox_SN_Ankle.TabIndex = 64;
            this.textBox_SN_Ankle.TextChanged += new System.EventHandler(this.textBox_SN_Left_TextChanged);
            // 
            // button_Edit_Receiver_SN
            // 
            this.button_Edit_Receiver_SN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.button_Edit_Receiver_SN.Location = new System.Drawing.Point(186, 6);
            this.button_Edit_Receiver_SN.Name = "button_Edit_Receiver_SN";
            this.button_Edit_Receiver_SN.Size = new System.Drawing.Size(47, 23);
            this.button_Edit_Receiver_SN.TabIndex = 65;
            this.button_Edit_Receiver_SN.Text = "Edit";
            this.button_Edit_Receiver_SN.UseVisualStyleBackColor = true;
            this.button_Edit_Receiver_SN.Click += new System.EventHandler(this.button_Edit_Receiver_SN_Click);
            // 
            // button_Edit_Ankle_SN
            // 
            this.button_Edit_Ankle_SN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.button_Edit_Ankle_SN.Location = new System.Drawing.Point(186, 35);
            this.button_Edit_Ankle_SN.Name = "button_Edit_Ankle_SN";
            this.button_Edit_Ankle_SN.Size = new System.Drawing.Size(47, 23);
            this.button_Edit_Ankle_SN.TabIndex = 66;
            this.button_Edit_Ankle_SN.Text = "Edit";
            this.button_Edit_Ankle_SN.UseVisualStyleBackColor = true;
            this.button_Edit_Ankle_SN.Click += new System.EventHandler(this.button_Edit_Left_SN_Click);
            // 
            // button_Edit_Waist_SN
            // 
            this.button_Edit_Waist_SN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.button_Edit_Waist_SN.Location = new System.Drawing.Point(186, 64);
            this.button_Edit_Waist_SN.Name = "button_Edit_Waist_SN";
            this.button_Edit_Waist_SN.Size = new System.Drawing.Size(47, 23);
            this.button_Edit_Waist_SN.TabIndex = 68;
            this.button_Edit_Waist_SN.Text = "Edit";
            this.button_Edit_Waist_SN.UseVisualStyleBackColor = true;
            this.button_Edit_Waist_SN.Click += new System.EventHandler(this.button_Edit_Waist_SN_Click);
            // 
            // label_Receiver_SN
            // 
            this.label_Receiver_SN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Receiver_SN.Location = new System.Drawing.Point(278, 7);
            this.label_Receiver_SN.Name = "label_Receiver_SN";
            this.label_Receiver_SN.Size = new System.Drawing.Size(100, 20);
            this.label_Receiver_SN.TabIndex = 69;
            // 
            // label_Waist_SN
            // 
            this.label_Waist_SN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Waist_SN.Location = new System.Drawing.Point(278, 65);
            this.label_Waist_SN.Name = "label_Waist_SN";
            this.label_Waist_SN.Size = new System.Drawing.Size(100, 20);
            this.label_Waist_SN.TabIndex = 71;
            // 
            // label_Ankle_SN
            // 
            this.label_Ankle_SN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Ankle_SN.Location = new System.Drawing.Point(278, 36);
            this.label_Ankle_SN.Name = "label_Ankle_SN";
            this.label_Ankle_SN.Size = new System.Drawing.Size(100, 20);
            this.label_Ankle_SN.TabIndex = 72;
            // 
            // button_Read_Receiver_SN
            // 
            this.button_Read_Receiver_SN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.button_Read_Receiver_SN.Location = new System.Drawing.Point(384, 6);
            this.button_Read_Receiver_SN.Name = "button_Read_Receiver_SN";
            this.button_Read_Receiver_SN.Size = new System.Drawing.Size(47, 23);
            this.button_Read_Receiver_SN.TabIndex = 73;
            this.button_Read_Receiver_SN.Text = "Read";
            this.button_Read_Receiver_SN.UseVisualStyleBackColor = true;
            this.button_Read_Receiver_SN.Click += new System.EventHandler(this.button_Read_Receiver_SN_Click);
            // 
            // button_Read_Waist_SN
            // 
            this.button_Read_Waist_SN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.button_Read_Waist_SN.Location = new System.Drawing.Point(384, 64);
            this.button_Read_Waist_SN.Name = "button_Read_Waist_SN";
            this.button_Read_Waist_SN.Size = new System.Drawing.Size(47, 23);
            this.button_Read_Waist_SN.TabIndex = 75;
            this.button_Read_Waist_SN.Text = "Read";
            this.button_Read_Waist_SN.UseVisualStyleBackColor = true;
            this.button_Read_Waist_SN.Click += new System.EventHandler(this.button_Read_Waist_SN_Click);
            // 
            // button_Read_Ankle_SN
            // 
            this.button_Read_Ankle_SN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.button_Read_Ankle_SN.Location = new System.Drawing.Point(384, 35);
            this.button_Read_Ankle_SN.Name = "button_Read_Ankle_SN";
            this.button_Read_Ankle_SN.Size = new System.Drawing.Size(47, 23);
            this.button_Read_Ankle_SN.TabIndex = 76;
            this.button_Read_Ankle_SN.Text = "Read";
            this.button_Read_Ankle_SN.UseVisualStyleBackColor = true;
            this.button_Read_Ankle_SN.Click += new System.EventHandler(this.button_Read_Left_SN_Click);
            // 
            // Serial_Number_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.ClientSize = new System.Drawing.Size(442, 95);
            this.Controls.Add(this.button_Read_Ankle_SN);
            this.Controls.Add(this.button_Read_Waist_SN);
            this.Controls.Add(this.button_Read_Receiver_SN);
            this.Controls.Add(this.label_Ankle_SN);
            this.Controls.Add(this.label_Waist_SN);
            this.Controls.Add(this.label_Receiver_SN);
            this.Controls.Add(this.button_Edit_Waist_SN);
            this.Controls.Add(this.button_Edit_Ankle_SN);
            this.Controls.Add(this.button_Edit_Receiver_SN);
            this.Controls.Add(this.textBox_SN_Ankle);
            this.Controls.Add(this.textBox_SN_Waist);
            this.Controls.Add(this.textBox_SN_Receiver);
            this.Controls.Add(this.label_Ankle_title);
            this.Controls.Add(this.label_Waist_title);
            this.Controls.Add(this.Label_Receiver_title);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Serial_Number_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label_Ankle_title;
        private System.Windows.Forms.Label label_Waist_title;
        private System.Windows.Forms.Label Label_Receiver_title;
        private System.Windows.Forms.TextBox textBox_SN_Receiver;
        private System.Windows.Forms.TextBox textBox_SN_Waist;
        private System.Windows.Forms.TextBox textBox_SN_Ankle;
        private System.Windows.Forms.Button button_Edit_Receiver_SN;
        private System.Windows.Forms.Button button_Edit_Ankle_SN;
        private System.Windows.Forms.Button button_Edit_Waist_SN;
        private System.Windows.Forms.Label label_Receiver_SN;
        private System.Windows.Forms.Label label_Waist_SN;
        private System.Windows.Forms.Label label_Ankle_SN;
        private System.Windows.Forms.Button button_Read_Receiver_SN;
        private System.Windows.Forms.Button button_Read_Waist_SN;
        private System.Windows.Forms.Button button_Read_Ankle_SN;
    }
}
