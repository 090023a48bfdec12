using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenlaVo.Properties;
using IxviLio.Armband;
namespace RenlaVo.UI.Overlay
{
    /// <summary>
    /// Borderless dialog for choosing how the arm view shows the current date and time.
    /// </summary>
    public class Armview_Current_Time_Form : Form
    {
        public int current_Time_Date;

        public int current_Time_Time;

        private IContainer components;

        private Label label_Fitness_Data_Text;

        private Panel Button_Close;

        private Label label_Time_Text;

        private Label label_Data_Text;

        private Gateway.RENRITRO_Lable renritro_Lable_Cancel;

        private Gateway.RENRITRO_Lable renriTro_Lable_Confirm;

        private Panel panel_Time_Type;

        private PictureBox pictureBox_Data_Type_List;

        private Label label_Data_Type;

        private ComboBox comboBox_Data_Type;

        private Panel panel_Time;

        private PictureBox pictureBox_Time;

        private Label label_Time_Type;

        private ComboBox comboBox_Time_Type;

        public bool state_of_Sports = true;
        public Armview_Current_Time_Form()
        {
            InitializeComponent();
            // Stored value indexes the four date items added below; anything outside 0..3 is reset
            // to 0 (MM/DD/YYYY) and written back, so SelectedIndex cannot throw.
            if (OverlayHelper.armViewSettingModel.Current_Time_Date > 3 || OverlayHelper.armViewSettingModel.Current_Time_Date < 0)
            {
                OverlayHelper.armViewSettingModel.Current_Time_Date = 0;
            }
            current_Time_Date = OverlayHelper.armViewSettingModel.Current_Time_Date;
            comboBox_Data_Type.Items.Add((object)"  MM/DD/YYYY");
            comboBox_Data_Type.Items.Add((object)"  DD/MM/YYYY");
            comboBox_Data_Type.Items.Add((object)"  YYYY/MM/DD");
            comboBox_Data_Type.Items.Add((object)"  Hidden");
            comboBox_Data_Type.SelectedIndex = current_Time_Date;
            // Called once by hand because the handler is attached only on the next line, so
            // setting SelectedIndex above does not fill label_Data_Type; the label covers the
            // combo box and shows the choice.
            comboBox_Data_Type_SelectedIndexChanged(null, null);
            comboBox_Data_Type.SelectedIndexChanged += new EventHandler(comboBox_Data_Type_SelectedIndexChanged);
            // Time has only three items, so the valid range is 0..2; out-of-range values fall back
            // to 0 (AM/PM).
            if (OverlayHelper.armViewSettingModel.Current_Time_Time > 2 || OverlayHelper.armViewSettingModel.Current_Time_Time < 0)
            {
                OverlayHelper.armViewSettingModel.Current_Time_Time = 0;
            }
            current_Time_Time = OverlayHelper.armViewSettingModel.Current_Time_Time;
            comboBox_Time_Type.Items.Add((object)"  AM/PM Time");
            comboBox_Time_Type.Items.Add((object)"  HH:MM");
            comboBox_Time_Type.Items.Add((object)"  Hidden");
            comboBox_Time_Type.SelectedIndex = current_Time_Time;
            comboBox_Type_SelectedIndexChanged(null, null);
            comboBox_Time_Type.SelectedIndexChanged += new EventHandler(comboBox_Type_SelectedIndexChanged);
        }

        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            ((Control)this).Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            ((Control)this).Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void renriTro_Lable_Confirm_Click(object sender, EventArgs e)
        {
            // The saved numbers are item positions, so reordering or inserting entries in the
            // constructor changes the meaning of stored settings.
            OverlayHelper.armViewSettingModel.Current_Time_Date = comboBox_Data_Type.SelectedIndex;
            OverlayHelper.armViewSettingModel.Current_Time_Time = comboBox_Time_Type.SelectedIndex;
            // Settings are changed in the shared model before this call persists them; Cancel
            // never touches the model.
            OverlayHelper.To_RENRITRO_Overlay_Config();
            Close();
        }

        private void comboBox_Data_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            label_Data_Type.Text = ((object)comboBox_Data_Type.SelectedItem).ToString();
        }

        private void comboBox_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            label_Time_Type.Text = ((object)comboBox_Time_Type.SelectedItem).ToString();
        }

        /// <summary>
        /// The combo box sits under its docked label, so clicks on the arrow image or the label
        /// open the list.
        /// </summary>
        private void pictureBox_Data_Type_List_Click(object sender, EventArgs e)
        {
            comboBox_Data_Type.DroppedDown = true;
        }

        private void pictureBox_Time_Click(object sender, EventArgs e)
        {
            comboBox_Time_Type.DroppedDown = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            label_Fitness_Data_Text = new System.Windows.Forms.Label();
            Button_Close = new System.Windows.Forms.Panel();
            label_Time_Text = new System.Windows.Forms.Label();
            label_Data_Text = new System.Windows.Forms.Label();
            renriTro_Lable_Confirm = new global::Gateway.RENRITRO_Lable();
            renritro_Lable_Cancel = new global::Gateway.RENRITRO_Lable();
            panel_Time_Type = new System.Windows.Forms.Panel();
            pictureBox_Data_Type_List = new System.Windows.Forms.PictureBox();
            label_Data_Type = new System.Windows.Forms.Label();
            comboBox_Data_Type = new System.Windows.Forms.ComboBox();
            panel_Time = new System.Windows.Forms.Panel();
            pictureBox_Time = new System.Windows.Forms.PictureBox();
            label_Time_Type = new System.Windows.Forms.Label();
            comboBox_Time_Type = new System.Windows.Forms.ComboBox();
            ((System.Windows.Forms.Control)panel_Time_Type).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Data_Type_List).BeginInit();
            ((System.Windows.Forms.Control)panel_Time).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Time).BeginInit();
            ((Control)this).SuspendLayout();
            ((Control)label_Fitness_Data_Text).BackColor = System.Drawing.Color.Transparent;
            ((Control)label_Fitness_Data_Text).Font = new System.Drawing.Font("Segoe UI", 24f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            ((Control)label_Fitness_Data_Text).ForeColor = System.Drawing.Color.White;
            label_Fitness_Data_Text.Image = (System.Drawing.Image)Resources.Current_Time_2;
            label_Fitness_Data_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)label_Fitness_Data_Text).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((Control)label_Fitness_Data_Text).Location = new System.Drawing.Point(126, 15);
            ((Control)label_Fitness_Data_Text).Name = "label_Fitness_Data_Text";
            ((Control)label_Fitness_Data_Text).Size = new System.Drawing.Size(204, 35);
            ((Control)label_Fitness_Data_Text).TabIndex = 17;
            ((Control)label_Fitness_Data_Text).Text = "    Current Time";
            ((Control)Button_Close).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((Control)Button_Close).BackColor = System.Drawing.Color.Transparent;
            Button_Close.BackgroundImage = (System.Drawing.Image)Resources.close_1;
            Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ((Control)Button_Close).Location = new System.Drawing.Point(385, 22);
            ((Control)Button_Close).Name = "Button_Close";
            ((Control)Button_Close).Size = new System.Drawing.Size(21, 21);
            ((Control)Button_Close).TabIndex = 47;
            ((Control)Button_Close).Click += new System.EventHandler(Button_Close_Click);
            ((Control)Button_Close).MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            ((Control)Button_Close).MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            ((Control)label_Time_Text).BackColor = System.Drawing.Color.Transparent;
            ((Control)label_Time_Text).Font = new System.Drawing.Font("Segoe UI", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ((Control)label_Time_Text).ForeColor = System.Drawing.Color.White;
            label_Time_Text.Image = (System.Drawing.Image)Resources.Current_Time_Time;
            label_Time_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)label_Time_Text).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((Control)label_Time_Text).Location = new System.Drawing.Point(48, 185);
            ((Control)label_Time_Text).Name = "label_Time_Text";
            ((Control)label_Time_Text).Size = new System.Drawing.Size(186, 31);
            ((Control)label_Time_Text).TabIndex = 48;
            ((Control)label_Time_Text).Text = "     Time";
            ((Control)label_Data_Text).BackColor = System.Drawing.Color.Transparent;
            ((Control)label_Data_Text).Font = new System.Drawing.Font("Segoe UI", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ((Control)label_Data_Text).ForeColor = System.Drawing.Color.White;
            label_Data_Text.Image = (System.Drawing.Image)Resources.Current_Time_Data;
            label_Data_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)label_Data_Text).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((Control)label_Data_Text).Location = new System.Drawing.Point(48, 150);
            ((Control)label_Data_Text).Name = "label_Data_Text";
            ((Control)label_Data_Text).Size = new System.Drawing.Size(157, 32);
            ((Control)label_Data_Text).TabIndex = 49;
            ((Control)label_Data_Text).Text = "     Data";
            ((Control)renriTro_Lable_Confirm).BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Lable_Confirm.BackgroundColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Lable_Confirm.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Lable_Confirm.BorderRadius = 4;
            renriTro_Lable_Confirm.BorderSize = 0;
            ((Label)renriTro_Lable_Confirm).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((Control)renriTro_Lable_Confirm).Font = new System.Drawing.Font("Segoe UI", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ((Control)renriTro_Lable_Confirm).ForeColor = System.Drawing.Color.White;
            ((Control)renriTro_Lable_Confirm).Location = new System.Drawing.Point(224, 330);
            ((Control)renriTro_Lable_Confirm).Name = "renriTro_Lable_Confirm";
            ((Control)renriTro_Lable_Confirm).Size = new System.Drawing.Size(180, 44);
            ((Control)renriTro_Lable_Confirm).TabIndex = 56;
            ((Control)renriTro_Lable_Confirm).Text = "Confirm";
            ((Label)renriTro_Lable_Confirm).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            renriTro_Lable_Confirm.TextColor = System.Drawing.Color.White;
            ((Control)renriTro_Lable_Confirm).Click += new System.EventHandler(renriTro_Lable_Confirm_Click);
            ((Control)renriTro_Lable_Confirm).MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            ((Control)renriTro_Lable_Confirm).MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            ((Control)renritro_Lable_Cancel).BackColor = System.Drawing.Color.FromArgb(49, 73, 87);
            renritro_Lable_Cancel.BackgroundColor = System.Drawing.Color.FromArgb(49, 73, 87);
            renritro_Lable_Cancel.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renritro_Lable_Cancel.BorderRadius = 4;
            renritro_Lable_Cancel.BorderSize = 1;
            ((Label)renritro_Lable_Cancel).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((Control)renritro_Lable_Cancel).Font = new System.Drawing.Font("Segoe UI", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ((Control)renritro_Lable_Cancel).ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            ((Control)renritro_Lable_Cancel).Location = new System.Drawing.Point(30, 330);
            ((Control)renritro_Lable_Cancel).Name = "renritro_Lable_Cancel";
            ((Control)renritro_Lable_Cancel).Size = new System.Drawing.Size(180, 44);
            ((Control)renritro_Lable_Cancel).TabIndex = 56;
            ((Control)renritro_Lable_Cancel).Text = "Cancel";
            ((Label)renritro_Lable_Cancel).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            renritro_Lable_Cancel.TextColor = System.Drawing.Color.FromArgb(5, 195, 222);
            ((Control)renritro_Lable_Cancel).Click += new System.EventHandler(Button_Close_Click);
            ((Control)renritro_Lable_Cancel).MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            ((Control)renritro_Lable_Cancel).MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            ((Control)panel_Time_Type).BackColor = System.Drawing.Color.Transparent;
            panel_Time_Type.BackgroundImage = (System.Drawing.Image)Resources.Data_comboBox;
            panel_Time_Type.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ((Control)panel_Time_Type).Controls.Add((Control)pictureBox_Data_Type_List);
            ((Control)panel_Time_Type).Controls.Add((Control)label_Data_Type);
            ((Control)panel_Time_Type).Controls.Add((Control)comboBox_Data_Type);
            ((Control)panel_Time_Type).Location = new System.Drawing.Point(260, 150);
            ((Control)panel_Time_Type).Name = "panel_Time_Type";
            ((Control)panel_Time_Type).Size = new System.Drawing.Size(120, 25);
            ((Control)panel_Time_Type).TabIndex = 61;
            ((Control)pictureBox_Data_Type_List).BackColor = System.Drawing.Color.Transparent;
            pictureBox_Data_Type_List.BackgroundImage = (System.Drawing.Image)Resources.drop_down;
            pictureBox_Data_Type_List.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Control)pictureBox_Data_Type_List).Location = new System.Drawing.Point(97, 3);
            ((Control)pictureBox_Data_Type_List).Name = "pictureBox_Data_Type_List";
            ((Control)pictureBox_Data_Type_List).Size = new System.Drawing.Size(15, 20);
            pictureBox_Data_Type_List.TabIndex = 88;
            pictureBox_Data_Type_List.TabStop = false;
            ((Control)pictureBox_Data_Type_List).Click += new System.EventHandler(pictureBox_Data_Type_List_Click);
            ((Control)pictureBox_Data_Type_List).MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            ((Control)pictureBox_Data_Type_List).MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            ((Control)label_Data_Type).BackColor = System.Drawing.Color.Transparent;
            ((Control)label_Data_Type).Dock = System.Windows.Forms.DockStyle.Fill;
            ((Control)label_Data_Type).ForeColor = System.Drawing.Color.White;
            ((Control)label_Data_Type).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((Control)label_Data_Type).Location = new System.Drawing.Point(0, 0);
            ((Control)label_Data_Type).Name = "label_Data_Type";
            ((Control)label_Data_Type).Size = new System.Drawing.Size(120, 25);
            ((Control)label_Data_Type).TabIndex = 89;
            label_Data_Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)label_Data_Type).Click += new System.EventHandler(pictureBox_Data_Type_List_Click);
            ((Control)label_Data_Type).MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            ((Control)label_Data_Type).MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            ((Control)comboBox_Data_Type).BackColor = System.Drawing.Color.FromArgb(23, 38, 50);
            ((Control)comboBox_Data_Type).Dock = System.Windows.Forms.DockStyle.Fill;
            ((Control)comboBox_Data_Type).Font = new System.Drawing.Font("Segoe UI", 9f);
            ((ListControl)comboBox_Data_Type).ForeColor = System.Drawing.Color.White;
            ((ListControl)comboBox_Data_Type).FormattingEnabled = true;
            ((Control)comboBox_Data_Type).ImeMode = System.Windows.Forms.ImeMode.Disable;
            ((Control)comboBox_Data_Type).Location = new System.Drawing.Point(0, 0);
            ((Control)comboBox_Data_Type).Name = "comboBox_Data_Type";
            ((Control)comboBox_Data_Type).Size = new System.Drawing.Size(120, 23);
            ((Control)comboBox_Data_Type).TabIndex = 90;
            comboBox_Data_Type.TabStop = false;
            ((Control)panel_Time).BackColor = System.Drawing.Color.Transparent;
            panel_Time.BackgroundImage = (System.Drawing.Image)Resources.Data_comboBox;
            panel_Time.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ((Control)panel_Time).Controls.Add((Control)pictureBox_Time);
            ((Control)panel_Time).Controls.Add((Control)label_Time_Type);
            ((Control)panel_Time).Controls.Add((Control)comboBox_Time_Type);
            ((Control)panel_Time).Location = new System.Drawing.Point(260, 188);
            ((Control)panel_Time).Name = "panel_Time";
            ((Control)panel_Time).Size = new System.Drawing.Size(120, 25);
            ((Control)panel_Time).TabIndex = 62;
            ((Control)pictureBox_Time).BackColor = System.Drawing.Color.Transparent;
            pictureBox_Time.BackgroundImage = (System.Drawing.Image)Resources.drop_down;
            pictureBox_Time.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Control)pictureBox_Time).Location = new System.Drawing.Point(97, 3);
            ((Control)pictureBox_Time).Name = "pictureBox_Time";
            ((Control)pictureBox_Time).Size = new System.Drawing.Size(15, 20);
            pictureBox_Time.TabIndex = 88;
            pictureBox_Time.TabStop = false;
            ((Control)pictureBox_Time).Click += new System.EventHandler(pictureBox_Time_Click);
            ((Control)pictureBox_Time).MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            ((Control)pictureBox_Time).MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            ((Control)label_Time_Type).BackColor = System.Drawing.Color.Transparent;
            ((Control)label_Time_Type).Dock = System.Windows.Forms.DockStyle.Fill;
            ((Control)label_Time_Type).ForeColor = System.Drawing.Color.White;
            ((Control)label_Time_Type).ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ((Control)label_Time_Type).Location = new System.Drawing.Point(0, 0);
            ((Control)label_Time_Type).Name = "label_Time_Type";
            ((Control)label_Time_Type).Size = new System.Drawing.Size(120, 25);
            ((Control)label_Time_Type).TabIndex = 89;
            label_Time_Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Control)label_Time_Type).Click += new System.EventHandler(pictureBox_Time_Click);
            ((Control)label_Time_Type).MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            ((Control)label_Time_Type).MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            ((Control)comboBox_Time_Type).BackColor = System.Drawing.Color.FromArgb(23, 38, 50);
            ((Control)comboBox_Time_Type).Dock = System.Windows.Forms.DockStyle.Fill;
            ((Control)comboBox_Time_Type).Font = new System.Drawing.Font("Segoe UI", 9f);
            ((ListControl)comboBox_Time_Type).ForeColor = System.Drawing.Color.White;
            ((ListControl)comboBox_Time_Type).FormattingEnabled = true;
            ((Control)comboBox_Time_Type).ImeMode = System.Windows.Forms.ImeMode.Disable;
            ((Control)comboBox_Time_Type).Location = new System.Drawing.Point(0, 0);
            ((Control)comboBox_Time_Type).Name = "comboBox_Time_Type";
            ((Control)comboBox_Time_Type).Size = new System.Drawing.Size(120, 23);
            ((Control)comboBox_Time_Type).TabIndex = 90;
            comboBox_Time_Type.TabStop = false;
            ((ContainerControl)this).AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            ((ContainerControl)this).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ((Control)this).BackColor = System.Drawing.Color.FromArgb(49, 73, 87);
            ((Control)this).ClientSize = new System.Drawing.Size(430, 400);
            ((Control)this).Controls.Add((Control)panel_Time);
            ((Control)this).Controls.Add((Control)panel_Time_Type);
            ((Control)this).Controls.Add((Control)renriTro_Lable_Confirm);
            ((Control)this).Controls.Add((Control)renritro_Lable_Cancel);
            ((Control)this).Controls.Add((Control)label_Time_Text);
            ((Control)this).Controls.Add((Control)label_Data_Text);
            ((Control)this).Controls.Add((Control)Button_Close);
            ((Control)this).Controls.Add((Control)label_Fitness_Data_Text);
            ((Control)this).Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ((Form)this).FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ((Control)this).Margin = new System.Windows.Forms.Padding(4);
            ((Control)this).Name = "Armview_Current_Time_Form";
            ((Form)this).ShowIcon = false;
            ((Form)this).ShowInTaskbar = false;
            ((Form)this).StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((Control)this).Text = "Fitness_Data_Form";
            ((Control)panel_Time_Type).ResumeLayout(false);
            ((ISupportInitialize)pictureBox_Data_Type_List).EndInit();
            ((Control)panel_Time).ResumeLayout(false);
            ((ISupportInitialize)pictureBox_Time).EndInit();
            ((Control)this).ResumeLayout(false);
        }
    }
}
