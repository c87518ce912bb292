using System;

namespace MQAPI
{
    //办结 07
    public partial class CompleteOB
    {
    }
}
