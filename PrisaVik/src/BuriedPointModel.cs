/*
 * Serializable report shape. One BuriedPointModel carries time zone, upload time and device
 * details plus a list of BuriedEventModel entries. Each entry names a module, the previous module,
 * a form and an event, with its time, a message and old and new values. Every timestamp is a plain
 * string, so no format is enforced here.
 */
using System;
using System.Collections.Generic;

namespace PrisaVik
{
    [Serializable]
    public class BuriedPointModel
    {
        public string timeZone { get; set; }

        public string uploadTime { get; set; }

        public string receiverSn { get; set; }

        public string deviceCpu { get; set; }

        public string deviceMac { get; set; }

        /// <summary>
        /// Starts as an empty list, so events can be added without a null check; a setter can still
        /// replace it with null.
        /// </summary>
        public List<BuriedEventModel> buriedEvent { get; set; } = new List<BuriedEventModel>();
    }




    /// <summary>
    /// 埋点事件模型
    /// </summary>
    [Serializable]
    public class BuriedEventModel
    {
        public string moduleId { get; set; }

        public string lastModuleId { get; set; }

        public string moduleName { get; set; }
            
        public string formName { get; set; }

        public string eventName { get; set; }

        public string triggeringTime { get; set; }
         
        public string meg { get; set; }

        public string oldValue { get; set; }

        public string newValue { get; set; }
    }
}
