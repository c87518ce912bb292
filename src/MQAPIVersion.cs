using System;

namespace MQAPI
{
    /// <summary>
    /// 记录用户当前使用的是新版 还是老版本
    /// </summary>
    public class MQAPIVersion
    {
        /// <summary>
        /// 当前节点 
        /// </summary>
        /// <returns></returns>
        public String SourceNode;
        /// <summary>
        /// 版本号
        /// </summary>
        public String Version;
        /// <summary>
        /// 框架类型
        /// </summary>
        public String Type;
        /// <summary>
        /// 时间
        /// </summary>
        /// <returns></returns>
        public DateTime DateTime;
    }
}
