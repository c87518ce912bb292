/*
 * Holds a record with a sequence number, a result text, two dates and a fee written as text, plus
 * PHD, behind the shared header. Like its siblings it only stores values: each property reads or
 * writes its field directly, so unset dates read DateTime.MinValue and unset text reads null.
 * [Serializable] makes its private fields the serialized form.
 */
using System;

namespace MQAPI
{
    //特别程序办结 39
    /// <summary>
    /// Field names, not property names, define what a formatter writes, so m_ names need to stay
    /// stable when this class is edited.
    /// </summary>
    [Serializable]
    public class ResumeOB
    {
        /// <summary>
        /// The header is identical to BlockOB's in names, types and order.
        /// </summary>
        private string m_SourceNode; //节点标识
        private string m_DestinationNode; //目的节点标识:目的节点标识
        private string m_SXBM; //事项编码
        private string m_SerialNO; //预留字段 业务流水号
        private string m_Password; //密码
        private int m_SJBBH; //业务数据版本号
        private string m_SPSXBH; //审批事项类型号
        private string m_SPSXZXBH; //审批事项子项类型号
        private string m_YXTYWLSH; //预留字段 全国统一业务流水号
        /// <summary>
        /// XH is an int here too; unset it reads 0, and nothing numbers records automatically.
        /// </summary>
        private int m_XH; //序号
        private string m_TBCXJG; //系统调查结果
        /// <summary>
        /// These are two separate DateTime fields, each DateTime.MinValue when unset, and the class
        /// does not check that one comes before the other.
        /// </summary>
        private DateTime m_JGCSRQ; //结果出示日期
        private DateTime m_TBCXJSRQ; //退办查询截止日期
        /// <summary>
        /// The fee is a string here while CompleteOB keeps its fee as a float, so a value moved
        /// between them must be parsed or formatted; "12.50" stays exactly "12.50" in this field.
        /// </summary>
        private string m_TBCXSFJE; //查询收费金额
        /// <summary>
        /// PHD has the same name and type as in BlockOB, CompleteOB, SubmitOB and SupplyOB.
        /// </summary>
        private string m_PHD; //批号点－审批系统生成
        private string m_BZ; //备注
        /// <summary>
        /// BYZDA to BYZDD repeat the spare slots of every other record class, with BYZDD the only
        /// DateTime.
        /// </summary>
        private string m_BYZDA; //20111201新增 首先用处为存退件原因
        private string m_BYZDB; //备用字段
        private string m_BYZDC; //备用字段
        private DateTime m_BYZDD; //20111201新增

        /// <summary>
        /// 源节点
        /// </summary>
        public string SourceNode
        {
            get
            {
                return m_SourceNode;
            }
            set
            {
                m_SourceNode = value;
            }
        }
        /// <summary>
        /// 目标节点
        /// </summary>
        public string DestinationNode
        {
            get
            {
                return m_DestinationNode;
            }
            set
            {
                m_DestinationNode = value;
            }
        }
        /// <summary>
        /// 事项编码
        /// </summary>
        public string SXBM
        {
            get
            {
                return m_SXBM;
            }
            set
            {
                m_SXBM = value;
            }
        }
        /// <summary>
        /// 统一查询号码
        /// </summary>
        public string SerialNO
        {
            get
            {
                return m_SerialNO;
            }
            set
            {
                m_SerialNO = value;
            }
        }
        /// <summary>
        /// 查询密码
        /// </summary>
        public string Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }
        /// <summary>
        /// 数据包版本号
        /// </summary>
        public int SJBBH
        {
            get
            {
                return m_SJBBH;
            }
            set
            {
                m_SJBBH = value;
            }
        }
        public string SPSXBH
        {
            get
            {
                return m_SPSXBH;
            }
            set
            {
                m_SPSXBH = value;
            }
        }
        public string SPSXZXBH
        {
            get
            {
                return m_SPSXZXBH;
            }
            set
            {
                m_SPSXZXBH = value;
            }
        }
        /// <summary>
        /// 原系统业务流水号
        /// </summary>
        public string YXTYWLSH
        {
            get
            {
                return m_YXTYWLSH;
            }
            set
            {
                m_YXTYWLSH = value;
            }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public int XH
        {
            get
            {
                return m_XH;
            }
            set
            {
                m_XH = value;
            }
        }
        /// <summary>
        /// 特别程序结果
        /// </summary>
        public string TBCXJG
        {
            get
            {
                return m_TBCXJG;
            }
            set
            {
                m_TBCXJG = value;
            }
        }
        /// <summary>
        /// 结果产生日期
        /// </summary>
        public DateTime JGCSRQ
        {
            get
            {
                return m_JGCSRQ;
            }
            set
            {
                m_JGCSRQ = value;
            }
        }
        /// <summary>
        /// 特别程序结束日期
        /// </summary>
        public DateTime TBCXJSRQ
        {
            get
            {
                return m_TBCXJSRQ;
            }
            set
            {
                m_TBCXJSRQ = value;
            }
        }
        /// <summary>
        /// The value is returned exactly as set; no number parsing happens, so non-numeric text is
        /// kept too.
        /// 特别程序收费金额
        /// </summary>
        public string TBCXSFJE
        {
            get
            {
                return m_TBCXSFJE;
            }
            set
            {
                m_TBCXSFJE = value;
            }
        }
        // 批号点
        /// <summary>
        /// 审批环节代码
        /// </summary>
        public string PHD
        {
            set
            {
                m_PHD = value;
            }
            get
            {
                return m_PHD;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string BZ
        {
            get
            {
                return m_BZ;
            }
            set
            {
                m_BZ = value;
            }
        }
        /// <summary>
        /// 备用字符型字段A
        /// </summary>
        public string BYZDA
        {
            set
            {
                m_BYZDA = value;
            }
            get
            {
                return m_BYZDA;
            }
        }
        /// <summary>
        /// 备用字符型字段B
        /// </summary>
        public string BYZDB
        {
            get
            {
                return m_BYZDB;
            }
            set
            {
                m_BYZDB = value;
            }
        }
        /// <summary>
        /// 备用字符型字段C
        /// </summary>
        public string BYZDC
        {
            get
            {
                return m_BYZDC;
            }
            set
            {
                m_BYZDC = value;
            }
        }
        /// <summary>
        /// 备用日期型字段D
        /// </summary>
        public DateTime BYZDD
        {
            get
            {
                return m_BYZDD;
            }
            set
            {
                m_BYZDD = value;
            }
        }
    }
}
