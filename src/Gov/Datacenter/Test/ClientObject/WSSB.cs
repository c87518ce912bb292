/*
 * Holds an online application record. It has the shared header, the item name, the applicant or
 * applying unit, and the applicant's name, mobile, phone and email. It also has the submission
 * time, the list of submitted materials, a record number and remarks. It lives in the
 * Gov.Datacenter.Test.ClientObject namespace rather than MQAPI, but its header and spare fields
 * have the same names and types as the MQAPI record classes. Properties pass straight through to
 * fields with no checking, and [Serializable] makes those fields the serialized form.
 */
using System;

namespace Gov.Datacenter.Test.ClientObject
{
    /// <summary>
    /// A formatter records the full type name, namespace included, so this is a different type from
    /// any MQAPI class even where the fields match.
    /// </summary>
    [Serializable]
    public class WSSB
    {
        /// <summary>
        /// These are the same nine header fields as BlockOB's, in the same order and with the same
        /// types.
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
        private string m_SPSXMC; //审批事项名称
        /// <summary>
        /// Applicant-or-unit and applicant name are separate fields, and nothing requires either to
        /// be filled.
        /// </summary>
        private string m_SQRHSQDW; //申请人或申请单位
        private string m_SQRXM; //申请人姓名
        /// <summary>
        /// Mobile, phone and email are kept as plain text with no format check, so leading zeros
        /// and symbols survive.
        /// </summary>
        private string m_SQRSJ; //申请人手机
        private string m_SQRDH; //申请人电话
        private string m_SQRYX; //申请人邮箱
        /// <summary>
        /// When unset this reads DateTime.MinValue; nothing here fills in the current time at
        /// submission.
        /// </summary>
        private DateTime m_WSTJSJ; //网上提交申请时间
        /// <summary>
        /// One string holds the whole list of materials, so items and separators are left to the
        /// caller.
        /// </summary>
        private string m_WSTXCLQD; //提交材料清单
        /// <summary>
        /// This class carries HZBH where most MQAPI record classes carry PHD; there is no PHD field
        /// here.
        /// </summary>
        private string m_HZBH; //行政记录编号
        private string m_BZ; //备注
        /// <summary>
        /// The spare fields match those of the MQAPI classes: three strings that read null when
        /// unused and a DateTime that reads DateTime.MinValue.
        /// </summary>
        private string m_BYZDA; //20111201新增 首先用处为存退件原因
        private string m_BYZDB; //备用字段
        private string m_BYZDC; //备用字段
        private DateTime m_BYZDD; //20111201新增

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
        public string SPSXMC
        {
            get
            {
                return m_SPSXMC;
            }
            set
            {
                m_SPSXMC = value;
            }
        }
        public string SQRHSQDW
        {
            get
            {
                return m_SQRHSQDW;
            }
            set
            {
                m_SQRHSQDW = value;
            }
        }
        public string SQRXM
        {
            get
            {
                return m_SQRXM;
            }
            set
            {
                m_SQRXM = value;
            }
        }
        public string SQRSJ
        {
            get
            {
                return m_SQRSJ;
            }
            set
            {
                m_SQRSJ = value;
            }
        }
        public string SQRDH
        {
            get
            {
                return m_SQRDH;
            }
            set
            {
                m_SQRDH = value;
            }
        }
        public string SQRYX
        {
            get
            {
                return m_SQRYX;
            }
            set
            {
                m_SQRYX = value;
            }
        }
        /// <summary>
        /// Get and set pass the DateTime through unchanged, Kind included.
        /// </summary>
        public DateTime WSTJSJ
        {
            get
            {
                return m_WSTJSJ;
            }
            set
            {
                m_WSTJSJ = value;
            }
        }
        public string WSTXCLQD
        {
            set
            {
                m_WSTXCLQD = value;
            }
            get
            {
                return m_WSTXCLQD;
            }
        }
        public string HZBH
        {
            get
            {
                return m_HZBH;
            }
            set
            {
                m_HZBH = value;
            }
        }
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
