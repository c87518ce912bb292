using System;

namespace MQAPI
{
    /// <summary>
    /// 核心数据流量总计
    /// </summary>
    public partial class MQAPIDateNumber
    {
    }
}
