using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IxviLio
{
    /// <summary>
    /// The notices of the web service (deviceMessages), kept with their read and delete marks in
    /// ComUtility.Message_File_Path.
    /// </summary>
    public static class Messages
    {
        public struct Message_Notification
        {
            public string id;
            public string title;
            public string subtitle;
            /// <summary>Sent in UTC+8.</summary>
            public string time;
            public string detail_image;
            public string url;
            public bool url_exist;
            /// <summary>Opened by itself while unread.</summary>
            public bool forced_show;
            /// <summary>0: for every device; else the (int) RENRITRODeviceType it is for.</summary>
            public int device_type;
            public bool is_read;
            public bool is_delete;
        }

        public static List<Message_Notification> message_notifications = new List<Message_Notification>();

        /// <summary>True while Messages_Update replaces the list.</summary>
        public static bool Updating = false;

        public static void Messages_Load()
        {
            message_notifications = File.Exists(ComUtility.Message_File_Path)
                ? JsonConvert.DeserializeObject<List<Message_Notification>>(File.ReadAllText(ComUtility.Message_File_Path)) ?? new List<Message_Notification>()
                : new List<Message_Notification>();
        }

        public static void Messages_Save()
        {
            File.WriteAllText(ComUtility.Message_File_Path, JsonConvert.SerializeObject(message_notifications, Formatting.Indented));
        }

        /// <summary>
        /// Takes the server's list; a message already known keeps its read and delete marks.
        /// False when the server did not answer.
        /// </summary>
        public static bool Messages_Update()
        {
            JObject message_jobject = null;
            if (!Web_Service_Api.Interface_Message_Info_Update(ref message_jobject))
            {
                return false;
            }
            Updating = true;
            try
            {
                List<Message_Notification> received = message_jobject["data"]?.ToObject<List<Message_Notification>>() ?? new List<Message_Notification>();
                for (int i = 0; i < received.Count; i++)
                {
                    Message_Notification known = message_notifications.Find(m => m.id == received[i].id);
                    if (known.id != null)
                    {
                        Message_Notification message = received[i];
                        message.is_read = known.is_read;
                        message.is_delete = known.is_delete;
                        received[i] = message;
                    }
                }
                message_notifications = received;
            }
            finally
            {
                Updating = false;
            }
            return true;
        }

        public static int Messages_Device_Type()
        {
            return (int)ComUtility.RENRITRODevice;
        }

        /// <summary>
        /// True when a message for this device is neither read nor deleted; message is that one,
        /// a forced one first, and forced_show tells whether it is to be opened by itself.
        /// </summary>
        public static bool Message_Has_Not_Read(ref bool forced_show, ref Message_Notification message)
        {
            int device = Messages_Device_Type();
            List<Message_Notification> unread = message_notifications.FindAll(m => !m.is_read && !m.is_delete && (m.device_type == 0 || m.device_type == device));
            forced_show = unread.Exists(m => m.forced_show);
            if (unread.Count == 0)
            {
                return false;
            }
            message = forced_show ? unread.Find(m => m.forced_show) : unread[0];
            return true;
        }

        /// <summary>Takes the marks of the given copy into the list and saves it.</summary>
        public static void Messages_Update_By_Message(Message_Notification message)
        {
            int index = message_notifications.FindIndex(m => m.id == message.id);
            if (index >= 0)
            {
                message_notifications[index] = message;
            }
            Messages_Save();
        }

        public static void Messages_Update_By_Another_Messages(List<Message_Notification> messages)
        {
            foreach (Message_Notification message in messages)
            {
                int index = message_notifications.FindIndex(m => m.id == message.id);
                if (index >= 0)
                {
                    message_notifications[index] = message;
                }
            }
            Messages_Save();
        }
    }
}
