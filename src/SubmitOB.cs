using System;

namespace MQAPI
{
    //承办 审核 审批 06
    public partial class SubmitOB
    {
    }
}
