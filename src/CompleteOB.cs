/*
 * Holds the record of a finished case: the shared header, then the finishing body, time and
 * outcome, certificate details with an attached file as bytes, and a fee with its unit code.
 * Properties pass straight through to private fields, so the class neither validates nor converts
 * anything; an unset string reads null, the fee reads 0 and the time reads DateTime.MinValue. It
 * is marked [Serializable], so its field layout, attachment bytes included, is what a formatter
 * writes.
 */
using System;

namespace MQAPI
{
    //办结 07
    /// <summary>
    /// Serialization writes the whole ZJFJ array, so the size of a serialized record grows with the
    /// attachment.
    /// </summary>
    [Serializable]
    public class CompleteOB
    {
        /// <summary>
        /// The header is identical to BlockOB's in names and types, but the classes share no base
        /// type, so shared header code has to set each class's properties separately.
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
        /// The finishing body is given both as a code and as a name; nothing ties the two together
        /// or checks one against the other.
        /// </summary>
        private string m_BJJGZZJGDM; //办结机构组织机构代码
        private string m_BJJGMC; //办结机构名称
        /// <summary>
        /// A value type, so an unset finishing time is DateTime.MinValue, not null.
        /// </summary>
        private DateTime m_BJSJ; //办结时间
        private string m_BJJG; //办结结果
        private string m_BLJGMS; //办理结果描述
        private string m_ZFTHYY; //作废或退回原因
        private string m_ZJMC; //证件名称
        private string m_ZJBH; //证件编号
        /// <summary>
        /// Validity is free text rather than a DateTime, so no date format is enforced and an
        /// expiry cannot be computed from it without parsing.
        /// </summary>
        private string m_ZJYXQX; //证件有效期限
        private string m_FZDW; //发证单位
        /// <summary>
        /// A float keeps about seven significant digits: 12345678.9 is stored as 12345679, and 0.1
        /// is held as the nearest binary value, so sums built from this field can drift in the last
        /// digits.
        /// </summary>
        private float m_SFJE; //收费金额
        /// <summary>
        /// The unit code travels separately, and SFJE is never scaled by it here, so the two are
        /// meant to be read together.
        /// </summary>
        private string m_JEDWDM; //金额单位代码
        private string m_PHD; //批号点－审批系统生成
        /// <summary>
        /// Null until set; holds the attachment as raw bytes with no length limit or format check.
        /// </summary>
        private byte[] m_ZJFJ; //证件附件
        private string m_BZ; //备注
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
        /// 办结机关组织机构代码
        /// </summary>
        public string BJJGZZJGDM
        {
            get
            {
                return m_BJJGZZJGDM;
            }
            set
            {
                m_BJJGZZJGDM = value;
            }
        }
        /// <summary>
        /// 办结机关名称
        /// </summary>
        public string BJJGMC
        {
            get
            {
                return m_BJJGMC;
            }
            set
            {
                m_BJJGMC = value;
            }
        }
        /// <summary>
        /// 办结时间
        /// </summary>
        public DateTime BJSJ
        {
            set
            {
                m_BJSJ = value;
            }
            get
            {
                return m_BJSJ;
            }
        }
        /// <summary>
        /// 办结结果
        /// </summary>
        public string BJJG
        {
            set
            {
                m_BJJG = value;
            }
            get
            {
                return m_BJJG;
            }
        }
        /// <summary>
        /// 办理结果描述
        /// </summary>
        public string BLJGMS
        {
            set
            {
                m_BLJGMS = value;
            }
            get
            {
                return m_BLJGMS;
            }
        }
        /// <summary>
        /// 作废退回原因
        /// </summary>
        public string ZFTHYY
        {
            get
            {
                return m_ZFTHYY;
            }
            set
            {
                m_ZFTHYY = value;
            }
        }
        /// <summary>
        /// 证件名称
        /// </summary>
        public string ZJMC
        {
            get
            {
                return m_ZJMC;
            }
            set
            {
                m_ZJMC = value;
            }
        }
        /// <summary>
        /// 证件编号
        /// </summary>
        public string ZJBH
        {
            set
            {
                m_ZJBH = value;
            }
            get
            {
                return m_ZJBH;
            }
        }
        /// <summary>
        /// 证件有效期限
        /// </summary>
        public string ZJYXQX
        {
            get
            {
                return m_ZJYXQX;
            }
            set
            {
                m_ZJYXQX = value;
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
        /// Get and set pass the float through unchanged; any rounding already happened when the
        /// caller's value became a float.
        /// 收费金额
        /// </summary>
        public float SFJE
        {
            set
            {
                m_SFJE = value;
            }
            get
            {
                return m_SFJE;
            }
        }
        /// <summary>
        /// 金额单位代码
        /// </summary>
        public string JEDWDM
        {
            get
            {
                return m_JEDWDM;
            }
            set
            {
                m_JEDWDM = value;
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
        /// The setter stores the caller's array itself and the getter hands back that same array,
        /// so changing its bytes afterwards also changes what this record holds.
        /// </summary>
        public byte[] ZJFJ
        {
            set
            {
                m_ZJFJ = value;
            }
            get
            {
                return m_ZJFJ;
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
