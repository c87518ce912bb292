using System;

namespace MQAPI
{
    /// <summary>
    /// 核心数据流量总计
    /// </summary>
    public class MQAPIDateNumber
    {
        /// <summary>
        /// 当前节点 
        /// </summary>
        /// <returns></returns>
        public String SourceNode;

        /// <summary>
        /// 总次数;
        /// </summary>
        /// <returns></returns>
        public String MaxNumber;

        /// <summary>
        /// 时间
        /// </summary>
        /// <returns></returns>
        public DateTime DateTime;
    }
}
