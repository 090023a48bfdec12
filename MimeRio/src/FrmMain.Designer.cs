namespace MimeRio
{
    partial class FrmMain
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
            this.panelLeft = new System.Windows.Forms.Panel();
            this.btnDeviceManager = new System.Windows.Forms.Button();
            this.btnBluetoothClear = new System.Windows.Forms.Button();
            this.btnDeepSleep = new System.Windows.Forms.Button();
            this.btnSerialNumber = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panelLeft
            // 
            this.panelLeft.Location = new System.Drawing.Point(-1, 1);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(470, 572);
            this.panelLeft.TabIndex = 0;
            // 
            // btnDeviceManager
            // 
            this.btnDeviceManager.Location = new System.Drawing.Point(501, 53);
            this.btnDeviceManager.Name = "btnDeviceManager";
            this.btnDeviceManager.Size = new System.Drawing.Size(106, 38);
            this.btnDeviceManager.TabIndex = 1;
            this.btnDeviceManager.Text = "Device Manager";
            this.btnDeviceManager.UseVisualStyleBackColor = true;
            this.btnDeviceManager.Click += new System.EventHandler(this.btnDeviceManager_Click);
            // 
            // btnBluetoothClear
            // 
            this.btnBluetoothClear.Location = new System.Drawing.Point(501, 117);
            this.btnBluetoothClear.Name = "btnBluetoothClear";
            this.btnBluetoothClear.Size = new System.Drawing.Size(106, 38);
            this.btnBluetoothClear.TabIndex = 2;
            this.btnBluetoothClear.Text = "Bluetooth Clear";
            this.btnBluetoothClear.UseVisualStyleBackColor = true;
            this.btnBluetoothClear.Click += new System.EventHandler(this.btnBluetoothClear_Click);
            // 
            // btnDeepSleep
            // 
            this.btnDeepSleep.Location = new System.Drawing.Point(501, 181);
            this.btnDeepSleep.Name = "btnDeepSleep";
            this.btnDeepSleep.Size = new System.Drawing.Size(106, 38);
            this.btnDeepSleep.TabIndex = 3;
            this.btnDeepSleep.Text = "Deep Sleep";
            this.btnDeepSleep.UseVisualStyleBackColor = true;
            this.btnDeepSleep.Click += new System.EventHandler(this.btnDeepSleep_Click);
            // 
            // btnSerialNumber
            // 
            this.btnSerialNumber.Location = new System.Drawing.Point(501, 246);
            this.btnSerialNumber.Name = "btnSerialNumber";
            this.btnSerialNumber.Size = new System.Drawing.Size(106, 38);
            this.btnSerialNumber.TabIndex = 4;
            this.btnSerialNumber.Text = "Serial Number";
            this.btnSerialNumber.UseVisualStyleBackColor = true;
            this.btnSerialNumber.Click += new System.EventHandler(this.btnSerialNumber_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.ClientSize = new System.Drawing.Size(641, 574);
            this.Controls.Add(this.btnSerialNumber);
            this.Controls.Add(this.btnDeepSleep);
            this.Controls.Add(this.btnBluetoothClear);
            this.Controls.Add(this.btnDeviceManager);
            this.Controls.Add(this.panelLeft);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WalkC2 Testing Tool";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Button btnDeviceManager;
        private System.Windows.Forms.Button btnBluetoothClear;
        private System.Windows.Forms.Button btnDeepSleep;
        private System.Windows.Forms.Button btnSerialNumber;
    }
}
