using System;

namespace MQAPI
{
    //办事结果信息 41
    public class WorkRuslInfo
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
        /// 证件/批文编号
        /// </summary>
        public string ZJHPWBH;

        /// <summary>
        /// 证件/批文名称
        /// </summary>
        public string ZJHPWMC;

        /// <summary>
        /// 证件/批文有效期限
        /// </summary>
        public string ZJHPWYXQX;

        /// <summary>
        /// 申请企业名称
        /// </summary>
        public string SQQYMC;

        /// <summary>
        /// 申请企业地址
        /// </summary>
        public string SQQYDZ;

        /// <summary>
        /// 法定代表人
        /// </summary>
        public string FDDBR;

        /// <summary>
        /// 发放机关组织机构代码
        /// </summary>
        public string FFJGZZJGDM;

        /// <summary>
        /// 发放机关名称
        /// </summary>
        public string FFJGJGMC;

        /// <summary>
        /// 发放时间
        /// </summary>
        public DateTime FFSJ;

        /// <summary>
        /// 发放机关类型
        /// </summary>
        public int FFJGLX;

        /// <summary>
        /// 结果具体内容
        /// </summary>
        public string JGJTNR;

        /// <summary>
        /// 发证/盖章单位
        /// </summary>
        public string FZDW;

        /// <summary>
        /// 证照扫描件
        /// </summary>
        public byte[] ZZST;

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
