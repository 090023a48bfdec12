/*
 * Collects a feedback message from a text box and posts it as JSON to the gateway server's
 * feedback endpoint. Typing enables the send controls and updates a character counter. Clicking
 * either the send panel or its label runs HttpPost, which fills a PostModel with the message,
 * time, device and version details, sends it, and reads the reply into HttpSeedModel. The send
 * controls stay disabled while a post runs and are turned back on only after a failure. Errors are
 * logged and reported in a dialog.
 */
using IxviLio;
using RenlaVo;
using RENRITRO_Helper;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Gateway
{
    public partial class Feedback_Form : Form
    {
        private Form objForm = null;
        /// <summary>
        /// The base address comes from the Server_url app setting, or a built-in default, and
        /// "gateway/feedback" is appended directly, so a configured base must end with a slash.
        /// </summary>
        private string url = (System.Configuration.ConfigurationManager.AppSettings["Server_url"] ?? "https://gatewayservice.example/api/v1/") + "gateway/feedback";
        private System.Drawing.Image Message_Press = Properties.Resources.message_press;
        private System.Drawing.Image Message_Normal = Properties.Resources.message_normal;

        /// <summary>
        /// Sending starts disabled because the text box is empty; panel_message_list_TextChanged
        /// enables it once text is typed.
        /// </summary>
        public Feedback_Form(Form objForm)
        {
            InitializeComponent();
            this.Panel_Send.Enabled = false;
            this.label_Button_Send.Enabled = false;
            this.objForm = objForm;
        }

        /// <summary>
        /// Clicks on the panel and on its label both go to HttpPost this way, so they behave the
        /// same.
        /// </summary>
        private void Panel_Send_Click(object sender, EventArgs e)
        {
            label_Button_Send_Click(null, null);
        }

        private void label_Button_Send_Click(object sender, EventArgs e)
        {

            HttpPost();
        }

        /// <summary>
        /// Disables both send controls first, so further clicks cannot start a second post while
        /// this one is running.
        /// </summary>
        public void HttpPost()
        {
            Panel_Send.Enabled = false;
            label_Button_Send.Enabled = false;
            PostModel _PostModel = new PostModel();
            _PostModel.feedMessage = panel_message_list.Text.Trim();
            _PostModel.timeZone = System.DateTime.Now.ToString("zzz");
            _PostModel.feedTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            try
            {
                // Maps the connected device to the number the server receives: walk_c gives 1,
                // walk_c2 gives 2, loco gives 3, and any other device gives 0.
                int deviceType = 0;
                if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                {
                    deviceType = 1;
                }
                else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                {
                    deviceType = 2;
                }
                else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
                {
                    deviceType = 3;
                }

                _PostModel.deviceType = deviceType;
                _PostModel.deviceSn = System_Info.Serial_Number_Receiver;
                // Joins the three version parts with dots, so major 1, minor 4, revision 2 becomes
                // "1.4.2".
                _PostModel.gatewayVersion = System_Info.Version_Major.ToString() + "." + System_Info.Version_Minor.ToString() + "." + System_Info.Version_Revision.ToString();
                string jsonStr =
                    Newtonsoft.Json.JsonConvert.SerializeObject(_PostModel
                    );

                System.Net.WebRequest request = System.Net.WebRequest.Create(url);

                byte[] bs = System.Text.Encoding.UTF8.GetBytes(jsonStr);
                request.Method = "POST";
                request.Timeout = 1000 * 60;
                request.ContentType = "application/json";
                // ContentLength is the UTF-8 byte count, not the character count; "反馈" is 2
                // characters but 6 bytes.
                request.ContentLength = bs.Length;

                using (System.IO.Stream reqStream = request.GetRequestStream())//写入数据
                {
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                }
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())//读取服务器端返回的数据
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    string returnStr = sr.ReadToEnd();
                    sr.Close();

                    if (returnStr != null && returnStr.Length > 0)
                    {
                        // Removes line breaks and turns a JSON object sent as a quoted string into
                        // a plain object, so "data":"{...}" becomes "data":{...} before it is
                        // deserialized.
                        returnStr = returnStr.Replace("\r\n", "").Replace(":\"{", ":{").Replace("\"}\"", "\"}");
                        var reply = DeserializeJsonToObject<HttpSeedModel>(returnStr);
                        // Only a reply code of 20000 counts as success; every other code
                        // re-enables sending and shows the network error dialog.
                        if (reply.code == 20000)
                        {
                            panel_message_list.Clear();
                            // Resets the counter to "0/1000" after the text is cleared.
                            label_Num.Text = panel_message_list.Text.Length.ToString() + "/1000";
                            Panel_Send.Enabled = false;
                            label_Button_Send.Enabled = false;
                            new Submit_Form("Thank you for your feedback！", true, false).ShowDialog();
                        }
                        else
                        {
                            SubmitEnds();
                            new Submit_Form("Connection error, please check your network", false, false).ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from connecting, writing, reading or parsing all end up here; sending
                // is re-enabled so the user can try again with the same text.
                SubmitEnds();
                new Submit_Form("Connection error, please check your network", false, false).ShowDialog();
                ComUtility.Gateway_Log.WriteLog(LogFile.Error_log, "Connection error, please check your network:\r\n" + ex.ToString());
            }
        }


        private void SubmitEnds()
        {
            Panel_Send.Enabled = true;
            label_Button_Send.Enabled = true;
        }

        /// <summary>
        /// Newtonsoft fills these public fields from the reply's JSON properties of the same names.
        /// </summary>
        public class HttpSeedModel
        {
            public int code;
            public string msg;
            public bool data;
        }

        /// <summary>
        /// Each public field becomes one JSON property; nickName is never set here, so it is sent
        /// as null.
        /// </summary>
        public struct PostModel
        {
            /// <summary>
            /// 反馈内容
            /// </summary>
            public string feedMessage;
            /// <summary>
            /// -GMT时差
            /// </summary>
            public string timeZone;
            /// <summary>
            /// 反馈时间
            /// </summary>
            public string feedTime;
            /// <summary>
            /// 设备类型
            /// </summary>
            public int deviceType;
            /// <summary>
            /// 设备sn
            /// </summary>
            public string deviceSn;

            /// <summary>
            /// 玩家昵称，非必传
            /// </summary>
            public string nickName;

            /// <summary>
            /// gateway版本
            /// </summary>
            public string gatewayVersion;
        }

        /// <summary>
        /// Returns null if the JSON does not produce a T, because the result is cast with as.
        /// </summary>
        public static T DeserializeJsonToObject<T>(string json) where T : class
        {
            JsonSerializer serializer = new JsonSerializer();
            StringReader sr = new StringReader(json);
            return serializer.Deserialize(new JsonTextReader(sr), typeof(T)) as T;
        }

        private void Config_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            this.VerticalScroll.Value = 1;
        }

        /// <summary>
        /// Sending is enabled only while the box holds at least one character, and the counter
        /// shows the current length out of 1000, e.g. 12 characters give "12/1000".
        /// </summary>
        private void panel_message_list_TextChanged(object sender, EventArgs e)
        {
            if (panel_message_list.Text.Length > 0)
            {
                this.Panel_Send.Enabled = true;
                this.label_Button_Send.Enabled = true;
            }
            else
            {
                this.Panel_Send.Enabled = false;
                this.label_Button_Send.Enabled = false;
            }
            label_Num.Text = panel_message_list.Text.Length.ToString() + "/1000";
        }

        /// <summary>
        /// Puts the cursor in the text box so the user can start typing when the form opens.
        /// </summary>
        private void Feedback_Form_Load(object sender, EventArgs e)
        {
            panel_message_list.Focus();
        }

        /// <summary>
        /// The panel and the label each switch to the hand cursor, so the cursor is the same over
        /// the panel's border and over its text.
        /// </summary>
        private void Panel_Send_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Panel_Send_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_Button_Send_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Button_Send_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
    }
}
