/*
 * Holds a work-result record. It has node and serial header fields, then the certificate or
 * approval number, name and validity, the applying company's name and address, its legal
 * representative, and the issuing body's code, name and type. It also has the issue time, the
 * result details, the certifying unit, a byte array and remarks. Its item code, password and
 * version are public fields in WorkRuslInfo.cs, and unlike the other record classes it has no type
 * numbers. Every property passes straight through to its field, and [Serializable] makes those
 * fields the serialized form.
 */
using System;

namespace MQAPI
{
    [Serializable]
    public partial class WorkRuslInfo
    {
        /// <summary>
        /// Only four of the nine shared header fields are properties here: both nodes and the two
        /// serial numbers.
        /// </summary>
        private string m_SourceNode; //节点标识
        private string m_DestinationNode; //目的节点标识:目的节点标识
        private string m_SerialNO; //预留字段 业务流水号
        private string m_YXTYWLSH; //预留字段 全国统一业务流水号
        private string m_ZJHPWBH; //资金或物品编号
        private string m_ZJHPWMC; //资金或物品名称
        /// <summary>
        /// Validity is text, so its format is whatever the caller supplies.
        /// </summary>
        private string m_ZJHPWYXQX; //资金或物品有效期限
        /// <summary>
        /// Company name, address and legal representative are separate free-text fields with no
        /// length limits in this class.
        /// </summary>
        private string m_SQQYMC; //申请企业名称
        private string m_SQQYDZ; //申请企业地址
        private string m_FDDBR; //法定代表人
        /// <summary>
        /// The issuing body's code and name are independent strings; nothing checks one against the
        /// other.
        /// </summary>
        private string m_FFJGZZJGDM; //发放机构组织机构代码
        private string m_FFJGJGMC; //发放机构（国资机构）名称
        /// <summary>
        /// A DateTime cannot be null, so when nothing was issued this reads DateTime.MinValue
        /// unless the caller sets something else.
        /// </summary>
        private DateTime m_FFSJ; //发放时间(若发放）
        /// <summary>
        /// The codes listed in the comment run from 1 to 5, but the field accepts any int; an unset
        /// record carries 0, which is not one of them.
        /// </summary>
        private int m_FFJGLX; //发放机构类型(1 政府授权投资机构、2财政预算内资金、3 扶贫款、4 国债资金、5 其他政府授权文件发文机构）
        private string m_JGJTNR; //监管具体内容
        private string m_FZDW; //发证单位
        /// <summary>
        /// Null until set; the array is stored by reference, not copied.
        /// </summary>
        private byte[] m_ZZST; //身份证字图
        private string m_BZ; //备注
        private string m_BYZDA; //20111201新增 首先用处为存退件原因
        private string m_BYZDB; //备用字段
        private string m_BYZDC; //备用字段
        private DateTime m_BYZDD; //20111201新增

        /// <summary>
        /// Properties hold no logic, so the defaults are the field defaults: null strings, 0 for
        /// FFJGLX and DateTime.MinValue for the two dates.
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
        /// 证件/批文编号
        /// </summary>
        public string ZJHPWBH
        {
            get
            {
                return m_ZJHPWBH;
            }
            set
            {
                m_ZJHPWBH = value;
            }
        }
        /// <summary>
        /// 证件/批文名称
        /// </summary>
        public string ZJHPWMC
        {
            get
            {
                return m_ZJHPWMC;
            }
            set
            {
                m_ZJHPWMC = value;
            }
        }
        /// <summary>
        /// 证件/批文有效期限
        /// </summary>
        public string ZJHPWYXQX
        {
            get
            {
                return m_ZJHPWYXQX;
            }
            set
            {
                m_ZJHPWYXQX = value;
            }
        }
        /// <summary>
        /// 申请企业名称
        /// </summary>
        public string SQQYMC
        {
            get
            {
                return m_SQQYMC;
            }
            set
            {
                m_SQQYMC = value;
            }
        }
        /// <summary>
        /// 申请企业地址
        /// </summary>
        public string SQQYDZ
        {
            get
            {
                return m_SQQYDZ;
            }
            set
            {
                m_SQQYDZ = value;
            }
        }
        /// <summary>
        /// 法定代表人
        /// </summary>
        public string FDDBR
        {
            get
            {
                return m_FDDBR;
            }
            set
            {
                m_FDDBR = value;
            }
        }
        /// <summary>
        /// 发放机关组织机构代码
        /// </summary>
        public string FFJGZZJGDM
        {
            get
            {
                return m_FFJGZZJGDM;
            }
            set
            {
                m_FFJGZZJGDM = value;
            }
        }
        /// <summary>
        /// 发放机关名称
        /// </summary>
        public string FFJGJGMC
        {
            get
            {
                return m_FFJGJGMC;
            }
            set
            {
                m_FFJGJGMC = value;
            }
        }
        /// <summary>
        /// 发放时间
        /// </summary>
        public DateTime FFSJ
        {
            set
            {
                m_FFSJ = value;
            }
            get
            {
                return m_FFSJ;
            }
        }
        /// <summary>
        /// No range check: assigning 6 or -1 is stored and read back as is.
        /// 发放机关类型
        /// </summary>
        public int FFJGLX
        {
            set
            {
                m_FFJGLX = value;
            }
            get
            {
                return m_FFJGLX;
            }
        }
        /// <summary>
        /// 结果具体内容
        /// </summary>
        public string JGJTNR
        {
            get
            {
                return m_JGJTNR;
            }
            set
            {
                m_JGJTNR = value;
            }
        }
        /// <summary>
        /// 发证/盖章单位
        /// </summary>
        public string FZDW
        {
            get
            {
                return m_FZDW;
            }
            set
            {
                m_FZDW = value;
            }
        }
        /// <summary>
        /// The getter returns the stored array itself, so a caller that edits it edits this record.
        /// 证照扫描件
        /// </summary>
        public byte[] ZZST
        {
            set
            {
                m_ZZST = value;
            }
            get
            {
                return m_ZZST;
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
