using System;

namespace MQAPI
{
    //补交告知 35
    public partial class SupplyOB
    {
    }
}
