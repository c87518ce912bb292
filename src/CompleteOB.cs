using System;

namespace MQAPI
{
    //办结 07
    public class CompleteOB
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
        /// 原系统业务流水号
        /// </summary>
        public string YXTYWLSH;

        /// <summary>
        /// 办结机关组织机构代码
        /// </summary>
        public string BJJGZZJGDM;

        /// <summary>
        /// 办结机关名称
        /// </summary>
        public string BJJGMC;

        /// <summary>
        /// 办结时间
        /// </summary>
        public DateTime BJSJ;

        /// <summary>
        /// 办结结果
        /// </summary>
        public string BJJG;

        /// <summary>
        /// 办理结果描述
        /// </summary>
        public string BLJGMS;

        /// <summary>
        /// 作废退回原因
        /// </summary>
        public string ZFTHYY;

        /// <summary>
        /// 证件名称
        /// </summary>
        public string ZJMC;

        /// <summary>
        /// 证件编号
        /// </summary>
        public string ZJBH;

        /// <summary>
        /// 证件有效期限
        /// </summary>
        public string ZJYXQX;

        /// <summary>
        /// 发证/盖章单位
        /// </summary>
        public string FZDW;

        /// <summary>
        /// 审批环节代码
        /// </summary>
        public string PHD;

        /// <summary>
        /// 收费金额
        /// </summary>
        public float SFJE;

        /// <summary>
        /// 金额单位代码
        /// </summary>
        public string JEDWDM;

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
