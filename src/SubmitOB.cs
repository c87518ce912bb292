/*
 * Holds the record of one approval step: the shared header plus a step number, the step's code and
 * name, the approver's name and position code and name, the opinion text, the approval time and
 * PHD. Like the other record classes it has no logic, and each property stores or returns its
 * field as is, so an unset step number reads 0 and an unset time reads DateTime.MinValue. The
 * [Serializable] mark makes the private fields the serialized form.
 */
using System;

namespace MQAPI
{
    //承办 审核 审批 06
    /// <summary>
    /// Because a formatter records fields by name, the extra m_SPBZH makes this layout differ from
    /// BlockOB's even where the shared fields match.
    /// </summary>
    [Serializable]
    public class SubmitOB
    {
        /// <summary>
        /// The header matches BlockOB's field for field, except that m_SPBZH sits between the
        /// version and the type numbers.
        /// </summary>
        private string m_SourceNode; //节点标识
        private string m_DestinationNode; //目的节点标识:目的节点标识
        private string m_SXBM; //事项编码
        private string m_SerialNO; //预留字段 业务流水号
        private string m_Password; //密码
        /// <summary>
        /// Both the version and the step number are ints; when unset, each reads 0, the same as an
        /// explicit 0.
        /// </summary>
        private int m_SJBBH; //业务数据版本号
        private int m_SPBZH; //审批步骤号
        private string m_SPSXBH; //审批事项类型号
        private string m_SPSXZXBH; //审批事项子项类型号
        private string m_YXTYWLSH; //预留字段 全国统一业务流水号
        /// <summary>
        /// The step and the position each come as a code plus a name, and nothing here checks that
        /// the pair agrees.
        /// </summary>
        private string m_SPHJDM; //审批环节代码
        private string m_SPHJMC; //审批环节名称
        /// <summary>
        /// Only the approver's name is kept, with no identifier beside it, so two approvers who
        /// share a name cannot be told apart from this record.
        /// </summary>
        private string m_SPRXM; //审批人姓名
        private string m_SPRZWDM; //审批人职务代码
        private string m_SPRZWMC; //审批人职务名称
        private string m_SPYJ; //审批意见(相当于退件原因)
        /// <summary>
        /// Assignment keeps whatever Kind the caller's DateTime has; no time-zone conversion
        /// happens here.
        /// </summary>
        private DateTime m_SPSJ; //审批时间
        private string m_PHD; //批号点－审批系统生成
        private string m_BZ; //备注
        private string m_BYZDA; //20111201新增 首先用处为存退件原因
        private string m_BYZDB; //备用字段
        private string m_BYZDC; //备用字段
        private DateTime m_BYZDD; //20111201新增

        /// <summary>
        /// All properties are plain pass-throughs; whether get or set comes first varies between
        /// them and has no effect.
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
        /// <summary>
        /// The step number is set by the caller; nothing here increments it or checks it against
        /// earlier steps.
        /// 审批步骤号
        /// </summary>
        public int SPBZH
        {
            get
            {
                return m_SPBZH;
            }
            set
            {
                m_SPBZH = value;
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
        /// 审批环节代码
        /// </summary>
        public string SPHJDM
        {
            get
            {
                return m_SPHJDM;
            }
            set
            {
                m_SPHJDM = value;
            }
        }
        /// <summary>
        /// 审批环节名称
        /// </summary>
        public string SPHJMC
        {
            get
            {
                return m_SPHJMC;
            }
            set
            {
                m_SPHJMC = value;
            }
        }
        /// <summary>
        /// 审批人姓名
        /// </summary>
        public string SPRXM
        {
            get
            {
                return m_SPRXM;
            }
            set
            {
                m_SPRXM = value;
            }
        }
        /// <summary>
        /// 审批人职务代码
        /// </summary>
        public string SPRZWDM
        {
            get
            {
                return m_SPRZWDM;
            }
            set
            {
                m_SPRZWDM = value;
            }
        }
        /// <summary>
        /// 审批人职务名称
        /// </summary>
        public string SPRZWMC
        {
            get
            {
                return m_SPRZWMC;
            }
            set
            {
                m_SPRZWMC = value;
            }
        }
        /// <summary>
        /// 审批意见
        /// </summary>
        public string SPYJ
        {
            set
            {
                m_SPYJ = value;
            }
            get
            {
                return m_SPYJ;
            }
        }
        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime SPSJ
        {
            set
            {
                m_SPSJ = value;
            }
            get
            {
                return m_SPSJ;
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
        /// The spare strings default to null and BYZDD to DateTime.MinValue.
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
