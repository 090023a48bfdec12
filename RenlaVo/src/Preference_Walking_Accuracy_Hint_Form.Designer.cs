namespace RenlaVo {
    partial class Preference_Walking_Accuracy_Hint_Form {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preference_Walking_Accuracy_Hint_Form));
            this.renriTro_Gateway_Button2 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.Button_SaveAsNew = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_OK = new System.Windows.Forms.Label();
            this.label_Hint = new System.Windows.Forms.Label();
            this.renriTro_Gateway_Button2.SuspendLayout();
            this.Button_SaveAsNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // renriTro_Gateway_Button2
            // 
            this.renriTro_Gateway_Button2.BackColor = System.Drawing.Color.FromArgb(21, 69, 86);
            this.renriTro_Gateway_Button2.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.renriTro_Gateway_Button2.BorderSize = 2;
            this.renriTro_Gateway_Button2.Controls.Add(this.Button_SaveAsNew);
            this.renriTro_Gateway_Button2.Controls.Add(this.label_Hint);
            resources.ApplyResources(this.renriTro_Gateway_Button2, "renriTro_Gateway_Button2");
            this.renriTro_Gateway_Button2.Name = "renriTro_Gateway_Button2";
            // 
            // Button_SaveAsNew
            // 
            this.Button_SaveAsNew.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.Button_SaveAsNew.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_SaveAsNew.BorderSize = 2;
            this.Button_SaveAsNew.Controls.Add(this.label_OK);
            resources.ApplyResources(this.Button_SaveAsNew, "Button_SaveAsNew");
            this.Button_SaveAsNew.Name = "Button_SaveAsNew";
            // 
            // label_OK
            // 
            this.label_OK.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_OK, "label_OK");
            this.label_OK.ForeColor = System.Drawing.Color.White;
            this.label_OK.Name = "label_OK";
            this.label_OK.Click += new System.EventHandler(this.label_OK_Click);
            this.label_OK.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.label_OK.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // label_Hint
            // 
            resources.ApplyResources(this.label_Hint, "label_Hint");
            this.label_Hint.ForeColor = System.Drawing.Color.White;
            this.label_Hint.Name = "label_Hint";
            // 
            // Preference_Walking_Accuracy_Hint_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(21, 69, 86);
            this.Controls.Add(this.renriTro_Gateway_Button2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Preference_Walking_Accuracy_Hint_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.renriTro_Gateway_Button2.ResumeLayout(false);
            this.Button_SaveAsNew.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Gateway.RENRITRO_Gateway_Button renriTro_Gateway_Button2;
        private System.Windows.Forms.Label label_Hint;
        private Gateway.RENRITRO_Gateway_Button Button_SaveAsNew;
        private System.Windows.Forms.Label label_OK;
    }
}
