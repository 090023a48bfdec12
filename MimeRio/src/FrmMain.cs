/*
 * Builds the main window: it creates the shared log, embeds a borderless home form in the left
 * panel, and opens each tool window modally from the right-hand buttons. Closing this window ends
 * the whole process.
 */
using System;
using System.Windows.Forms;
using IxviLio;
using RENRITRO_Helper;
namespace MimeRio
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
            // The log is assigned to the static ComUtility field before the home form is created,
            // with the application's base directory as its location.
            ComUtility.Gateway_Log = new LogManager(AppDomain.CurrentDomain.BaseDirectory, "WalkC2CheckTools");
            Home_Form_Walk_C2_Main objForm = new Home_Form_Walk_C2_Main();
            OpenForm(objForm, panelLeft);
        }
        /// <summary>
        /// 关闭上一个窗口，并释放资源
        /// </summary>
        /// <param name="panel"></param>
        private void ClosePreForm(Panel panel)
        {
            foreach (Control cons in panel.Controls)
            {
                if (cons is Form)
                {
                    ((Form)cons).Close();
                }
            }
        }
        /// <summary>
        /// 共用Form打开方法
        /// </summary>
        /// <param name="objForm"></param>
        /// <param name="panel"></param>
        private void OpenForm(Form objForm, Panel panel)
        {
            // Earlier hosted forms are closed first. TopLevel must be false before Parent is set,
            // because WinForms rejects a top-level form as a child control.
            ClosePreForm(panel);
            //将子窗体设置为非顶级控件

            objForm.TopLevel = false;
            //将窗体边框设置为 None
            objForm.FormBorderStyle = FormBorderStyle.None;
            //将窗体停靠

            objForm.Parent = panel;
            objForm.Dock = DockStyle.Fill;
            // A non-top-level form stays hidden until Show is called, even after it is docked.
            objForm.Show();
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit ends the process with code 0, stopping threads that could keep it
            // alive after this window closes.
            Environment.Exit(0); //手动释放资源
        }

        private void btnDeviceManager_Click(object sender, EventArgs e)
        {
            Device_Manager_Form_Walk_C2 objForm = new Device_Manager_Form_Walk_C2(this);
            // ShowDialog blocks until the tool window closes; only the device manager is given
            // this form.
            objForm.ShowDialog();
        }

        private void btnBluetoothClear_Click(object sender, EventArgs e)
        {
            BluetoothForm objForm = new BluetoothForm();
            objForm.ShowDialog();
        }

        private void btnDeepSleep_Click(object sender, EventArgs e)
        {
            Deep_Sleep_Form objForm = new Deep_Sleep_Form();
            objForm.ShowDialog();
        }

        private void btnSerialNumber_Click(object sender, EventArgs e)
        {

            Serial_Number_Form objForm = new Serial_Number_Form();
            objForm.ShowDialog();
        }
    }

}
