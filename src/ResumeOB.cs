using System;

namespace MQAPI
{
    //特别程序办结 39
    public class ResumeOB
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
        /// 序号
        /// </summary>
        public int XH;

        /// <summary>
        /// 原系统业务流水号
        /// </summary>
        public string YXTYWLSH;

        /// <summary>
        /// 特别程序结果
        /// </summary>
        public string TBCXJG;

        /// <summary>
        /// 结果产生日期
        /// </summary>
        public DateTime JGCSRQ;

        /// <summary>
        /// 特别程序结束日期
        /// </summary>
        public DateTime TBCXJSRQ;

        /// <summary>
        /// 特别程序收费金额
        /// </summary>
        public string TBCXSFJE;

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
