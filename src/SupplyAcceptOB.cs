using System;

namespace MQAPI
{
    //补交受理 37
    public partial class SupplyAcceptOB
    {
    }
}
