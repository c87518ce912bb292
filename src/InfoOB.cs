using System;

namespace MQAPI
{
    /// <summary>
    /// 日志信息
    /// </summary>
    public class InfoOB
    {
        /// <summary>
        /// 日志内容
        /// </summary>
        public String Info;

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime DateTime;
    }
}
