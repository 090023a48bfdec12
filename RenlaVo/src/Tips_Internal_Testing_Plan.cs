/*
 * Downloads an update package, checks its MD5 and then starts the elevated GatewayUpdate.exe,
 * showing download progress and a scrollable read-only message meanwhile. The constructor kills
 * any running GatewayUpdate process and then starts the download at once. The download callbacks
 * feed the progress bar and, on a matching hash, enable timerResult. The timer waits a set number
 * of ticks, writes param as JSON into the "ZipUrl" memory map and launches the updater. Every
 * failure path logs, closes this form and opens a Tips_User_Experience_Plan dialog of type
 * TryAgain.
 */
using IxviLio;
using RENRITRO_Helper;
using PrisaVik;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using static IxviLio.AutoUpdateHelper;

namespace RenlaVo
{
    public partial class Tips_Internal_Testing_Plan : Form
    {
        public static string Server_Log_Path = AppDomain.CurrentDomain.BaseDirectory + "Service_Log\\";
        public LogManager Server_Log = new LogManager(Server_Log_Path, "RENRITRO Gateway Update");
        string BasicPath = ComUtility.Backup_Config_Diretory;
        string zipPath = string.Empty;
        string unzipPath = string.Empty;
        /// <summary>
        /// Replaced by AutoUpdateHelper.ServerParam once the download starts; timerResult_Tick
        /// later serializes it into the memory map.
        /// </summary>
        Param param = new Param();
        public Tips_Internal_Testing_Plan()
        {
            InitializeComponent();
            // If any running GatewayUpdate process cannot be killed, the constructor returns
            // before starting the download, leaving the form idle with its close button hidden.
            var pname1 = "GatewayUpdate";
            var pname = new List<string> { pname1 };
            if (pname.Count > 0)
            {
                foreach (var item in pname)
                {
                    if (CloseProcess(item) == false)
                        return;
                }
            }
            btn_Participate_Click(null, null);
        }

        /// <summary>
        /// Runs for each progress report from AutoUpdateHelper and resizes the progress bar.
        /// </summary>
        private void DownloadProgressChanged(object obj, object args)
        {
            System.Net.DownloadProgressChangedEventArgs e = args as System.Net.DownloadProgressChangedEventArgs;
            float recieved = e.TotalBytesToReceive;
            float total = e.BytesReceived;
            // Despite the local names, the ratio is BytesReceived over TotalBytesToReceive.
            // Subtracting 10 leaves the 5-pixel inset on each side: at half done, 0.5 * 471 - 10 =
            // 225 pixels, and when done, 461 pixels.
            Progress_Bar.Size = new System.Drawing.Size((int)(total / recieved * Progress_Update.Width - 10), Progress_Bar.Size.Height);
        }
        private void DownloadFileCompleted(object obj, object args)
        {
            AsyncCompletedEventArgs arg = args as AsyncCompletedEventArgs;
            try
            {
                // A null UserState counts as a failed download, just like a cancelled one.
                if (arg.Cancelled || arg.UserState == null)
                {
                    Server_Log.WriteLog(LogFile.Log, "下载失败");
                    this.Close();
                    new Tips_User_Experience_Plan(User_Experience_Type.TryAgain).ShowDialog();
                }
                else
                {
                    Server_Log.WriteLog(LogFile.Log, "zipPath=" + zipPath);
                    Server_Log.WriteLog(LogFile.Log, "param.VersionNormalMD5=" + param.VersionNormalMD5);
                    System.Threading.Thread.Sleep(100);
                    // The new package is accepted only if its file hash equals
                    // param.VersionNormalMD5; the launch itself happens later in timerResult_Tick.
                    if (EncryptUtil.GetMD5HashFromFile(zipPath).Equals(param.VersionNormalMD5))
                    {
                        timerResult.Enabled = true;
                    }
                    else
                    {
                        Server_Log.WriteLog(LogFile.Error, "失败，md5错误或文件不存在" + "zipPath=" + zipPath + "  param.VersionNormalMD5=" + param.VersionNormalMD5);
                        this.Close();
                        new Tips_User_Experience_Plan(User_Experience_Type.TryAgain).ShowDialog();
                    }
                }
            }
            catch (Exception e)
            {
                Server_Log.WriteLog(LogFile.Error, "下载失败" + e.Message);
                this.Close();
                new Tips_User_Experience_Plan(User_Experience_Type.TryAgain).ShowDialog();
            }

        }

        /// <summary>
        /// Called directly from the constructor with null arguments, so sender and e are never
        /// read.
        /// </summary>
        private void btn_Participate_Click(object sender, EventArgs e)
        {
            try
            {
                param = AutoUpdateHelper.ServerParam;
                // Both paths come from the server-supplied PackName, so they are checked to
                // resolve strictly inside BasicPath before any file is deleted or written.
                string packZipPath = BasicPath + "\\" + param.PackName?.ToString() + ".zip";
                string packUnzipPath = BasicPath + "\\" + param.PackName;
                if (!IsUnderFolder(BasicPath, packZipPath) || !IsUnderFolder(BasicPath, packUnzipPath))
                {
                    throw new InvalidOperationException("PackName is not a valid package name: " + param.PackName);
                }
                zipPath = packZipPath;
                // A leftover zip from an earlier run is removed before the new download writes to
                // the same path.
                if (File.Exists(zipPath))
                {
                    File.Delete(zipPath);
                    System.Threading.Thread.Sleep(100);
                }
                param.DownLoadPath = zipPath;
                unzipPath = packUnzipPath;
                var helper = new AutoUpdateHelper()
                {
                    DownloadProgressChanged = new MyAction(DownloadProgressChanged),
                    DownloadFileCompleted = new MyAction(DownloadFileCompleted)
                };
                // Download runs in the background; progress and completion return through the two
                // MyAction callbacks above.
                helper.Download(param);
            }
            catch (Exception ex)
            {
                Server_Log.WriteLog(LogFile.Error, "btn_Participate_Click err" + ex.Message);
                DelZip();
                this.Close();
                new Tips_User_Experience_Plan(User_Experience_Type.TryAgain).ShowDialog();
            }
        }
        /// <summary>
        /// Resolves both paths to full form, so ".." segments are applied before comparing.
        /// Example: baseDir "C:\B" and path "C:\B\..\x.zip" give "C:\x.zip", which fails. The
        /// length test also rejects a path equal to the root itself. The comparison ignores case.
        /// </summary>
        private static bool IsUnderFolder(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir + "\\");
            // Appends a separator when the full form lacks one, so that "C:\Backup" does not count
            // as lying under "C:\Back".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.Length > root.Length && full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Maps the scroll value of 0 to 100 onto the text box's vertical offset inside
        /// panel_masking. The two ends are pinned exactly, and values in between scale linearly.
        /// </summary>
        private void Message_List_VScroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            if (Message_List_VScroll.Value == 0)
            {
                renriTro_Alpha_RichTextbox.Location = new System.Drawing.Point(renriTro_Alpha_RichTextbox.Location.X, 0);
            }
            else if (Message_List_VScroll.Value == 100)
            {
                renriTro_Alpha_RichTextbox.Location = new System.Drawing.Point(renriTro_Alpha_RichTextbox.Location.X, panel_masking.Size.Height - renriTro_Alpha_RichTextbox.Size.Height);
            }
            else
            {
                // Example: a 300-pixel text box in the 183-pixel panel at value 50 gives Y =
                // -(117) * 50 / 100 = -58.
                renriTro_Alpha_RichTextbox.Location = new System.Drawing.Point(renriTro_Alpha_RichTextbox.Location.X, -(renriTro_Alpha_RichTextbox.Size.Height - panel_masking.Size.Height) * Message_List_VScroll.Value / 100);
            }
        }
        private void renriTro_Alpha_RichTextbox_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            // Grows the text box to its full content height plus 10, so it can be taller than
            // panel_masking, which clips it. Scrolling then works by moving the text box.
            renriTro_Alpha_RichTextbox.Height = e.NewRectangle.Height + 10;
        }

        private void Tips_User_Experience_Plan_Shown(object sender, EventArgs e)
        {
            int caretIndex = renriTro_Alpha_RichTextbox.GetLineFromCharIndex(renriTro_Alpha_RichTextbox.SelectionStart) + 1;
            System.Drawing.Point pTop = renriTro_Alpha_RichTextbox.GetPositionFromCharIndex(renriTro_Alpha_RichTextbox.GetFirstCharIndexFromLine(0));
            System.Drawing.Point pBottom = renriTro_Alpha_RichTextbox.GetPositionFromCharIndex(renriTro_Alpha_RichTextbox.GetFirstCharIndexFromLine(1));
            int lineHeight = pBottom.Y - pTop.Y;
            int MarginTop = renriTro_Alpha_RichTextbox.Margin.Top;
            int MarginBottom = renriTro_Alpha_RichTextbox.Margin.Bottom;

            // The scrollbar is shown only when the content overflows. Its thumb length is the
            // visible share: 183 * 100 / 300 = 61 percent.
            if (renriTro_Alpha_RichTextbox.Size.Height > panel_masking.Size.Height)
            {
                Message_List_VScroll.ScrollBar_Length_Percent = panel_masking.Size.Height * 100 / renriTro_Alpha_RichTextbox.Size.Height;
                Message_List_VScroll.Visible = true;
            }
            else
            {
                Message_List_VScroll.Visible = false;
            }
            Message_List_VScroll.Value = 0;
            // Attached once, on Shown. Wheel events come from the text box, and they scroll the
            // box itself.
            renriTro_Alpha_RichTextbox.MouseWheel += new MouseEventHandler(Panel_masking_MouseWheel);
            panel_masking.Focus();
        }
        /// <summary>
        /// A positive Delta moves the content down, toward the top of the text. The offset is
        /// clamped between 0 and panel height minus text box height, and the scrollbar value is
        /// kept in step.
        /// </summary>
        private void Panel_masking_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Message_List_VScroll.Visible)
            {
                if (renriTro_Alpha_RichTextbox.Location.Y + e.Delta > 0)
                {
                    renriTro_Alpha_RichTextbox.Location = new System.Drawing.Point(renriTro_Alpha_RichTextbox.Location.X, 0);
                    Message_List_VScroll.Value = 0;
                }
                else
                {
                    if (renriTro_Alpha_RichTextbox.Location.Y + e.Delta < panel_masking.Size.Height - renriTro_Alpha_RichTextbox.Size.Height)
                    {
                        renriTro_Alpha_RichTextbox.Location = new System.Drawing.Point(renriTro_Alpha_RichTextbox.Location.X, panel_masking.Size.Height - renriTro_Alpha_RichTextbox.Size.Height);
                        Message_List_VScroll.Value = 100;
                    }
                    else
                    {
                        renriTro_Alpha_RichTextbox.Location = new System.Drawing.Point(renriTro_Alpha_RichTextbox.Location.X, renriTro_Alpha_RichTextbox.Location.Y + e.Delta);
                        // Inverse of the mapping in Message_List_VScroll_ScrollValueChanged: Y =
                        // -58 with 117 pixels of overflow gives |-58 * 100 / 117| = 49.
                        Message_List_VScroll.Value = Math.Abs(renriTro_Alpha_RichTextbox.Location.Y * 100 / (renriTro_Alpha_RichTextbox.Size.Height - panel_masking.Size.Height));
                    }
                }
            }
        }
        /// <summary>
        /// Counts timerResult ticks since the hash check succeeded. It is reset only when the
        /// launch fails.
        /// </summary>
        private int i = 0;
        private void timerResult_Tick(object sender, EventArgs e)
        {
            // i starts at 0 and is tested before it is incremented, so the launch runs on the 62nd
            // tick.
            if (i > 60)
            {
                try
                {
                    timerResult.Enabled = false;
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.UseShellExecute = true;
                    info.WorkingDirectory = Environment.CurrentDirectory;
                    info.FileName = Application.StartupPath + "\\GatewayUpdate.exe";
                    // With UseShellExecute set, the "runas" verb asks Windows to start the updater
                    // elevated.
                    info.Verb = "runas";
                    RENRITRO_MemoryMap map1 = new RENRITRO_MemoryMap("ZipUrl", 1024);
                    // The memory map is written before Process.Start, so the JSON of param is
                    // already in place when GatewayUpdate.exe starts.
                    map1.Map_Write(JsonNewtonsoft.ToJSON(param));
                    Process.Start(info);
                    this.Close();
                }
                catch (Exception ex)
                {
                    Server_Log.WriteLog(LogFile.Error, "timerResult_Tick err" + ex.Message);
                    i = 0;
                    Button_Close.Visible = true;
                    DelZip();
                    this.Close();
                    new Tips_User_Experience_Plan(User_Experience_Type.TryAgain).ShowDialog();
                }
            }
            i++;
        }
        /// <summary>
        /// Deletes the zip and then the unzip folder. Any exception is only logged, and it skips
        /// the steps that follow it.
        /// </summary>
        private void DelZip()
        {
            try
            {
                File.Delete(zipPath);
                ZipHelper.DeleteFolder(unzipPath);
                Directory.Delete(unzipPath, true);
            }
            catch (Exception ex)
            {
                Server_Log.WriteLog(LogFile.Error, "DelZip err" + ex.Message);
            }
        }
        //关闭进程
        public static bool CloseProcess(string ProcessName)
        {
            // Stays true once any process has been killed. Kill does not wait for the process to
            // exit.
            bool killed = false;
            Process[] processesByName = Process.GetProcessesByName(ProcessName);
            // No running process with that name counts as success.
            if (processesByName.Length <= 0)
            {
                return true;
            }
            for (int i = 0; i < processesByName.Length; i++)
            {
                Process process = processesByName[i];
                try
                {
                    process.Kill();
                    killed = true;
                }
                catch
                {
                    // The first kill that throws ends the loop with false, and the remaining
                    // processes are left running.
                    return false;
                }
            }
            return killed;
        }
    }
}
