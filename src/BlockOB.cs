using System;

namespace MQAPI
{
    //特别程序启动 38
    public partial class BlockOB
    {
    }
}
