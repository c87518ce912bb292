using System;

namespace MQAPI
{
    //办事结果信息 41
    public partial class WorkRuslInfo
    {

        /// <summary>
        /// 事项编码
        /// </summary>
        public string SXBM;

        /// <summary>
        /// 查询密码
        /// </summary>
        public string Password;

        /// <summary>
        /// 数据包版本号
        /// </summary>
        public int SJBBH;
    }
}
