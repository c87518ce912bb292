/*
 * Holds the record of a request for more documents: the shared header, who sent the notice, its
 * reason, the list of requested materials, the notice time and PHD. Properties are plain
 * pass-throughs to private fields, so an unset time reads DateTime.MinValue and unset text reads
 * null. Its header and spare fields match BlockOB's names and types exactly, and [Serializable]
 * makes the fields the serialized form.
 */
using System;

namespace MQAPI
{
    //补交告知 35
    /// <summary>
    /// Because serialization goes by field, renaming any m_ field changes the written layout even
    /// though the public property names stay the same.
    /// </summary>
    [Serializable]
    public class SupplyOB
    {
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
        /// The sender is kept only as a string, with no code or identifier beside it.
        /// </summary>
        private string m_BJGZFCR; //补件告知发出人
        private string m_BJGZYY; //补件告知原因
        /// <summary>
        /// The list of materials is one string, not a collection, so its items and separators are
        /// whatever the caller puts in.
        /// </summary>
        private string m_BJCLGZQD; //补件材料告知清单
        /// <summary>
        /// When unset this is DateTime.MinValue; the class does not stamp the current time itself.
        /// </summary>
        private DateTime m_BJGZSJ; //补件告知时间
        /// <summary>
        /// PHD appears with the same name and type in BlockOB, CompleteOB, SubmitOB and ResumeOB,
        /// so one value can be copied across them.
        /// </summary>
        private string m_PHD; //批号点－审批系统生成
        private string m_BZ; //备注
        private string m_BYZDA; //20111201新增 首先用处为存退件原因
        private string m_BYZDB; //备用字段
        private string m_BYZDC; //备用字段
        private DateTime m_BYZDD; //20111201新增

        /// <summary>
        /// No property has validation, so empty and null strings are both accepted and kept
        /// distinct.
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
        /// 补交告知发出人
        /// </summary>
        public string BJGZFCR
        {
            get
            {
                return m_BJGZFCR;
            }
            set
            {
                m_BJGZFCR = value;
            }
        }
        /// <summary>
        /// 补交告知原因
        /// </summary>
        public string BJGZYY
        {
            get
            {
                return m_BJGZYY;
            }
            set
            {
                m_BJGZYY = value;
            }
        }
        /// <summary>
        /// There is no length limit or splitting; the text is returned exactly as set, line breaks
        /// included.
        /// 补交材料告知清单
        /// </summary>
        public string BJCLGZQD
        {
            get
            {
                return m_BJCLGZQD;
            }
            set
            {
                m_BJCLGZQD = value;
            }
        }
        /// <summary>
        /// 补交告知时间
        /// </summary>
        public DateTime BJGZSJ
        {
            set
            {
                m_BJGZSJ = value;
            }
            get
            {
                return m_BJGZSJ;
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
