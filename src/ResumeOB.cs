using System;

namespace MQAPI
{
    //特别程序办结 39
    public partial class ResumeOB
    {
    }
}
