using System;

namespace MQAPI
{
    //受理 03
    public partial class AceeptOB
    {
    }
}
