namespace Gateway.Gateway_Forms
{
    partial class Add_And_Edit_Config_Form_None_Speed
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Add_And_Edit_Config_Form_None_Speed));
            this.label_Control_Component_Status = new System.Windows.Forms.Label();
            this.Button_Control_Component_Right = new System.Windows.Forms.PictureBox();
            this.Button_Control_Component_Left = new System.Windows.Forms.PictureBox();
            this.label_Direction_Datum_Status = new System.Windows.Forms.Label();
            this.Button_Direction_Datum_Right = new System.Windows.Forms.PictureBox();
            this.Button_Direction_Datum_Left = new System.Windows.Forms.PictureBox();
            this.label_Mapping_Controller_Status = new System.Windows.Forms.Label();
            this.Button_Mapping_Controller_Right = new System.Windows.Forms.PictureBox();
            this.Button_Mapping_Controller_Left = new System.Windows.Forms.PictureBox();
            this.label_Linear_Mapping_False = new System.Windows.Forms.Label();
            this.label_Linear_Mapping_True = new System.Windows.Forms.Label();
            this.label_Control_Component = new System.Windows.Forms.Label();
            this.label_Direction_Datum = new System.Windows.Forms.Label();
            this.label_Mapping_Controller = new System.Windows.Forms.Label();
            this.label_Linear_Mapping = new System.Windows.Forms.Label();
            this.Label_Title = new System.Windows.Forms.Label();
            this.TextBox_Config_Name = new RENRITRO_Alpha_RichTextbox();
            this.Line = new CCWin.SkinControl.SkinLine();
            this.label_Config_Name = new System.Windows.Forms.Label();
            this.label_Notes = new System.Windows.Forms.Label();
            this.Text_Notes = new RENRITRO_Alpha_RichTextbox();
            this.Panel_Notes = new RENRITRO_Gateway_Button(this.components);
            this.Button_OK = new RENRITRO_Gateway_Button(this.components);
            this.label_OK = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Control_Component_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Control_Component_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Direction_Datum_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Direction_Datum_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Mapping_Controller_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Mapping_Controller_Left)).BeginInit();
            this.Panel_Notes.SuspendLayout();
            this.Button_OK.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Control_Component_Status
            // 
            resources.ApplyResources(this.label_Control_Component_Status, "label_Control_Component_Status");
            this.label_Control_Component_Status.BackColor = System.Drawing.Color.Transparent;
            this.label_Control_Component_Status.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Control_Component_Status.Name = "label_Control_Component_Status";
            // 
            // Button_Control_Component_Right
            // 
            resources.ApplyResources(this.Button_Control_Component_Right, "Button_Control_Component_Right");
            this.Button_Control_Component_Right.BackColor = System.Drawing.Color.Transparent;
            this.Button_Control_Component_Right.BackgroundImage = global::Gateway.Properties.Resources.right_triangle;
            this.Button_Control_Component_Right.Name = "Button_Control_Component_Right";
            this.Button_Control_Component_Right.TabStop = false;
            this.Button_Control_Component_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Control_Component_Right_MouseDown);
            this.Button_Control_Component_Right.MouseEnter += new System.EventHandler(this.Button_Control_Component_Right_MouseEnter);
            this.Button_Control_Component_Right.MouseLeave += new System.EventHandler(this.Button_Control_Component_Right_MouseLeave);
            // 
            // Button_Control_Component_Left
            // 
            resources.ApplyResources(this.Button_Control_Component_Left, "Button_Control_Component_Left");
            this.Button_Control_Component_Left.BackColor = System.Drawing.Color.Transparent;
            this.Button_Control_Component_Left.BackgroundImage = global::Gateway.Properties.Resources.left_triangle;
            this.Button_Control_Component_Left.Name = "Button_Control_Component_Left";
            this.Button_Control_Component_Left.TabStop = false;
            this.Button_Control_Component_Left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Control_Component_Left_MouseDown);
            this.Button_Control_Component_Left.MouseEnter += new System.EventHandler(this.Button_Control_Component_Left_MouseEnter);
            this.Button_Control_Component_Left.MouseLeave += new System.EventHandler(this.Button_Control_Component_Left_MouseLeave);
            // 
            // label_Direction_Datum_Status
            // 
            resources.ApplyResources(this.label_Direction_Datum_Status, "label_Direction_Datum_Status");
            this.label_Direction_Datum_Status.BackColor = System.Drawing.Color.Transparent;
            this.label_Direction_Datum_Status.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Direction_Datum_Status.Name = "label_Direction_Datum_Status";
            // 
            // Button_Direction_Datum_Right
            // 
            resources.ApplyResources(this.Button_Direction_Datum_Right, "Button_Direction_Datum_Right");
            this.Button_Direction_Datum_Right.BackColor = System.Drawing.Color.Transparent;
            this.Button_Direction_Datum_Right.BackgroundImage = global::Gateway.Properties.Resources.right_triangle;
            this.Button_Direction_Datum_Right.Name = "Button_Direction_Datum_Right";
            this.Button_Direction_Datum_Right.TabStop = false;
            this.Button_Direction_Datum_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Direction_Datum_Right_MouseDown);
            this.Button_Direction_Datum_Right.MouseEnter += new System.EventHandler(this.Button_Direction_Datum_Right_MouseEnter);
            this.Button_Direction_Datum_Right.MouseLeave += new System.EventHandler(this.Button_Direction_Datum_Right_MouseLeave);
            // 
            // Button_Direction_Datum_Left
            // 
            resources.ApplyResources(this.Button_Direction_Datum_Left, "Button_Direction_Datum_Left");
            this.Button_Direction_Datum_Left.BackColor = System.Drawing.Color.Transparent;
            this.Button_Direction_Datum_Left.BackgroundImage = global::Gateway.Properties.Resources.left_triangle;
            this.Button_Direction_Datum_Left.Name = "Button_Direction_Datum_Left";
            this.Button_Direction_Datum_Left.TabStop = false;
            this.Button_Direction_Datum_Left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Direction_Datum_Left_MouseDown);
            this.Button_Direction_Datum_Left.MouseEnter += new System.EventHandler(this.Button_Direction_Datum_Left_MouseEnter);
            this.Button_Direction_Datum_Left.MouseLeave += new System.EventHandler(this.Button_Direction_Datum_Left_MouseLeave);
            // 
            // label_Mapping_Controller_Status
            // 
            resources.ApplyResources(this.label_Mapping_Controller_Status, "label_Mapping_Controller_Status");
            this.label_Mapping_Controller_Status.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Controller_Status.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Mapping_Controller_Status.Name = "label_Mapping_Controller_Status";
            // 
            // Button_Mapping_Controller_Right
            // 
            resources.ApplyResources(this.Button_Mapping_Controller_Right, "Button_Mapping_Controller_Right");
            this.Button_Mapping_Controller_Right.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Controller_Right.BackgroundImage = global::Gateway.Properties.Resources.right_triangle;
            this.Button_Mapping_Controller_Right.Name = "Button_Mapping_Controller_Right";
            this.Button_Mapping_Controller_Right.TabStop = false;
            this.Button_Mapping_Controller_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Mapping_Controller_Right_MouseDown);
            this.Button_Mapping_Controller_Right.MouseEnter += new System.EventHandler(this.Button_Mapping_Controller_Right_MouseEnter);
            this.Button_Mapping_Controller_Right.MouseLeave += new System.EventHandler(this.Button_Mapping_Controller_Right_MouseLeave);
            // 
            // Button_Mapping_Controller_Left
            // 
            resources.ApplyResources(this.Button_Mapping_Controller_Left, "Button_Mapping_Controller_Left");
            this.Button_Mapping_Controller_Left.BackColor = System.Drawing.Color.Transparent;
            this.Button_Mapping_Controller_Left.BackgroundImage = global::Gateway.Properties.Resources.left_triangle;
            this.Button_Mapping_Controller_Left.Name = "Button_Mapping_Controller_Left";
            this.Button_Mapping_Controller_Left.TabStop = false;
            this.Button_Mapping_Controller_Left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Mapping_Controller_Left_MouseDown);
            this.Button_Mapping_Controller_Left.MouseEnter += new System.EventHandler(this.Button_Mapping_Controller_Left_MouseEnter);
            this.Button_Mapping_Controller_Left.MouseLeave += new System.EventHandler(this.Button_Mapping_Controller_Left_MouseLeave);
            // 
            // label_Linear_Mapping_False
            // 
            resources.ApplyResources(this.label_Linear_Mapping_False, "label_Linear_Mapping_False");
            this.label_Linear_Mapping_False.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_Linear_Mapping_False.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Linear_Mapping_False.Name = "label_Linear_Mapping_False";
            this.label_Linear_Mapping_False.Click += new System.EventHandler(this.label_Linear_Mapping_False_Click);
            this.label_Linear_Mapping_False.MouseEnter += new System.EventHandler(this.label_Linear_Mapping_False_MouseEnter);
            this.label_Linear_Mapping_False.MouseLeave += new System.EventHandler(this.label_Linear_Mapping_False_MouseLeave);
            // 
            // label_Linear_Mapping_True
            // 
            resources.ApplyResources(this.label_Linear_Mapping_True, "label_Linear_Mapping_True");
            this.label_Linear_Mapping_True.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Linear_Mapping_True.Name = "label_Linear_Mapping_True";
            this.label_Linear_Mapping_True.Click += new System.EventHandler(this.label_Linear_Mapping_True_Click);
            this.label_Linear_Mapping_True.MouseEnter += new System.EventHandler(this.label_Linear_Mapping_True_MouseEnter);
            this.label_Linear_Mapping_True.MouseLeave += new System.EventHandler(this.label_Linear_Mapping_True_MouseLeave);
            // 
            // label_Control_Component
            // 
            resources.ApplyResources(this.label_Control_Component, "label_Control_Component");
            this.label_Control_Component.BackColor = System.Drawing.Color.Transparent;
            this.label_Control_Component.ForeColor = System.Drawing.Color.White;
            this.label_Control_Component.Name = "label_Control_Component";
            // 
            // label_Direction_Datum
            // 
            resources.ApplyResources(this.label_Direction_Datum, "label_Direction_Datum");
            this.label_Direction_Datum.BackColor = System.Drawing.Color.Transparent;
            this.label_Direction_Datum.ForeColor = System.Drawing.Color.White;
            this.label_Direction_Datum.Name = "label_Direction_Datum";
            // 
            // label_Mapping_Controller
            // 
            resources.ApplyResources(this.label_Mapping_Controller, "label_Mapping_Controller");
            this.label_Mapping_Controller.BackColor = System.Drawing.Color.Transparent;
            this.label_Mapping_Controller.ForeColor = System.Drawing.Color.White;
            this.label_Mapping_Controller.Name = "label_Mapping_Controller";
            // 
            // label_Linear_Mapping
            // 
            resources.ApplyResources(this.label_Linear_Mapping, "label_Linear_Mapping");
            this.label_Linear_Mapping.BackColor = System.Drawing.Color.Transparent;
            this.label_Linear_Mapping.ForeColor = System.Drawing.Color.White;
            this.label_Linear_Mapping.Name = "label_Linear_Mapping";
            // 
            // Label_Title
            // 
            resources.ApplyResources(this.Label_Title, "Label_Title");
            this.Label_Title.BackColor = System.Drawing.Color.Transparent;
            this.Label_Title.ForeColor = System.Drawing.Color.FromArgb(208, 223, 227);
            this.Label_Title.Name = "Label_Title";
            // 
            // TextBox_Config_Name
            // 
            resources.ApplyResources(this.TextBox_Config_Name, "TextBox_Config_Name");
            this.TextBox_Config_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Config_Name.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextBox_Config_Name.DetectUrls = false;
            this.TextBox_Config_Name.ForeColor = System.Drawing.Color.White;
            this.TextBox_Config_Name.Name = "TextBox_Config_Name";
            // 
            // Line
            // 
            resources.ApplyResources(this.Line, "Line");
            this.Line.BackColor = System.Drawing.Color.Transparent;
            this.Line.LineColor = System.Drawing.Color.FromArgb(90, 99, 106);
            this.Line.LineHeight = 2;
            this.Line.Name = "Line";
            // 
            // label_Config_Name
            // 
            resources.ApplyResources(this.label_Config_Name, "label_Config_Name");
            this.label_Config_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Config_Name.ForeColor = System.Drawing.Color.White;
            this.label_Config_Name.Name = "label_Config_Name";
            // 
            // label_Notes
            // 
            resources.ApplyResources(this.label_Notes, "label_Notes");
            this.label_Notes.BackColor = System.Drawing.Color.Transparent;
            this.label_Notes.ForeColor = System.Drawing.Color.White;
            this.label_Notes.Name = "label_Notes";
            // 
            // Text_Notes
            // 
            resources.ApplyResources(this.Text_Notes, "Text_Notes");
            this.Text_Notes.BackColor = System.Drawing.Color.White;
            this.Text_Notes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Notes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Text_Notes.DetectUrls = false;
            this.Text_Notes.ForeColor = System.Drawing.Color.White;
            this.Text_Notes.Name = "Text_Notes";
            // 
            // Panel_Notes
            // 
            resources.ApplyResources(this.Panel_Notes, "Panel_Notes");
            this.Panel_Notes.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Notes.BorderColor = System.Drawing.Color.FromArgb(95, 104, 111);
            this.Panel_Notes.BorderSize = 1;
            this.Panel_Notes.Controls.Add(this.Text_Notes);
            this.Panel_Notes.Name = "Panel_Notes";
            // 
            // Button_OK
            // 
            resources.ApplyResources(this.Button_OK, "Button_OK");
            this.Button_OK.BackColor = System.Drawing.Color.FromArgb(20, 71, 87);
            this.Button_OK.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_OK.BorderSize = 2;
            this.Button_OK.Controls.Add(this.label_OK);
            this.Button_OK.Name = "Button_OK";
            // 
            // label_OK
            // 
            resources.ApplyResources(this.label_OK, "label_OK");
            this.label_OK.BackColor = System.Drawing.Color.Transparent;
            this.label_OK.ForeColor = System.Drawing.Color.White;
            this.label_OK.Name = "label_OK";
            this.label_OK.Click += new System.EventHandler(this.label_OK_Click);
            this.label_OK.MouseEnter += new System.EventHandler(this.label_OK_MouseEnter);
            this.label_OK.MouseLeave += new System.EventHandler(this.label_OK_MouseLeave);
            // 
            // Button_Close
            // 
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::Gateway.Properties.Resources.button_close;
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // Add_And_Edit_Config_Form_None_Speed
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::Gateway.Properties.Resources.edit_configuration_background;
            this.Controls.Add(this.Button_Close);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Panel_Notes);
            this.Controls.Add(this.label_Notes);
            this.Controls.Add(this.TextBox_Config_Name);
            this.Controls.Add(this.Line);
            this.Controls.Add(this.label_Config_Name);
            this.Controls.Add(this.Label_Title);
            this.Controls.Add(this.label_Control_Component_Status);
            this.Controls.Add(this.Button_Control_Component_Right);
            this.Controls.Add(this.Button_Control_Component_Left);
            this.Controls.Add(this.label_Direction_Datum_Status);
            this.Controls.Add(this.Button_Direction_Datum_Right);
            this.Controls.Add(this.Button_Direction_Datum_Left);
            this.Controls.Add(this.label_Mapping_Controller_Status);
            this.Controls.Add(this.Button_Mapping_Controller_Right);
            this.Controls.Add(this.Button_Mapping_Controller_Left);
            this.Controls.Add(this.label_Linear_Mapping_False);
            this.Controls.Add(this.label_Linear_Mapping_True);
            this.Controls.Add(this.label_Control_Component);
            this.Controls.Add(this.label_Direction_Datum);
            this.Controls.Add(this.label_Mapping_Controller);
            this.Controls.Add(this.label_Linear_Mapping);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Add_And_Edit_Config_Form_Walk_C";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.Button_Control_Component_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Control_Component_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Direction_Datum_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Direction_Datum_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Mapping_Controller_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Mapping_Controller_Left)).EndInit();
            this.Panel_Notes.ResumeLayout(false);
            this.Button_OK.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Control_Component_Status;
        private System.Windows.Forms.PictureBox Button_Control_Component_Right;
        private System.Windows.Forms.PictureBox Button_Control_Component_Left;
        private System.Windows.Forms.Label label_Direction_Datum_Status;
        private System.Windows.Forms.PictureBox Button_Direction_Datum_Right;
        private System.Windows.Forms.PictureBox Button_Direction_Datum_Left;
        private System.Windows.Forms.Label label_Mapping_Controller_Status;
        private System.Windows.Forms.PictureBox Button_Mapping_Controller_Right;
        private System.Windows.Forms.PictureBox Button_Mapping_Controller_Left;
        private System.Windows.Forms.Label label_Linear_Mapping_False;
        private System.Windows.Forms.Label label_Linear_Mapping_True;
        private System.Windows.Forms.Label label_Control_Component;
        private System.Windows.Forms.Label label_Direction_Datum;
        private System.Windows.Forms.Label label_Mapping_Controller;
        private System.Windows.Forms.Label label_Linear_Mapping;
        private System.Windows.Forms.Label Label_Title;
        private RENRITRO_Alpha_RichTextbox TextBox_Config_Name;
        private CCWin.SkinControl.SkinLine Line;
        private System.Windows.Forms.Label label_Config_Name;
        private System.Windows.Forms.Label label_Notes;
        private RENRITRO_Alpha_RichTextbox Text_Notes;
        private RENRITRO_Gateway_Button Panel_Notes;
        private RENRITRO_Gateway_Button Button_OK;
        private System.Windows.Forms.Label label_OK;
        private System.Windows.Forms.Panel Button_Close;
    }
}
