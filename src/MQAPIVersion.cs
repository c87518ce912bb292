using System;

namespace MQAPI
{
    /// <summary>
    /// 记录用户当前使用的是新版 还是老版本
    /// </summary>
    public partial class MQAPIVersion
    {
    }
}
