/*
 * Holds one record as a flat set of fields: the routing and case header shared with the sibling
 * record classes, followed by the fields its own comments list, namely a kind and kind name, a
 * start date, an approver with two phone numbers, a verification opinion, descriptive text, an int
 * and its accompanying text, PHD and remarks. Every property reads and writes its private field
 * directly, so nothing is checked, trimmed or defaulted. The object has no behaviour of its own,
 * and whatever fills it decides whether the record is consistent.
 */
using System;

namespace MQAPI
{
    //特别程序启动 38
    /// <summary>
    /// [Serializable] lets a formatter write every field, private ones included, by field name and
    /// type; renaming, retyping or removing an m_ field changes that serialized shape even when no
    /// property changes.
    /// </summary>
    [Serializable]
    public class BlockOB
    {
        /// <summary>
        /// BlockOB, CompleteOB, SupplyOB, ResumeOB and WSSB open with these same nine header fields
        /// of the same types; SubmitOB adds a step number and WorkRuslInfo has no type numbers.
        /// </summary>
        private string m_SourceNode; //节点标识
        private string m_DestinationNode; //目的节点标识:目的节点标识
        private string m_SXBM; //事项编码
        private string m_SerialNO; //预留字段 业务流水号
        /// <summary>
        /// Kept as an ordinary string like the rest, so it is stored and serialized with the record
        /// exactly as given.
        /// </summary>
        private string m_Password; //密码
        /// <summary>
        /// An int rather than a string, so a record whose version is never set carries 0.
        /// </summary>
        private int m_SJBBH; //业务数据版本号
        private string m_SPSXBH; //审批事项类型号
        private string m_SPSXZXBH; //审批事项子项类型号
        private string m_YXTYWLSH; //预留字段 全国统一业务流水号
        /// <summary>
        /// A plain int with no counter behind it; the caller assigns it, and an unset record reads
        /// 0.
        /// </summary>
        private int m_XH; //序号
        private string m_TBCXZL; //退办查询种类
        private string m_TBCXZLMC; //退办查询种类名称
        /// <summary>
        /// DateTime is a value type and cannot be null; if never set it holds DateTime.MinValue,
        /// which is what a reader sees when no date was given.
        /// </summary>
        private DateTime m_TBCXKSRQ; //退办查询开始日期
        private string m_TBCXPZR; //退办查询批准人
        /// <summary>
        /// Phone numbers are kept as text, so leading zeros, separators and prefixes survive
        /// unchanged.
        /// </summary>
        private string m_TBCXPZRDH; //退办查询批准人电话号码
        private string m_TBCXPZRSJ; //退办查询批准人手机号
        private string m_TBCXQDLYHYJ; //退办查询清单流验核意见
        private string m_SQNR; //查询退办原因具体描述、提供的查询清单信息
        /// <summary>
        /// An int; unset it reads 0, which the class cannot tell apart from an explicit 0.
        /// </summary>
        private int m_TBCXSX; //退办程序
        private string m_TBCXSXDW; //退办程序委托书说明
        /// <summary>
        /// PHD appears with the same name and type in every record class here except WorkRuslInfo
        /// and WSSB.
        /// </summary>
        private string m_PHD; //批号点－审批系统生成
        private string m_BZ; //备注
        /// <summary>
        /// The four spare fields BYZDA to BYZDD close every record class here with the same names
        /// and types; only BYZDD is a DateTime, so when unused it reads DateTime.MinValue while the
        /// three strings read null.
        /// </summary>
        private string m_BYZDA; //20111201新增 首先用处为存退件原因
        private string m_BYZDB; //备用字段
        private string m_BYZDC; //备用字段
        private DateTime m_BYZDD; //20111201新增

        /// <summary>
        /// Each property is a direct get/set over its m_ field with no validation, so null, empty
        /// or out-of-range values are accepted and read back unchanged.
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
        /// 特别程序种类
        /// </summary>
        public string TBCXZL
        {
            get
            {
                return m_TBCXZL;
            }
            set
            {
                m_TBCXZL = value;
            }
        }
        /// <summary>
        /// 特别程序种类名称
        /// </summary>
        public string TBCXZLMC
        {
            get
            {
                return m_TBCXZLMC;
            }
            set
            {
                m_TBCXZLMC = value;
            }
        }
        /// <summary>
        /// 特别程序开始日期
        /// </summary>
        public DateTime TBCXKSRQ
        {
            set
            {
                m_TBCXKSRQ = value;
            }
            get
            {
                return m_TBCXKSRQ;
            }
        }
        /// <summary>
        /// 特别程序批准人
        /// </summary>
        public string TBCXPZR
        {
            set
            {
                m_TBCXPZR = value;
            }
            get
            {
                return m_TBCXPZR;
            }
        }
        /// <summary>
        /// 特别程序批准人电话
        /// </summary>
        public string TBCXPZRDH
        {
            set
            {
                m_TBCXPZRDH = value;
            }
            get
            {
                return m_TBCXPZRDH;
            }
        }
        /// <summary>
        /// 特别程序批准人手机
        /// </summary>
        public string TBCXPZRSJ
        {
            set
            {
                m_TBCXPZRSJ = value;
            }
            get
            {
                return m_TBCXPZRSJ;
            }
        }
        /// <summary>
        /// 特别程序启动理由或依据
        /// </summary>
        public string TBCXQDLYHYJ
        {
            get
            {
                return m_TBCXQDLYHYJ;
            }
            set
            {
                m_TBCXQDLYHYJ = value;
            }
        }
        /// <summary>
        /// /申请内容
        /// </summary>
        public string SQNR
        {
            set
            {
                m_SQNR = value;
            }
            get
            {
                return m_SQNR;
            }
        }
        /// <summary>
        /// 特别程序顺序
        /// </summary>
        public int TBCXSX
        {
            set
            {
                m_TBCXSX = value;
            }
            get
            {
                return m_TBCXSX;
            }
        }
        /// <summary>
        /// 特别程序顺序单位
        /// </summary>
        public string TBCXSXDW
        {
            set
            {
                m_TBCXSXDW = value;
            }
            get
            {
                return m_TBCXSXDW;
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
