/*
 * Serializable node in a tree of functions. Each instance has its own ID and points to its parent
 * through PID, alongside name, control, type, sort and display fields. Nodes link only through
 * these string IDs, so building or walking the tree is up to the caller.
 */
using System;

namespace PrisaVik
{
    /// <summary>
    /// 功能信息封装类
    /// </summary>
    [Serializable]
    public class FunctionInfo
    {
        /// <summary>
        /// A fresh GUID for each instance, so new nodes get distinct IDs unless ID is assigned.
        /// </summary>
        private string m_ID = Guid.NewGuid().ToString();
        /// <summary>
        /// Starts as "-1" rather than null, so PID is never null unless it is set to null.
        /// </summary>
        private string m_PID = "-1";
        private string m_Name;
        private string m_ControlID;
        private string m_SystemType_ID;
        private string m_SortCode;

        /// <summary>
        /// 获取或设置  编码
        /// </summary>
        public virtual string ID { get => m_ID; set => m_ID = value; }

        /// <summary>
        /// 获取或设置  父级编码
        /// </summary>
        public virtual string PID { get => m_PID; set => m_PID = value; }

        /// <summary>
        /// The ID-style properties are virtual and backed by explicit fields, so a subclass can
        /// override them; Visible, Enabled, WinformType and WebIcon are plain auto-properties.
        /// </summary>
        public virtual string Name { get => m_Name; set => m_Name = value; }

        public virtual string ControlID { get => m_ControlID; set => m_ControlID = value; }

        public virtual string SystemType_ID { get => m_SystemType_ID; set => m_SystemType_ID = value; }

        /// <summary>
        /// A string, so ordering by it is text order: for example, "10" sorts before "9".
        /// </summary>
        public virtual string SortCode { get => m_SortCode; set => m_SortCode = value; }

        /// <summary>
        /// 是否可见
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// 该节点是否可用
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// WinForm 类型
        /// </summary>
        public string WinformType { get; set; }

        /// <summary>
        /// 该节点的网页图标
        /// </summary>
        public string WebIcon { get; set; }
    }
}
