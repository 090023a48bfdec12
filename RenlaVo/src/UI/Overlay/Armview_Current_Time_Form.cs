/*
 * Lets the user choose how the arm view shows the date and the time, using the shared
 * OverlayHelper.armViewSettingModel. The constructor clamps each stored index, fills a combo box
 * with it and copies the selected text into a label docked over that combo box. Clicks on the
 * arrow image or the label open the list. Confirm writes both selected indexes back to the model,
 * calls OverlayHelper.To_RENRITRO_Overlay_Config and closes. The close panel and Cancel share one
 * handler that only closes the form.
 */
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
        /// <summary>
        /// Holds the clamped date index read at construction. It is not updated when the selection
        /// changes, so Confirm reads SelectedIndex instead.
        /// </summary>
        public int current_Time_Date;

        /// <summary>
        /// Same as current_Time_Date, for the time combo box.
        /// </summary>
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
            comboBox_Data_Type.Items.Add("  MM/DD/YYYY");
            comboBox_Data_Type.Items.Add("  DD/MM/YYYY");
            comboBox_Data_Type.Items.Add("  YYYY/MM/DD");
            comboBox_Data_Type.Items.Add("  Hidden");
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
            comboBox_Time_Type.Items.Add("  AM/PM Time");
            comboBox_Time_Type.Items.Add("  HH:MM");
            comboBox_Time_Type.Items.Add("  Hidden");
            comboBox_Time_Type.SelectedIndex = current_Time_Time;
            // Fills the time label by hand for the same reason as the date label above.
            comboBox_Type_SelectedIndexChanged(null, null);
            comboBox_Time_Type.SelectedIndexChanged += new EventHandler(comboBox_Type_SelectedIndexChanged);
        }

        /// <summary>
        /// Shared by the close panel, both buttons, the arrow images and the overlay labels. It
        /// changes the form's cursor, and the MouseLeave handler below sets it back.
        /// </summary>
        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Also wired to Cancel, so both controls close the form without saving anything.
        /// </summary>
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
            // Relies on a selection existing. If SelectedIndex were -1, SelectedItem would be null
            // and ToString would throw.
            label_Data_Type.Text = comboBox_Data_Type.SelectedItem.ToString();
        }

        private void comboBox_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            label_Time_Type.Text = comboBox_Time_Type.SelectedItem.ToString();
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
            // Same as the date list: opened from the time arrow image or its label.
            comboBox_Time_Type.DroppedDown = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit Dispose and only when it exists. The base
            // call disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each panel at x=260 (y=150 for date, y=188 for time) holds an arrow image, a label and a
        /// combo box. Controls added earlier sit higher in z-order, so the image is in front, the
        /// docked label covers the docked combo box, and the combo box stays behind and is opened
        /// only through DroppedDown.
        /// </summary>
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
            panel_Time_Type.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Data_Type_List).BeginInit();
            panel_Time.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_Time).BeginInit();
            this.SuspendLayout();
            label_Fitness_Data_Text.BackColor = System.Drawing.Color.Transparent;
            label_Fitness_Data_Text.Font = new System.Drawing.Font("Segoe UI", 24f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label_Fitness_Data_Text.ForeColor = System.Drawing.Color.White;
            label_Fitness_Data_Text.Image = Resources.Current_Time_2;
            label_Fitness_Data_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Fitness_Data_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Fitness_Data_Text.Location = new System.Drawing.Point(126, 15);
            label_Fitness_Data_Text.Name = "label_Fitness_Data_Text";
            label_Fitness_Data_Text.Size = new System.Drawing.Size(204, 35);
            label_Fitness_Data_Text.TabIndex = 17;
            label_Fitness_Data_Text.Text = "    Current Time";
            Button_Close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Button_Close.BackColor = System.Drawing.Color.Transparent;
            Button_Close.BackgroundImage = Resources.close_1;
            Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Button_Close.Location = new System.Drawing.Point(385, 22);
            Button_Close.Name = "Button_Close";
            Button_Close.Size = new System.Drawing.Size(21, 21);
            Button_Close.TabIndex = 47;
            Button_Close.Click += new System.EventHandler(Button_Close_Click);
            Button_Close.MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            Button_Close.MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            label_Time_Text.BackColor = System.Drawing.Color.Transparent;
            label_Time_Text.Font = new System.Drawing.Font("Segoe UI", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label_Time_Text.ForeColor = System.Drawing.Color.White;
            label_Time_Text.Image = Resources.Current_Time_Time;
            label_Time_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Time_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Time_Text.Location = new System.Drawing.Point(48, 185);
            label_Time_Text.Name = "label_Time_Text";
            label_Time_Text.Size = new System.Drawing.Size(186, 31);
            label_Time_Text.TabIndex = 48;
            label_Time_Text.Text = "     Time";
            label_Data_Text.BackColor = System.Drawing.Color.Transparent;
            label_Data_Text.Font = new System.Drawing.Font("Segoe UI", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label_Data_Text.ForeColor = System.Drawing.Color.White;
            label_Data_Text.Image = Resources.Current_Time_Data;
            label_Data_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Data_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Data_Text.Location = new System.Drawing.Point(48, 150);
            label_Data_Text.Name = "label_Data_Text";
            label_Data_Text.Size = new System.Drawing.Size(157, 32);
            label_Data_Text.TabIndex = 49;
            label_Data_Text.Text = "     Data";
            renriTro_Lable_Confirm.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Lable_Confirm.BackgroundColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Lable_Confirm.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renriTro_Lable_Confirm.BorderRadius = 4;
            renriTro_Lable_Confirm.BorderSize = 0;
            renriTro_Lable_Confirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            renriTro_Lable_Confirm.Font = new System.Drawing.Font("Segoe UI", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            renriTro_Lable_Confirm.ForeColor = System.Drawing.Color.White;
            renriTro_Lable_Confirm.Location = new System.Drawing.Point(224, 330);
            renriTro_Lable_Confirm.Name = "renriTro_Lable_Confirm";
            renriTro_Lable_Confirm.Size = new System.Drawing.Size(180, 44);
            renriTro_Lable_Confirm.TabIndex = 56;
            renriTro_Lable_Confirm.Text = "Confirm";
            renriTro_Lable_Confirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            renriTro_Lable_Confirm.TextColor = System.Drawing.Color.White;
            renriTro_Lable_Confirm.Click += new System.EventHandler(renriTro_Lable_Confirm_Click);
            renriTro_Lable_Confirm.MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            renriTro_Lable_Confirm.MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            renritro_Lable_Cancel.BackColor = System.Drawing.Color.FromArgb(49, 73, 87);
            renritro_Lable_Cancel.BackgroundColor = System.Drawing.Color.FromArgb(49, 73, 87);
            renritro_Lable_Cancel.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renritro_Lable_Cancel.BorderRadius = 4;
            renritro_Lable_Cancel.BorderSize = 1;
            renritro_Lable_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            renritro_Lable_Cancel.Font = new System.Drawing.Font("Segoe UI", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            renritro_Lable_Cancel.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renritro_Lable_Cancel.Location = new System.Drawing.Point(30, 330);
            renritro_Lable_Cancel.Name = "renritro_Lable_Cancel";
            renritro_Lable_Cancel.Size = new System.Drawing.Size(180, 44);
            renritro_Lable_Cancel.TabIndex = 56;
            renritro_Lable_Cancel.Text = "Cancel";
            renritro_Lable_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            renritro_Lable_Cancel.TextColor = System.Drawing.Color.FromArgb(5, 195, 222);
            renritro_Lable_Cancel.Click += new System.EventHandler(Button_Close_Click);
            renritro_Lable_Cancel.MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            renritro_Lable_Cancel.MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            panel_Time_Type.BackColor = System.Drawing.Color.Transparent;
            panel_Time_Type.BackgroundImage = Resources.Data_comboBox;
            panel_Time_Type.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel_Time_Type.Controls.Add(pictureBox_Data_Type_List);
            panel_Time_Type.Controls.Add(label_Data_Type);
            panel_Time_Type.Controls.Add(comboBox_Data_Type);
            panel_Time_Type.Location = new System.Drawing.Point(260, 150);
            panel_Time_Type.Name = "panel_Time_Type";
            panel_Time_Type.Size = new System.Drawing.Size(120, 25);
            panel_Time_Type.TabIndex = 61;
            pictureBox_Data_Type_List.BackColor = System.Drawing.Color.Transparent;
            pictureBox_Data_Type_List.BackgroundImage = Resources.drop_down;
            pictureBox_Data_Type_List.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox_Data_Type_List.Location = new System.Drawing.Point(97, 3);
            pictureBox_Data_Type_List.Name = "pictureBox_Data_Type_List";
            pictureBox_Data_Type_List.Size = new System.Drawing.Size(15, 20);
            pictureBox_Data_Type_List.TabIndex = 88;
            pictureBox_Data_Type_List.TabStop = false;
            pictureBox_Data_Type_List.Click += new System.EventHandler(pictureBox_Data_Type_List_Click);
            pictureBox_Data_Type_List.MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            pictureBox_Data_Type_List.MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            label_Data_Type.BackColor = System.Drawing.Color.Transparent;
            label_Data_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            label_Data_Type.ForeColor = System.Drawing.Color.White;
            label_Data_Type.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Data_Type.Location = new System.Drawing.Point(0, 0);
            label_Data_Type.Name = "label_Data_Type";
            label_Data_Type.Size = new System.Drawing.Size(120, 25);
            label_Data_Type.TabIndex = 89;
            label_Data_Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Data_Type.Click += new System.EventHandler(pictureBox_Data_Type_List_Click);
            label_Data_Type.MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            label_Data_Type.MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            comboBox_Data_Type.BackColor = System.Drawing.Color.FromArgb(23, 38, 50);
            comboBox_Data_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBox_Data_Type.Font = new System.Drawing.Font("Segoe UI", 9f);
            comboBox_Data_Type.ForeColor = System.Drawing.Color.White;
            comboBox_Data_Type.FormattingEnabled = true;
            comboBox_Data_Type.ImeMode = System.Windows.Forms.ImeMode.Disable;
            comboBox_Data_Type.Location = new System.Drawing.Point(0, 0);
            comboBox_Data_Type.Name = "comboBox_Data_Type";
            comboBox_Data_Type.Size = new System.Drawing.Size(120, 23);
            comboBox_Data_Type.TabIndex = 90;
            comboBox_Data_Type.TabStop = false;
            panel_Time.BackColor = System.Drawing.Color.Transparent;
            panel_Time.BackgroundImage = Resources.Data_comboBox;
            panel_Time.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel_Time.Controls.Add(pictureBox_Time);
            panel_Time.Controls.Add(label_Time_Type);
            panel_Time.Controls.Add(comboBox_Time_Type);
            panel_Time.Location = new System.Drawing.Point(260, 188);
            panel_Time.Name = "panel_Time";
            panel_Time.Size = new System.Drawing.Size(120, 25);
            panel_Time.TabIndex = 62;
            pictureBox_Time.BackColor = System.Drawing.Color.Transparent;
            pictureBox_Time.BackgroundImage = Resources.drop_down;
            pictureBox_Time.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox_Time.Location = new System.Drawing.Point(97, 3);
            pictureBox_Time.Name = "pictureBox_Time";
            pictureBox_Time.Size = new System.Drawing.Size(15, 20);
            pictureBox_Time.TabIndex = 88;
            pictureBox_Time.TabStop = false;
            pictureBox_Time.Click += new System.EventHandler(pictureBox_Time_Click);
            pictureBox_Time.MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            pictureBox_Time.MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            label_Time_Type.BackColor = System.Drawing.Color.Transparent;
            label_Time_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            label_Time_Type.ForeColor = System.Drawing.Color.White;
            label_Time_Type.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_Time_Type.Location = new System.Drawing.Point(0, 0);
            label_Time_Type.Name = "label_Time_Type";
            label_Time_Type.Size = new System.Drawing.Size(120, 25);
            label_Time_Type.TabIndex = 89;
            label_Time_Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_Time_Type.Click += new System.EventHandler(pictureBox_Time_Click);
            label_Time_Type.MouseEnter += new System.EventHandler(label_Default_MouseEnter);
            label_Time_Type.MouseLeave += new System.EventHandler(label_Default_MouseLeave);
            comboBox_Time_Type.BackColor = System.Drawing.Color.FromArgb(23, 38, 50);
            comboBox_Time_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBox_Time_Type.Font = new System.Drawing.Font("Segoe UI", 9f);
            comboBox_Time_Type.ForeColor = System.Drawing.Color.White;
            comboBox_Time_Type.FormattingEnabled = true;
            comboBox_Time_Type.ImeMode = System.Windows.Forms.ImeMode.Disable;
            comboBox_Time_Type.Location = new System.Drawing.Point(0, 0);
            comboBox_Time_Type.Name = "comboBox_Time_Type";
            comboBox_Time_Type.Size = new System.Drawing.Size(120, 23);
            comboBox_Time_Type.TabIndex = 90;
            comboBox_Time_Type.TabStop = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(49, 73, 87);
            this.ClientSize = new System.Drawing.Size(430, 400);
            this.Controls.Add(panel_Time);
            this.Controls.Add(panel_Time_Type);
            this.Controls.Add(renriTro_Lable_Confirm);
            this.Controls.Add(renritro_Lable_Cancel);
            this.Controls.Add(label_Time_Text);
            this.Controls.Add(label_Data_Text);
            this.Controls.Add(Button_Close);
            this.Controls.Add(label_Fitness_Data_Text);
            this.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Armview_Current_Time_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fitness_Data_Form";
            panel_Time_Type.ResumeLayout(false);
            ((ISupportInitialize)pictureBox_Data_Type_List).EndInit();
            panel_Time.ResumeLayout(false);
            ((ISupportInitialize)pictureBox_Time).EndInit();
            this.ResumeLayout(false);
        }
    }
}
