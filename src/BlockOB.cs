using System;

namespace MQAPI
{
    //特别程序启动 38
    public class BlockOB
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
        /// 特别程序种类
        /// </summary>
        public string TBCXZL;

        /// <summary>
        /// 特别程序种类名称
        /// </summary>
        public string TBCXZLMC;

        /// <summary>
        /// 原系统业务流水号
        /// </summary>
        public string YXTYWLSH;

        /// <summary>
        /// 特别程序开始日期
        /// </summary>
        public DateTime TBCXKSRQ;

        /// <summary>
        /// 特别程序批准人
        /// </summary>
        public string TBCXPZR;

        /// <summary>
        /// 特别程序批准人电话
        /// </summary>
        public string TBCXPZRDH;

        /// <summary>
        /// 特别程序批准人手机
        /// </summary>
        public string TBCXPZRSJ;

        /// <summary>
        /// 特别程序启动理由或依据
        /// </summary>
        public string TBCXQDLYHYJ;

        /// <summary>
        /// /申请内容
        /// </summary>
        public string SQNR;

        /// <summary>
        /// 特别程序顺序
        /// </summary>
        public int TBCXSX;

        /// <summary>
        /// 特别程序顺序单位
        /// </summary>
        public string TBCXSXDW;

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
