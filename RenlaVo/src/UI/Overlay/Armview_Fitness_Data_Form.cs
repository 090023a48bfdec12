/*
 * A borderless dialog that lets the user choose which of four fitness figures (walking, mileage,
 * consume, active time) show on the armband overlay. The constructor loads the four flags from
 * OverlayHelper.armViewSettingModel into the public bools and the toggles, and the CheckedChanged
 * handlers keep the bools in step with the toggles. Only Confirm writes the bools back to the
 * shared model and calls To_RENRITRO_Overlay_Config; Cancel and the close panel just close,
 * dropping any changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Gateway;
using IxviLio.Armband;

namespace RenlaVo.UI.Overlay;

public class Armview_Fitness_Data_Form : Form
{
    private IContainer components;

    private Label label_Fitness_Data_Text;

    private Panel Button_Close;

    private Label label_Mileage_Text;

    private Label label_Walking_Text;

    private Label label_Consume_Text;

    private Label label_Time_Text;

    private RENRITRO_Toggle renriTro_Toggle_Walking;

    private RENRITRO_Toggle renriTro_Toggle_Mileage;

    private RENRITRO_Toggle renriTro_Toggle_Consume;

    private RENRITRO_Toggle renriTro_Toggle_Time;

    /// <summary>
    /// The true default is replaced by the model's value in the constructor.
    /// </summary>
    public bool walking = true;

    public bool mileage = true;

    public bool consume = true;

    public bool time = true;

    private RENRITRO_Lable renritro_Lable_Cancel;

    private RENRITRO_Lable renriTro_Lable_Confirm;

    public Armview_Fitness_Data_Form()
    {
        InitializeComponent();
        walking = OverlayHelper.armViewSettingModel.Walking_Visible;
        mileage = OverlayHelper.armViewSettingModel.Mileage_Visible;
        consume = OverlayHelper.armViewSettingModel.Consume_Visible;
        time = OverlayHelper.armViewSettingModel.Sports_Time_Visible;
        renriTro_Toggle_Walking.Checked = walking;
        renriTro_Toggle_Mileage.Checked = mileage;
        renriTro_Toggle_Consume.Checked = consume;
        renriTro_Toggle_Time.Checked = time;
        // Handlers are attached after the toggles are set, so loading the saved values does not
        // raise CheckedChanged.
        renriTro_Toggle_Walking.CheckedChanged += renriTro_Toggle_Walking_CheckedChanged;
        renriTro_Toggle_Mileage.CheckedChanged += renriTro_Toggle_Mileage_CheckedChanged;
        renriTro_Toggle_Consume.CheckedChanged += renriTro_Toggle_Consume_CheckedChanged;
        renriTro_Toggle_Time.CheckedChanged += renriTro_Toggle_Time_CheckedChanged;
    }

    /// <summary>
    /// Shared by the close panel, Cancel and Confirm; it sets the form's cursor, not the control's.
    /// </summary>
    private void label_Default_MouseEnter(object sender, EventArgs e)
    {
        Cursor = Cursors.Hand;
    }

    private void label_Default_MouseLeave(object sender, EventArgs e)
    {
        Cursor = Cursors.Default;
    }

    private void Button_Close_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void renriTro_Toggle_Walking_CheckedChanged(object sender, EventArgs e)
    {
        walking = renriTro_Toggle_Walking.Checked;
    }

    private void renriTro_Toggle_Mileage_CheckedChanged(object sender, EventArgs e)
    {
        mileage = renriTro_Toggle_Mileage.Checked;
    }

    private void renriTro_Toggle_Consume_CheckedChanged(object sender, EventArgs e)
    {
        consume = renriTro_Toggle_Consume.Checked;
    }

    private void renriTro_Toggle_Time_CheckedChanged(object sender, EventArgs e)
    {
        time = renriTro_Toggle_Time.Checked;
    }

    private void renriTro_Lable_Confirm_Click(object sender, EventArgs e)
    {
        // All four flags are written before To_RENRITRO_Overlay_Config runs, so it sees the
        // complete new set.
        OverlayHelper.armViewSettingModel.Walking_Visible = walking;
        OverlayHelper.armViewSettingModel.Mileage_Visible = mileage;
        OverlayHelper.armViewSettingModel.Consume_Visible = consume;
        OverlayHelper.armViewSettingModel.Sports_Time_Visible = time;
        OverlayHelper.To_RENRITRO_Overlay_Config();
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Cancel is wired to Button_Close_Click, so it closes without touching the model.
    /// </summary>
    private void InitializeComponent()
    {
        label_Fitness_Data_Text = new System.Windows.Forms.Label();
        Button_Close = new System.Windows.Forms.Panel();
        label_Mileage_Text = new System.Windows.Forms.Label();
        label_Walking_Text = new System.Windows.Forms.Label();
        label_Consume_Text = new System.Windows.Forms.Label();
        label_Time_Text = new System.Windows.Forms.Label();
        renriTro_Toggle_Walking = new Gateway.RENRITRO_Toggle();
        renriTro_Toggle_Mileage = new Gateway.RENRITRO_Toggle();
        renriTro_Toggle_Consume = new Gateway.RENRITRO_Toggle();
        renriTro_Toggle_Time = new Gateway.RENRITRO_Toggle();
        renritro_Lable_Cancel = new RENRITRO_Lable();
        renriTro_Lable_Confirm = new RENRITRO_Lable();
        SuspendLayout();
        label_Fitness_Data_Text.BackColor = System.Drawing.Color.Transparent;
        label_Fitness_Data_Text.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
        label_Fitness_Data_Text.ForeColor = System.Drawing.Color.White;
        label_Fitness_Data_Text.Image = Properties.Resources.Fitness_Data_icon_1;
        label_Fitness_Data_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        label_Fitness_Data_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label_Fitness_Data_Text.Location = new System.Drawing.Point(129, 15);
        label_Fitness_Data_Text.Name = "label_Fitness_Data_Text";
        label_Fitness_Data_Text.Size = new System.Drawing.Size(204, 35);
        label_Fitness_Data_Text.TabIndex = 17;
        label_Fitness_Data_Text.Text = "    Fitness Data";
        Button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        Button_Close.BackColor = System.Drawing.Color.Transparent;
        Button_Close.BackgroundImage = Properties.Resources.close_1;
        Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        Button_Close.Location = new System.Drawing.Point(385, 22);
        Button_Close.Name = "Button_Close";
        Button_Close.Size = new System.Drawing.Size(21, 21);
        Button_Close.TabIndex = 47;
        Button_Close.Click += new System.EventHandler(Button_Close_Click);
        Button_Close.MouseEnter += new System.EventHandler(label_Default_MouseEnter);
        Button_Close.MouseLeave += new System.EventHandler(label_Default_MouseLeave);
        label_Mileage_Text.BackColor = System.Drawing.Color.Transparent;
        label_Mileage_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        label_Mileage_Text.ForeColor = System.Drawing.Color.White;
        label_Mileage_Text.Image = Properties.Resources.distance_icon_1;
        label_Mileage_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        label_Mileage_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label_Mileage_Text.Location = new System.Drawing.Point(48, 154);
        label_Mileage_Text.Name = "label_Mileage_Text";
        label_Mileage_Text.Size = new System.Drawing.Size(127, 35);
        label_Mileage_Text.TabIndex = 48;
        label_Mileage_Text.Text = "     Mileage";
        label_Walking_Text.BackColor = System.Drawing.Color.Transparent;
        label_Walking_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        label_Walking_Text.ForeColor = System.Drawing.Color.White;
        label_Walking_Text.Image = Properties.Resources.Steps_icon_1;
        label_Walking_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        label_Walking_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label_Walking_Text.Location = new System.Drawing.Point(48, 121);
        label_Walking_Text.Name = "label_Walking_Text";
        label_Walking_Text.Size = new System.Drawing.Size(117, 32);
        label_Walking_Text.TabIndex = 49;
        label_Walking_Text.Text = "     Walking";
        label_Consume_Text.BackColor = System.Drawing.Color.Transparent;
        label_Consume_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        label_Consume_Text.ForeColor = System.Drawing.Color.White;
        label_Consume_Text.Image = Properties.Resources.Kacl_icon_1;
        label_Consume_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        label_Consume_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label_Consume_Text.Location = new System.Drawing.Point(48, 190);
        label_Consume_Text.Name = "label_Consume_Text";
        label_Consume_Text.Size = new System.Drawing.Size(127, 35);
        label_Consume_Text.TabIndex = 50;
        label_Consume_Text.Text = "     Consume";
        label_Time_Text.BackColor = System.Drawing.Color.Transparent;
        label_Time_Text.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        label_Time_Text.ForeColor = System.Drawing.Color.White;
        label_Time_Text.Image = Properties.Resources.Times_icon_1;
        label_Time_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        label_Time_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label_Time_Text.Location = new System.Drawing.Point(48, 226);
        label_Time_Text.Name = "label_Time_Text";
        label_Time_Text.Size = new System.Drawing.Size(187, 35);
        label_Time_Text.TabIndex = 51;
        label_Time_Text.Text = "     Active Time";
        label_Time_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        renriTro_Toggle_Walking.Checked = false;
        renriTro_Toggle_Walking.CircleDiameter = 10;
        renriTro_Toggle_Walking.CirclePosition = 10;
        renriTro_Toggle_Walking.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
        renriTro_Toggle_Walking.FalseText = " ";
        renriTro_Toggle_Walking.Location = new System.Drawing.Point(338, 126);
        renriTro_Toggle_Walking.Margin = new System.Windows.Forms.Padding(5);
        renriTro_Toggle_Walking.Name = "renriTro_Toggle_Walking";
        renriTro_Toggle_Walking.Size = new System.Drawing.Size(45, 22);
        renriTro_Toggle_Walking.SliderColor = System.Drawing.Color.White;
        renriTro_Toggle_Walking.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.TextSwitch;
        renriTro_Toggle_Walking.TabIndex = 52;
        renriTro_Toggle_Walking.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
        renriTro_Toggle_Walking.TrueText = " ";
        renriTro_Toggle_Mileage.Checked = false;
        renriTro_Toggle_Mileage.CircleDiameter = 10;
        renriTro_Toggle_Mileage.CirclePosition = 10;
        renriTro_Toggle_Mileage.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
        renriTro_Toggle_Mileage.FalseText = " ";
        renriTro_Toggle_Mileage.Location = new System.Drawing.Point(338, 160);
        renriTro_Toggle_Mileage.Margin = new System.Windows.Forms.Padding(5);
        renriTro_Toggle_Mileage.Name = "renriTro_Toggle_Mileage";
        renriTro_Toggle_Mileage.Size = new System.Drawing.Size(45, 22);
        renriTro_Toggle_Mileage.SliderColor = System.Drawing.Color.White;
        renriTro_Toggle_Mileage.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.TextSwitch;
        renriTro_Toggle_Mileage.TabIndex = 53;
        renriTro_Toggle_Mileage.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
        renriTro_Toggle_Mileage.TrueText = " ";
        renriTro_Toggle_Consume.Checked = false;
        renriTro_Toggle_Consume.CircleDiameter = 10;
        renriTro_Toggle_Consume.CirclePosition = 10;
        renriTro_Toggle_Consume.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
        renriTro_Toggle_Consume.FalseText = " ";
        renriTro_Toggle_Consume.Location = new System.Drawing.Point(338, 196);
        renriTro_Toggle_Consume.Margin = new System.Windows.Forms.Padding(5);
        renriTro_Toggle_Consume.Name = "renriTro_Toggle_Consume";
        renriTro_Toggle_Consume.Size = new System.Drawing.Size(45, 22);
        renriTro_Toggle_Consume.SliderColor = System.Drawing.Color.White;
        renriTro_Toggle_Consume.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.TextSwitch;
        renriTro_Toggle_Consume.TabIndex = 54;
        renriTro_Toggle_Consume.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
        renriTro_Toggle_Consume.TrueText = " ";
        renriTro_Toggle_Time.Checked = false;
        renriTro_Toggle_Time.CircleDiameter = 10;
        renriTro_Toggle_Time.CirclePosition = 10;
        renriTro_Toggle_Time.FalseColor = System.Drawing.Color.FromArgb(72, 72, 74);
        renriTro_Toggle_Time.FalseText = " ";
        renriTro_Toggle_Time.Location = new System.Drawing.Point(338, 232);
        renriTro_Toggle_Time.Margin = new System.Windows.Forms.Padding(5);
        renriTro_Toggle_Time.Name = "renriTro_Toggle_Time";
        renriTro_Toggle_Time.Size = new System.Drawing.Size(45, 22);
        renriTro_Toggle_Time.SliderColor = System.Drawing.Color.White;
        renriTro_Toggle_Time.Switchtype = Gateway.RENRITRO_Toggle.SwitchType.TextSwitch;
        renriTro_Toggle_Time.TabIndex = 55;
        renriTro_Toggle_Time.TrueColor = System.Drawing.Color.FromArgb(5, 195, 222);
        renriTro_Toggle_Time.TrueText = " ";
        renritro_Lable_Cancel.BackColor = System.Drawing.Color.FromArgb(49, 73, 87);
        renritro_Lable_Cancel.BackgroundColor = System.Drawing.Color.FromArgb(49, 73, 87);
        renritro_Lable_Cancel.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
        renritro_Lable_Cancel.BorderRadius = 4;
        renritro_Lable_Cancel.BorderSize = 1;
        renritro_Lable_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        renritro_Lable_Cancel.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
        renriTro_Lable_Confirm.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
        renriTro_Lable_Confirm.BackgroundColor = System.Drawing.Color.FromArgb(5, 195, 222);
        renriTro_Lable_Confirm.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
        renriTro_Lable_Confirm.BorderRadius = 4;
        renriTro_Lable_Confirm.BorderSize = 0;
        renriTro_Lable_Confirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        renriTro_Lable_Confirm.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.FromArgb(49, 73, 87);
        ClientSize = new System.Drawing.Size(430, 400);
        Controls.Add(renriTro_Lable_Confirm);
        Controls.Add(renritro_Lable_Cancel);
        Controls.Add(renriTro_Toggle_Time);
        Controls.Add(renriTro_Toggle_Consume);
        Controls.Add(renriTro_Toggle_Mileage);
        Controls.Add(renriTro_Toggle_Walking);
        Controls.Add(label_Mileage_Text);
        Controls.Add(label_Walking_Text);
        Controls.Add(label_Consume_Text);
        Controls.Add(label_Time_Text);
        Controls.Add(Button_Close);
        Controls.Add(label_Fitness_Data_Text);
        Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        Margin = new System.Windows.Forms.Padding(4);
        Name = "Armview_Fitness_Data_Form";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Fitness_Data_Form";
        ResumeLayout(false);
    }
}
