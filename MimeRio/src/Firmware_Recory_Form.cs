/*
 * Lets the user pick one of three sensors for firmware recovery and, if exactly one matching
 * device is connected, opens Firmware_Update_Form for it. Each sensor click handler first
 * refreshes connection state through KATSDKInterfaceHelper.GetDeviceConnectionStatus. It then
 * reads the count for the device model in ComUtility.RENRITRODevice. One device opens the update
 * dialog modally; more than one, or none, shows an error box. The cursor handlers switch between
 * the hand and default cursors over the clickable labels and the close panel.
 */
using System;
using System.Windows.Forms;
using IxviLio;
using System.Linq;

namespace MimeRio
{
    public partial class Firmware_Recory_Form : Form
    {
        private static uint vid = 0xc4f4;
        private static uint pid = 0x2f37;

        public Firmware_Recory_Form()
        {
            InitializeComponent();
            // These run after InitializeComponent, so they replace whatever text the designer
            // assigned to the three labels.
            label_Sensor_3.Text = "Receiver";
            label_Sensor_2.Text = "Direction Sensor";
            label_Sensor_1.Text = "Ankle Sensor";

        }

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            // Close comes first. The cursor is then reset because MouseEnter left it as Hand.
            Close();
            Cursor = Cursors.Default;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all child controls together,
                // bottom to top, in one double-buffered pass. This reduces flicker from the
                // transparent labels layered over the custom bordered panels.
                cp.ExStyle |= 0x02000000;//WS_EX_COMPOSITED      
                return cp;
            }
        }

        private void label_Sensor_1_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Sensor_1_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Sensor_1_Click(object sender, EventArgs e)
        {
            // Refreshes the helper's lists before they are read, so the counts reflect devices
            // connected now rather than at an earlier click.
            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
            // Only the foot list for the active model matters. For example, with the model set to
            // walk_c2_core and one entry in walkC2CoreFootList, this branch runs even if
            // walkC2FootList holds several.
            if (( (KATSDKInterfaceHelper.walkC2FootList.Count() == 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 )
                || (KATSDKInterfaceHelper.walkC2CoreFootList.Count() == 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                || (KATSDKInterfaceHelper.walkC2PlusEnhancedFootList.Count() == 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced) )
                 //单个设备连接
               )
            {
                // Resets the cursor before the modal dialog opens, because the label's MouseLeave
                // may not fire while the dialog blocks this form.
                Cursor = Cursors.Default;
                // The third argument comes from checkBox1, which the designer hides. Its value is
                // therefore whatever state it was created with or set to in code.
                new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Ankle, true, checkBox1.Checked).ShowDialog();
                //调用通用方法。  （单个设备模式调用）

            }
            else if (( (KATSDKInterfaceHelper.walkC2FootList.Count() > 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 )
                || (KATSDKInterfaceHelper.walkC2CoreFootList.Count() > 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                || (KATSDKInterfaceHelper.walkC2PlusEnhancedFootList.Count() > 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                ))
            {
                // Runs when two or more foot entries exist for the active model, such as
                // walkC2FootList.Count() == 2 under walk_c2.
                MessageBox.Show("Onnection With Multiple Ankle Sensor Has Been Detected. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Runs when the active model's foot list is empty, or when the model is none of
                // the three checked types.
                MessageBox.Show("Please Connect Ankle Sensor USB. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void label_Sensor_2_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Sensor_2_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Sensor_2_Click(object sender, EventArgs e)
        {
            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
            // Same selection rule as the ankle handler, but it reads the waist lists for the
            // active model.
            if (( (KATSDKInterfaceHelper.walkC2WaistList.Count() == 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                || (KATSDKInterfaceHelper.walkC2CoreWaistList.Count() == 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                || (KATSDKInterfaceHelper.walkC2PlusEnhancedWaistList.Count() == 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced))
                 //单个设备连接
               )
            {
                Cursor = Cursors.Default;
                // Opens the update dialog with Device_Type.Waist for the direction sensor.
                new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Waist, true, checkBox1.Checked).ShowDialog();
                //调用通用方法。  （单个设备模式调用）

            }
            else if (( ( KATSDKInterfaceHelper.walkC2WaistList.Count() > 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                || (KATSDKInterfaceHelper.walkC2CoreWaistList.Count() > 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                || (KATSDKInterfaceHelper.walkC2PlusEnhancedWaistList.Count() > 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced))
                )
            //多个设备连接
            {
                MessageBox.Show("Onnection With Multiple Direction Sensor Has Been Detected. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Reached when the count is zero or the active model matches none of the three
                // cases.
                MessageBox.Show("Please Connect Direction Sensor USB. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void label_Sensor_3_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Sensor_3_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label_Sensor_3_Click(object sender, EventArgs e)
        {
            KATSDKInterfaceHelper.GetDeviceConnectionStatus();
            // The receiver check reads per-model counters on the helper instead of counting a
            // list. Otherwise it follows the same one, many or none rule as the other handlers.
            if ((KATSDKInterfaceHelper.walk_c2_Count == 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                || (KATSDKInterfaceHelper.walk_c2_core_Count == 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                || (KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count == 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                 //单个设备连接
               )
            {
                Cursor = Cursors.Default;
                // Unlike the ankle and direction handlers, this always passes true as the third
                // argument and ignores checkBox1.
                new Firmware_Update_Form(Firmware_Update_Form.Device_Type.Receiver, true, true).ShowDialog();
                //调用通用方法。  （单个设备模式调用）

            }
            else if ((  ( KATSDKInterfaceHelper.walk_c2_Count > 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                || (KATSDKInterfaceHelper.walk_c2_core_Count > 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                || (KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count > 1 && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                )
                )
            //多个设备连接
            {
                MessageBox.Show("Onnection With Multiple Receiver Sensor Has Been Detected. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Shown when the active model's counter is zero or below, or when the model
                // matches none of the three types.
                MessageBox.Show("Please Connect Receiver Sensor USB. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
