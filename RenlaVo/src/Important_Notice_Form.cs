/*
 * Guides installing a Gateway apk onto a USB-connected device in a topmost, borderless dialog
 * whose one button drives a state machine kept in buttonType. In Init or Fail a click runs
 * InstallApk, which checks NexusManager.IsConnectedToWifi and fetches the apk list. It downloads
 * if the url changed or no local apk exists, then polls NexusManager each second until it can
 * install or sees a failed download, ending in Success or Fail. In Success a click closes the
 * form. Flash_Timer enables or greys the button from NexusManager.isQuestConnect whenever no
 * attempt is running, and NexusManager.isGetState is cleared during each attempt.
 */
using IxviLio;
using PrisaVik;
using RENRITRO_Helper;
using System;
using System.IO;
using System.Linq;
using System.IO.Compression;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;


namespace RenlaVo
{
    public class Important_Notice_Form : Form
    {
        /// <summary>
        /// Starts at Init, the enum's zero value. Only InstallApk and its catch block change it,
        /// and Flash_Timer_Tick reads it so it leaves the button alone while Waiting.
        /// </summary>
        private ButtonType buttonType;    // 0:Init 1:Waiting 2:Success 3:Fail

        private System.ComponentModel.IContainer components = null;
        private Panel panel_title;
        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        private Panel Button_Close;
        private Label label_Title_Name;
        private Label label_confirm_content;
        private Gateway.RENRITRO_Gateway_Button Button_Yes;
        private Label label_Yes;
        /// <summary>
        /// InitializeComponent creates it enabled with no Interval set, so it ticks at the Timer
        /// default; the FormClosed handler stops and disposes it.
        /// </summary>
        private System.Windows.Forms.Timer Flash_Timer;
        private PictureBox pictureBox_Hint;

        private enum ButtonType
        {
            Init = 0,
            Waiting = 1,
            Success = 2,
            Fail = 3,
        }
        
        /// <summary>
        /// Returns the same English text whatever System_Info.language is, unlike the other content
        /// properties, which choose by language.
        /// </summary>
        public string contentInit
        {
            get
            {
                return "Connect your standalone headset to the PC via a USB-C cable and select to install RENRITRO Gateway into it (Do not keep any other android devices such as a smart phone connected to your PC at the same time)" + Environment.NewLine +
                    "To Install the Gateway apk, please select \"Always allow...\" in your headset.";
            }
        }
        /// <summary>
        /// Gives the English text when System_Info.language is English and the other text for any
        /// other language; contentSuccess and contentFail follow the same rule.
        /// </summary>
        public string contentWaiting
        {
            get
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    return "Installing, please wait...";
                }
                else
                {
                    return "インストール中です。しばらくお待ちください。";
                }
            }
        }
        public string contentSuccess
        {
            get 
            { 
                if(System_Info.language == System_Info.Language.English)
                {
                    return "Gateway installed into your headset.";
                }
                else
                {
                    return "RENRITRO GATEWAYはあなたのヘッドセットにインストールされました。";
                }
                    
            }
        }

        public string contentFail
        {
            get 
            {
                if (System_Info.language == System_Info.Language.English)
                {
                    return "Installation failed, please connect your standalone headset to the PC via a USB-C cable (Do not keep any other andriod devices such as a smart phone connected to your PC at the same time) and select to install Gateway into it, do not disconnect the device during installation.";
                }
                else
                {
                    return "インストールに失敗した場合は、USB-CケーブルでスタンドアローンヘッドセットをPCに接続し（スマートフォンなど他のandriodデバイスを同時にPCに接続したままにしないでください）、Gatewayをその中にインストールするように選択してください、インストール中にデバイスを切断しないでください。";
                }
            }
        }

        public Important_Notice_Form()
        {
            InitializeComponent();
            label_confirm_content.Text = contentInit;
            // Runs the tick handler once by hand so the button's enabled state and colours match
            // NexusManager.isQuestConnect at once, not only after the first tick; the handler does
            // not read its null arguments.
            Flash_Timer_Tick(null, null);

            label_Yes.Text = "I Understand";
            label_Title_Name.Text = "Installation Preparation";
            pictureBox_Hint.Visible = true;

            Flash_Timer.Enabled = true;

            this.TopMost = true;
        }

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Cursor = Cursors.Default;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void label_Yes_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Yes_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only a first attempt under NexusManager.isMetavmloader goes through the detection
        /// dialog: Yes proceeds to InstallApk, No closes the form, and any other result changes
        /// nothing. Retries from Fail and the closing click in Success go straight to InstallApk.
        /// </summary>
        private void label_Yes_Click(object sender, EventArgs e)
        {
            if (NexusManager.isMetavmloader && buttonType == ButtonType.Init)
            {
                Important_Detection_Form important_Detection_Form = new Important_Detection_Form();
                DialogResult dialogResult = important_Detection_Form.ShowDialog();
                if (dialogResult == DialogResult.Yes)
                {
                    InstallApk();
                }
                else if (dialogResult == DialogResult.No)
                {
                    this.Close();
                }
            }
            else
            {
                InstallApk();
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it. It runs on the UI thread, and each
        /// await hands control back, so the form repaints and Flash_Timer keeps ticking during the
        /// download wait.
        /// </summary>
        private async void InstallApk()
        {
            NexusManager.isGetState = false;
            // The connectivity check is skipped in Success, so the closing click never depends on
            // the network.
            if (buttonType != ButtonType.Success && NexusManager.IsConnectedToWifi() == false)
            {
                Wifi_Disconnected_Form wifi_Disconnected_Form = new Wifi_Disconnected_Form();
                DialogResult dialogResult = wifi_Disconnected_Form.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    // OK retries as a nested call, and any other result keeps the current state.
                    // This early return bypasses the finally, so isGetState is restored just
                    // below unless the nested call runs, which restores it itself.
                    InstallApk();
                }
                else
                {
                    NexusManager.isGetState = true;
                }
                return;
            }
            else
            {
                try
                {
                    switch (buttonType)
                    {
                        // Init and Fail share one path, so "Try again" repeats the whole fetch,
                        // download and install sequence.
                        case ButtonType.Init:
                        case ButtonType.Fail:
                            // Cleared so the polling loop below waits for a fresh completion
                            // signal; the reuse branch sets it to true again.
                            NexusManager.downloadComplete = false;
                            pictureBox_Hint.Visible = false;
                            label_confirm_content.TextAlign = ContentAlignment.MiddleCenter;
                            buttonType = ButtonType.Waiting;
                            label_confirm_content.Text = contentWaiting;
                            // Disabling the button while Waiting blocks re-entry, and
                            // Flash_Timer_Tick skips Waiting, so it does not enable the button
                            // again.
                            label_Yes.Enabled = false;
                            Button_Yes.BorderColor = Color.FromArgb(83, 97, 108);
                            Button_Yes.BackColor = Color.FromArgb(83, 97, 108);

                            //防止网络不加载出问题，在下载阶段重新获取数据
                            bool isUpdateDownloadUrl = false;

                            NexusApkListsModel _nexusApkListsModel = new NexusApkListsModel();
                            // The call fills _nexusApkListsModel through out, and its bool result
                            // is checked only after the download decision below.
                            bool result = Web_Service_Api.Interface_Nexus_ApkLists_Get(out _nexusApkListsModel);
                            Console.WriteLine("result=" + result);

                            //本地目录没有apk
                            string[] ApkFileNames = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "GatewayProtoTypeLastes", "*.apk");
                            // Downloads when the fetched model has a non-empty url that differs
                            // from the stored NexusManager.nexusApkListsModel url, or when the
                            // local folder holds no .apk file. For example, a stored url A and a
                            // fetched url B start a download, while a fetched A with an apk on
                            // disk reuses it. Directory.GetFiles throws if the folder is missing,
                            // and the catch below turns that into Fail.
                            if ((_nexusApkListsModel != null && _nexusApkListsModel.downloadUrl != null &&_nexusApkListsModel.downloadUrl.Length > 0 && NexusManager.nexusApkListsModel.downloadUrl != _nexusApkListsModel.downloadUrl)|| (ApkFileNames == null || ApkFileNames.Count() == 0))
                            {
                                
                                isUpdateDownloadUrl = true;
                                NexusManager.isDownload = false;
                                Console.WriteLine("准备下载");
                                NexusManager.Download(_nexusApkListsModel);

                                Console.WriteLine(_nexusApkListsModel.downloadUrl);
                                Console.WriteLine(_nexusApkListsModel.md5);
                            }
                            else
                            {
                                // Setting both flags to true lets the loop's first poll go
                                // straight to installing the local apk.
                                NexusManager.isDownload = true;
                                NexusManager.downloadComplete = true;
                            }
                            // A failed fetch skips polling entirely and moves to Fail at once.
                            if (result)
                            {
                                // Polls once a second and leaves only through one of the two break
                                // branches; while neither condition holds, it keeps waiting.
                                while (true)
                                {
                                    await Task.Delay(1000);
                                    if (NexusManager.downloadComplete)
                                    {
                                        NexusManager NBridge = new NexusManager();
                                        if (NBridge.InstallApk())//执行apk静默安装
                                        {
                                            // Waits three more seconds after a successful install
                                            // before IsQuestConnect decides which follow-up to
                                            // show.
                                            await Task.Delay(3000);
                                            System.Console.WriteLine("安装成功");
                                            buttonType = ButtonType.Success;

                                            // buttonType is already Success in both branches, so
                                            // the next click closes the form. When no connection
                                            // is reported, the Allow prompt and picture are shown
                                            // again with the "I Understand" label.
                                            if (NexusManager.IsQuestConnect() == false)
                                            {
                                                label_confirm_content.TextAlign = ContentAlignment.TopCenter;
                                                label_confirm_content.Text = contentSuccess + Environment.NewLine +
                                                    "To Install the Gateway apk, please select \"Always allow...\" in your headset.";
                                                pictureBox_Hint.Visible = true;

                                                label_Title_Name.Text = "Installation Preparation";
                                                label_Yes.Text = "I Understand";
                                            }
                                            else
                                            {
                                                label_confirm_content.TextAlign = ContentAlignment.MiddleCenter;
                                                label_confirm_content.Text = contentSuccess;
                                                pictureBox_Hint.Visible = false;

                                                label_Title_Name.Text = "Important Notice";
                                                if (System_Info.language == System_Info.Language.English)
                                                {
                                                    label_Yes.Text = "Confirm";
                                                }
                                                else
                                                {
                                                    label_Yes.Text = "確認する";
                                                }

                                            }

                                            label_Yes.Enabled = true;
                                            Button_Yes.BorderColor = Color.FromArgb(5, 195, 222);
                                            Button_Yes.BackColor = Color.FromArgb(20, 71, 87);
                                        }
                                        else//执行apk失败
                                        {
                                            System.Console.WriteLine("安装失败");
                                            buttonType = ButtonType.Fail;

                                            label_confirm_content.Text = contentFail;
                                            label_Yes.Text = "Try again";
                                            label_Yes.Enabled = true;
                                            Button_Yes.BorderColor = Color.FromArgb(5, 195, 222);
                                            Button_Yes.BackColor = Color.FromArgb(20, 71, 87);
                                        }
                                        // Saved after either install outcome, so the next attempt
                                        // compares its fetched url against this one; the
                                        // download-failure branch below does not save it.
                                        NexusManager.nexusApkListsModel = _nexusApkListsModel;
                                        Configs.NexusApkWrite();
                                        break;
                                    }
                                    else if (isUpdateDownloadUrl && NexusManager.isDownload && NexusManager.downloadComplete == false)
                                    {
                                        System.Console.WriteLine("下载失败" + isUpdateDownloadUrl.ToString() + NexusManager.isDownload.ToString() + NexusManager.downloadComplete.ToString());
                                        buttonType = ButtonType.Fail;

                                        label_confirm_content.Text = contentFail;
                                        label_Yes.Text = "Try again";
                                        label_Yes.Enabled = true;
                                        Button_Yes.BorderColor = Color.FromArgb(5, 195, 222);
                                        Button_Yes.BackColor = Color.FromArgb(20, 71, 87);

                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // A failed list fetch resets the dialog to the Fail look, hiding
                                // the picture and restoring the Important Notice title.
                                buttonType = ButtonType.Fail;
                                label_confirm_content.TextAlign = ContentAlignment.MiddleCenter;
                                label_confirm_content.Text = contentFail;
                                pictureBox_Hint.Visible = false;
                                label_Title_Name.Text = "Important Notice";
                                label_Yes.Text = "Try again";                                

                                label_Yes.Enabled = true;
                                Button_Yes.BorderColor = Color.FromArgb(5, 195, 222);
                                Button_Yes.BackColor = Color.FromArgb(20, 71, 87);
                            }

                            break;
                        // Success needs no further work, so the click only closes the form.
                        case ButtonType.Success:
                            this.Close();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged. An attempt left in Waiting moves to Fail so the
                    // button can be used again.
                    ComUtility.Gateway_Log?.WriteLog(LogFile.Main, "Important_Notice_Form label_Yes_Click Error: " + ex.Message + "\r\n\r\n\r\n" + ex.ToString());
                    if (buttonType == ButtonType.Waiting)
                    {
                        buttonType = ButtonType.Fail;
                        label_confirm_content.Text = contentFail;
                        label_Yes.Text = "Try again";
                        label_Yes.Enabled = true;
                        Button_Yes.BorderColor = Color.FromArgb(5, 195, 222);
                        Button_Yes.BackColor = Color.FromArgb(20, 71, 87);
                    }
                }
                finally
                {
                    // Restores the flag cleared at the start on every path through the try,
                    // including exceptions.
                    NexusManager.isGetState = true;
                }
            }
        }


        /// <summary>
        /// Stops the timer on close so no further tick runs against the closed form's controls.
        /// </summary>
        private void Important_Notice_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Flash_Timer.Enabled = false;
            Flash_Timer.Dispose();
        }

        /// <summary>
        /// Acts only outside Waiting, copying NexusManager.isQuestConnect into the button's enabled
        /// state and colours. It also runs in Success and Fail, so it can override the colours
        /// InstallApk set at the end of an attempt.
        /// </summary>
        private void Flash_Timer_Tick(object sender, EventArgs e)
        {
            if(buttonType != ButtonType.Waiting)
            {
                if (NexusManager.isQuestConnect)
                {
                    label_Yes.Enabled = true;
                    Button_Yes.BorderColor = Color.FromArgb(5, 195, 222);
                    Button_Yes.BackColor = Color.FromArgb(20, 71, 87);
                }
                else
                {
                    label_Yes.Enabled = false;
                    Button_Yes.BorderColor = Color.FromArgb(83, 97, 108);
                    Button_Yes.BackColor = Color.FromArgb(83, 97, 108);
                }
            }
        }

        /// <summary>
        /// Flash_Timer was created inside components, so it is released here as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies layout from the form's resources and wires the click, mouse
        /// and close handlers. Button_Yes starts grey, and the title panel, prompt picture, content
        /// label and button all sit inside Panel_Border.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Important_Notice_Form));
            this.panel_title = new Panel();
            this.Button_Close = new Panel();
            this.label_Title_Name = new Label();
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.pictureBox_Hint = new PictureBox();
            this.label_confirm_content = new Label();
            this.Button_Yes = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Yes = new Label();
            this.Flash_Timer = new System.Windows.Forms.Timer(this.components);
            this.panel_title.SuspendLayout();
            this.Panel_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Hint)).BeginInit();
            this.Button_Yes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.BackColor = Color.FromArgb(17, 94, 113);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Name = "panel_title";
            // 
            // Button_Close
            // 
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.BackColor = Color.Transparent;
            this.Button_Close.BackgroundImage = Properties.Resources.button_close;
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new EventHandler(this.Button_Close_MouseLeave);
            // 
            // label_Title_Name
            // 
            this.label_Title_Name.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Title_Name, "label_Title_Name");
            this.label_Title_Name.ForeColor = Color.White;
            this.label_Title_Name.Name = "label_Title_Name";
            // 
            // Panel_Border
            // 
            this.Panel_Border.BorderColor = Color.FromArgb(5, 195, 222);
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.pictureBox_Hint);
            this.Panel_Border.Controls.Add(this.label_confirm_content);
            this.Panel_Border.Controls.Add(this.Button_Yes);
            this.Panel_Border.Controls.Add(this.panel_title);
            resources.ApplyResources(this.Panel_Border, "Panel_Border");
            this.Panel_Border.Name = "Panel_Border";
            // 
            // pictureBox_Hint
            // 
            this.pictureBox_Hint.BackgroundImage = Properties.Resources.Tutorial_Meta_Allow_USB;
            resources.ApplyResources(this.pictureBox_Hint, "pictureBox_Hint");
            this.pictureBox_Hint.Name = "pictureBox_Hint";
            this.pictureBox_Hint.TabStop = false;
            // 
            // label_confirm_content
            // 
            this.label_confirm_content.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_confirm_content, "label_confirm_content");
            this.label_confirm_content.ForeColor = Color.White;
            this.label_confirm_content.Name = "label_confirm_content";
            // 
            // Button_Yes
            // 
            this.Button_Yes.BackColor = Color.FromArgb(83, 97, 108);
            this.Button_Yes.BorderColor = Color.FromArgb(83, 97, 108);
            this.Button_Yes.BorderSize = 2;
            this.Button_Yes.Controls.Add(this.label_Yes);
            resources.ApplyResources(this.Button_Yes, "Button_Yes");
            this.Button_Yes.Name = "Button_Yes";
            // 
            // label_Yes
            // 
            this.label_Yes.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Yes, "label_Yes");
            this.label_Yes.ForeColor = Color.White;
            this.label_Yes.Name = "label_Yes";
            this.label_Yes.Click += new EventHandler(this.label_Yes_Click);
            this.label_Yes.MouseEnter += new EventHandler(this.label_Yes_MouseEnter);
            this.label_Yes.MouseLeave += new EventHandler(this.label_Yes_MouseLeave);
            // 
            // Flash_Timer
            // 
            this.Flash_Timer.Enabled = true;
            this.Flash_Timer.Tick += new EventHandler(this.Flash_Timer_Tick);
            // 
            // Important_Notice_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(24, 40, 53);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Important_Notice_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new FormClosedEventHandler(this.Important_Notice_Form_FormClosed);
            this.panel_title.ResumeLayout(false);
            this.Panel_Border.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Hint)).EndInit();
            this.Button_Yes.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
