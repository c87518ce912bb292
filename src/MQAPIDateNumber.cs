/*
 * Pairs a node name and a date with the highest serial number as text; the class only stores them
 * and derives, compares or increments nothing.
 */
using System;

namespace MQAPI
{
    /// <summary>
    /// 核心数据流量总计
    /// Marked [Serializable], so its three private fields are what a formatter writes.
    /// </summary>
    [Serializable]
    public class MQAPIDateNumber
    {
        // 节点标识
        private string m_SourceNode;

        // 日期
        private DateTime m_dateTime;

        // 最大流水号
        private string m_MaxNumber;

        // 节点标识
        /// <summary>
        /// 当前节点
        /// </summary>
        /// <returns></returns>
        public string SourceNode
        {
            get
            {
                return m_SourceNode;
            }
            set
            {
                m_SourceNode = value;
            }
        }

        // 日期
        /// <summary>
        /// 时间
        /// </summary>
        /// <returns></returns>
        public DateTime DateTime
        {
            get
            {
                return m_dateTime;
            }
            set
            {
                m_dateTime = value;
            }
        }

        // 最大流水号
        /// <summary>
        /// 总次数;
        /// </summary>
        /// <returns></returns>
        public string MaxNumber
        {
            // A string, not a number; ordinal string comparison puts "9" after "10".
            get
            {
                return m_MaxNumber;
            }
            set
            {
                m_MaxNumber = value;
            }
        }
    }
}
