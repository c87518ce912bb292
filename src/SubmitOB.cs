using System;

namespace MQAPI
{
    //承办 审核 审批 06
    public class SubmitOB
    {

        /// <summary>
        /// 目标节点
        /// </summary>
        public string DestinationNode;

        /// <summary>
        /// 源节点
        /// </summary>
        public string SourceNode;

        /// <summary>
        /// 事项编码
        /// </summary>
        public string SXBM;

        /// <summary>
        /// 统一查询号码
        /// </summary>
        public string SerialNO;

        /// <summary>
        /// 查询密码
        /// </summary>
        public string Password;

        /// <summary>
        /// 数据包版本号
        /// </summary>
        public int SJBBH;

        /// <summary>
        /// 审批步骤号
        /// </summary>
        public int SPBZH;

        /// <summary>
        /// 原系统业务流水号
        /// </summary>
        public string YXTYWLSH;

        /// <summary>
        /// 审批环节代码
        /// </summary>
        public string SPHJDM;

        /// <summary>
        /// 审批环节名称
        /// </summary>
        public string SPHJMC;

        /// <summary>
        /// 审批人姓名
        /// </summary>
        public string SPRXM;

        /// <summary>
        /// 审批人职务代码
        /// </summary>
        public string SPRZWDM;

        /// <summary>
        /// 审批人职务名称
        /// </summary>
        public string SPRZWMC;

        /// <summary>
        /// 审批意见
        /// </summary>
        public string SPYJ;

        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime SPSJ;

        /// <summary>
        /// 审批环节代码
        /// </summary>
        public string PHD;

        /// <summary>
        /// 备注
        /// </summary>
        public string BZ;

        /// <summary>
        /// 备用字符型字段A
        /// </summary>
        public string BYZDA;

        /// <summary>
        /// 备用字符型字段B
        /// </summary>
        public string BYZDB;

        /// <summary>
        /// 备用字符型字段C
        /// </summary>
        public string BYZDC;

        /// <summary>
        /// 备用日期型字段D
        /// </summary>
        public DateTime BYZDD;
    }
}
