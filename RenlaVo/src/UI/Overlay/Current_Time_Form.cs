/*
 * Lets the user choose a date format, a time format and an opacity for a current-time overlay,
 * starting from the values held in OverlayHelper.overlaySettingModel. The constructor range-checks
 * the stored indices, fills both combo boxes, and shows each selection in a label that covers its
 * combo box. Clicking that label or its arrow icon opens the drop-down. Confirm copies the
 * selections and opacity back into the shared model and calls To_RENRITRO_Overlay_Config before
 * closing. Cancel and the close icon just close.
 */
using System;
using System.Windows.Forms;

using Gateway;
using IxviLio.Armband;

namespace RenlaVo.UI.Overlay
{
    public partial class Current_Time_Form : Form
    {
        /// <summary>
        /// Index into comboBox_Data_Type: 0 to 2 are date patterns and 3 is Hidden.
        /// </summary>
        public int current_Time_Date;
        /// <summary>
        /// Index into comboBox_Time_Type: 0 is AM/PM, 1 is HH:MM and 2 is Hidden.
        /// </summary>
        public int current_Time_Time;

        public float opacity;

        public bool state_of_Sports = true;

        public Current_Time_Form()
        {
            InitializeComponent();

            // The slider runs from 0 to 10, so the stored opacity is multiplied by 10; for example
            // 0.5 places the thumb at 5.
            renriTro_HScroll_Opacity.SetMaxAndMin(10, 0);
            opacity = OverlayHelper.overlaySettingModel.Current_Time_Opacity;
            renriTro_HScroll_Opacity.SetValue(opacity * 10);
            // Subscribed after SetValue, so setting the initial position does not go through the
            // handler.
            renriTro_HScroll_Opacity.ScrollValueChanged += renriTro_HScroll_Opacity_ScrollValueChanged;

            //引入數據
            if (OverlayHelper.overlaySettingModel.Current_Time_Date > 3 || OverlayHelper.overlaySettingModel.Current_Time_Date < 0)
            {
                // An out-of-range stored index would make the SelectedIndex assignment below
                // throw, since only four items exist. It is reset to 0 in the shared model itself.
                OverlayHelper.overlaySettingModel.Current_Time_Date = 0;
            }
            current_Time_Date = OverlayHelper.overlaySettingModel.Current_Time_Date;
            comboBox_Data_Type.Items.Add("  MM/DD/YYYY");
            comboBox_Data_Type.Items.Add("  DD/MM/YYYY");
            comboBox_Data_Type.Items.Add("  YYYY/MM/DD");
            comboBox_Data_Type.Items.Add("  Hidden");
            comboBox_Data_Type.SelectedIndex = current_Time_Date;
            // Called directly because the handler is attached only afterwards; it fills
            // label_Data_Type with the initial choice. Both arguments are unused, so null is fine.
            comboBox_Data_Type_SelectedIndexChanged(null, null);
            comboBox_Data_Type.SelectedIndexChanged += comboBox_Data_Type_SelectedIndexChanged;

            if (OverlayHelper.overlaySettingModel.Current_Time_Time > 2 || OverlayHelper.overlaySettingModel.Current_Time_Time < 0)
            {
                // Same guard as for the date: three items allow indices 0 to 2.
                OverlayHelper.overlaySettingModel.Current_Time_Time = 0;
            }
            current_Time_Time = OverlayHelper.overlaySettingModel.Current_Time_Time;
            comboBox_Time_Type.Items.Add("  AM/PM Time");
            comboBox_Time_Type.Items.Add("  HH:MM");
            comboBox_Time_Type.Items.Add("  Hidden");
            comboBox_Time_Type.SelectedIndex = current_Time_Time;
            comboBox_Type_SelectedIndexChanged(null, null);
            comboBox_Time_Type.SelectedIndexChanged += comboBox_Type_SelectedIndexChanged;
        }

        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void renriTro_Lable_Confirm_Click(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.Current_Time_Date = comboBox_Data_Type.SelectedIndex;
            OverlayHelper.overlaySettingModel.Current_Time_Time = comboBox_Time_Type.SelectedIndex;
            // The model fields are written before To_RENRITRO_Overlay_Config so the save includes
            // them.
            OverlayHelper.overlaySettingModel.Current_Time_Opacity = opacity;
            OverlayHelper.To_RENRITRO_Overlay_Config();
            Close();
        }

        private void renriTro_HScroll_Opacity_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            opacity = float.Parse(e.Message);
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Opacity_Click(object sender, EventArgs e)
        {
            renriTro_HScroll_Opacity.SetValue(new OverlaySettingModel().heartRateOpacity * 10);
        }

        private void comboBox_Data_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            label_Data_Type.Text = comboBox_Data_Type.SelectedItem.ToString();
        }

        private void comboBox_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            label_Time_Type.Text = comboBox_Time_Type.SelectedItem.ToString();
        }

        private void pictureBox_Data_Type_List_Click(object sender, EventArgs e)
        {
            // The combo box sits under a label docked to fill the same panel, so its list is
            // opened through code.
            comboBox_Data_Type.DroppedDown = true;
        }

        private void pictureBox_Time_Click(object sender, EventArgs e)
        {
            comboBox_Time_Type.DroppedDown = true;
        }
    }
}
