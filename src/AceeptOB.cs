using System;

namespace MQAPI
{
    //受理 03
    public class AceeptOB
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
        /// 审批事项编号
        /// </summary>
        public string SPSXBH;

        /// <summary>
        /// 审批事项子项编号
        /// </summary>
        public string SPSXZXBH;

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
        /// 审批事项名称
        /// </summary>
        public string SPSXMC;

        /// <summary>
        /// 法律规定办理时限
        /// </summary>
        public int GDBLSX;

        /// <summary>
        /// 规定办理地限做 单位
        /// </summary>
        public string GDBLSXDW;

        /// <summary>
        /// 规定收费
        /// </summary>
        public string GDSF;

        /// <summary>
        /// 项目名称
        /// </summary>
        public string XMMC;

        /// <summary>
        /// 法律规定管辖地
        /// </summary>
        public string FLGDGXD;

        /// <summary>
        /// 发生业务管辖地
        /// </summary>
        public string FSYWGXD;

        /// <summary>
        /// 申请单位或申请人姓名
        /// </summary>
        public string SQDWHSQRXM;

        /// <summary>
        /// 申请单位经办人姓名
        /// </summary>
        public string SQDWJBRXM;

        /// <summary>
        /// 申请单位联系电话
        /// </summary>
        public string SQDWLXDH;

        /// <summary>
        ///  申请单位经办人手机
        /// </summary>
        public string SQDWJBRSJ;

        /// <summary>
        /// 申请单位经办人邮箱
        /// </summary>
        public string SQDWJBRYJ;

        /// <summary>
        /// 受理机关组织机构代码
        /// </summary>
        public string SLJGZZJGDM;

        /// <summary>
        /// 受理机关名称
        /// </summary>
        public string SLJGMC;

        /// <summary>
        /// 受理单位办理人姓名
        /// </summary>
        public string SLDWCBRXM;

        /// <summary>
        ///  受理单位办理人工号
        /// </summary>
        public string SLDWCBRGH;

        /// <summary>
        /// 受理具体地点
        /// </summary>
        public string SLJTDD;

        /// <summary>
        ///  受理时间
        /// </summary>
        public DateTime SLSJ;

        /// <summary>
        /// 回执编号
        /// </summary>
        public string HZBH;

        /// <summary>
        /// 受理资料清单
        /// </summary>
        public string SLZLQD;

        /// <summary>
        ///  受理与否
        /// </summary>
        public string SLYF;

        /// <summary>
        /// 不受理原因
        /// </summary>
        public string BSLYY;

        /// <summary>
        ///  提交方式
        /// </summary>
        public string TJFS;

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
