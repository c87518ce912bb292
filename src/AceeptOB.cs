/*
 * Holds one acceptance record as plain fields behind get/set properties: the routing and case
 * header, the prescribed time limit and fee, the project and applicant with contact details, the
 * accepting body and its handler, the acceptance time, flags and lists, PHD and four spare fields.
 * Accept either copies its arguments into a new instance or takes one from the caller, checks it
 * with CheckIn and AccptCheck, and sends it as the message object. FormAccept instead copies the
 * same values into message properties. Nothing here validates a value, so every limit lives in
 * those checks.
 */
using System;

namespace MQAPI
{
	//受理 03
	[Serializable()]
	public class AceeptOB
	{
		#region Create By Codesmith
        /// <summary>
        /// CheckIn requires the source node and caps it at 15 characters; the class itself accepts
        /// any value.
        /// </summary>
        private string m_SourceNode;
        private string m_DestinationNode;
        /// <summary>
        /// Accept passes SXBM into CheckIn's item-code slot, where it is required and capped at 18
        /// characters.
        /// </summary>
        private string m_SXBM;
        private string m_SerialNO;
        /// <summary>
        /// CheckIn requires the password and caps it at 16 characters; it is stored and sent as the
        /// plain string given.
        /// </summary>
        private string m_Password;
        /// <summary>
        /// An int, so an unset version reads 0, and no check on the send paths rejects 0.
        /// </summary>
        private int m_SJBBH;
        /// <summary>
        /// FormAccept(AceeptOB) checks SPSXBH in CheckIn's item-code slot instead of SXBM. The
        /// field overload of Accept has no parameter for it, so records built there carry null.
        /// </summary>
        private string m_SPSXBH;
        private string m_SPSXZXBH;
        private string m_YXTYWLSH;
        private string m_SPSXMC;
        /// <summary>
        /// AccptCheck rejects exactly 0 and lets negative values pass. FormAccept's field overload
        /// takes this limit as a decimal and truncates it, so 12.7 becomes 12.
        /// </summary>
        private int m_GDBLSX;
        /// <summary>
        /// AccptCheck requires this unit and limits it to a single character, as it does for SLYF
        /// and TJFS.
        /// </summary>
        private string m_GDBLSXDW;
        private string m_GDSF;
        /// <summary>
        /// AccptCheck requires the project name and caps it at 400 characters.
        /// </summary>
        private string m_XMMC;
        private string m_FLGDGXD;
        private string m_FSYWGXD;
        private string m_SQDWHSQRXM;
        private string m_SQDWJBRXM;
        /// <summary>
        /// AccptCheck needs either this phone or SQDWJBRSJ to be non-empty, and length-checks only
        /// the ones present: 40 characters here and 30 for the mobile. For example, a null phone
        /// with an 11-digit mobile passes.
        /// </summary>
        private string m_SQDWLXDH;
        private string m_SQDWJBRSJ;
        /// <summary>
        /// No send path checks this field, and the same holds for SLDWCBRGH, SLJTDD, BSLYY and PHD,
        /// so each is sent as given, null included.
        /// </summary>
        private string m_SQDWJBRYJ;
        /// <summary>
        /// AccptCheck requires the accepting body's code and caps it at 24 characters.
        /// </summary>
        private string m_SLJGZZJGDM;
        private string m_SLJGMC;
        private string m_SLDWCBRXM;
        private string m_SLDWCBRGH;
        private string m_SLJTDD;
        /// <summary>
        /// A DateTime, so an unset value is DateTime.MinValue. AccptCheck treats any value in year
        /// 1 as missing.
        /// </summary>
        private System.DateTime m_SLSJ;
        private string m_HZBH;
        /// <summary>
        /// AccptCheck requires the material list but sets no length limit on it.
        /// </summary>
        private string m_SLZLQD;
        private string m_SLYF;
        private string m_BSLYY;
        private string m_TJFS;
        private string m_PHD;
        private string m_BZ;
        /// <summary>
        /// When BYZDA is null or empty, Accept fills it with a serial line from getMaxNumber. The
        /// object overload writes that line into the caller's own instance.
        /// </summary>
        private string m_BYZDA;
        private string m_BYZDB;
        private string m_BYZDC;
        /// <summary>
        /// The only spare DateTime. It reads DateTime.MinValue when unset, and no check looks at
        /// it.
        /// </summary>
        private System.DateTime m_BYZDD;
		#endregion


		#region Define Public Properties

        /// <summary>
        /// 源节点
        /// </summary>
        public string SourceNode
        {
            get { return m_SourceNode; }
            set { m_SourceNode = value; }
        }       	

		/// <summary>
		/// 目标节点
		/// </summary>
		public string DestinationNode
		{
            get { return m_DestinationNode; }
            set { m_DestinationNode = value; }
		}
		
        /// <summary>
        /// 事项编码
        /// </summary>
        public string SXBM
        {
            get { return m_SXBM; }
            set { m_SXBM = value; }
        }
        
        /// <summary>
        /// 统一查询号码
        /// </summary>
        public string SerialNO
		{
            get { return m_SerialNO; }
            set { m_SerialNO = value; }
		}

        /// <summary>
        /// 查询密码
        /// </summary>
        public string Password
		{
            get { return m_Password; }
            set { m_Password = value; }
		}

        /// <summary>
        /// 数据包版本号
        /// </summary>
        public int SJBBH
		{
            get { return m_SJBBH; }
            set { m_SJBBH = value; }
		}
	
        /// <summary>
        /// 审批事项编号
        /// </summary>
        public string SPSXBH
		{
            get { return m_SPSXBH; }
            set { m_SPSXBH = value; }
		}

        /// <summary>
        /// 审批事项子项编号
        /// </summary>
        public string SPSXZXBH
		{
            get { return m_SPSXZXBH; }
            set { m_SPSXZXBH = value; }
		}

        /// <summary>
        /// 原系统业务流水号
        /// </summary>
        public string YXTYWLSH
		{
            get { return m_YXTYWLSH; }
            set { m_YXTYWLSH = value; }
		}

        /// <summary>
        /// 审批事项名称
        /// </summary>
        public string SPSXMC
		{
            get { return m_SPSXMC; }
            set { m_SPSXMC = value; }
		}

        /// <summary>
        /// 法律规定办理时限
        /// </summary>
        public int GDBLSX
		{
            get { return m_GDBLSX; }
            set { m_GDBLSX = value; }
		}

        /// <summary>
        /// 规定办理地限做 单位
        /// </summary>
        public string GDBLSXDW
		{
            get { return m_GDBLSXDW; }
            set { m_GDBLSXDW = value; }
		}

        /// <summary>
        /// 规定收费
        /// </summary>
        public string GDSF
		{
            get { return m_GDSF; }
            set { m_GDSF = value; }
		}

        /// <summary>
        /// 项目名称
        /// </summary>
        public string XMMC
		{
            get { return m_XMMC; }
            set { m_XMMC = value; }
		}

        /// <summary>
        /// 法律规定管辖地
        /// </summary>
        public string FLGDGXD
		{
            get { return m_FLGDGXD; }
            set { m_FLGDGXD = value; }
		}

        /// <summary>
        /// 发生业务管辖地
        /// </summary>
        public string FSYWGXD
		{
            get { return m_FSYWGXD; }
            set { m_FSYWGXD = value; }
		}

        /// <summary>
        /// 申请单位或申请人姓名
        /// </summary>
        public string SQDWHSQRXM
		{
            get { return m_SQDWHSQRXM; }
            set { m_SQDWHSQRXM = value; }
		}

        /// <summary>
        /// 申请单位经办人姓名
        /// </summary>
        public string SQDWJBRXM
		{
            get { return m_SQDWJBRXM; }
            set { m_SQDWJBRXM = value; }
		}

        /// <summary>
        /// 申请单位联系电话
        /// </summary>
        public string SQDWLXDH
		{
            get { return m_SQDWLXDH; }
            set { m_SQDWLXDH = value; }
		}

        /// <summary>
        ///  申请单位经办人手机
        /// </summary>
        public string SQDWJBRSJ
		{
            get { return m_SQDWJBRSJ; }
            set { m_SQDWJBRSJ = value; }
		}

        /// <summary>
        /// 申请单位经办人邮箱
        /// </summary>
        public string SQDWJBRYJ
		{
            get { return m_SQDWJBRYJ; }
            set { m_SQDWJBRYJ = value; }
		}

        /// <summary>
        /// 受理机关组织机构代码
        /// </summary>
        public string SLJGZZJGDM
		{
            get { return m_SLJGZZJGDM; }
            set { m_SLJGZZJGDM = value; }
		}

        /// <summary>
        /// 受理机关名称
        /// </summary>
        public string SLJGMC
		{
            get { return m_SLJGMC; }
            set { m_SLJGMC = value; }
		}

        /// <summary>
        /// 受理单位办理人姓名
        /// </summary>
        public string SLDWCBRXM
		{
            get { return m_SLDWCBRXM; }
            set { m_SLDWCBRXM = value; }
		}

        /// <summary>
        ///  受理单位办理人工号
        /// </summary>
        public string SLDWCBRGH
		{
            get { return m_SLDWCBRGH; }
            set { m_SLDWCBRGH = value; }
		}

        /// <summary>
        /// 受理具体地点
        /// </summary>
        public string SLJTDD
		{
            get { return m_SLJTDD; }
            set { m_SLJTDD = value; }
		}

        /// <summary>
        ///  受理时间
        /// </summary>
        public System.DateTime SLSJ
        {
            get { return m_SLSJ; }
            set { m_SLSJ = value; }
        }

        /// <summary>
        /// 回执编号
        /// </summary>
        public string HZBH
        {
            get { return m_HZBH; }
            set { m_HZBH = value; }
        }

        /// <summary>
        /// 受理资料清单
        /// </summary>
        public string SLZLQD
		{
            get { return m_SLZLQD; }
            set { m_SLZLQD = value; }
		}

        /// <summary>
        ///  受理与否
        /// </summary>
        public string SLYF
		{
            get { return m_SLYF; }
            set { m_SLYF = value; }
		}

        /// <summary>
        /// 不受理原因
        /// </summary>
        public string BSLYY
		{
            get { return m_BSLYY; }
            set { m_BSLYY = value; }
		}

        /// <summary>
        ///  提交方式
        /// </summary>
        public string TJFS
		{
            get { return m_TJFS; }
            set { m_TJFS = value; }
		}

        /// <summary>
        /// 审批环节代码
        /// </summary>
        public string PHD
		{
            get { return m_PHD; }
            set { m_PHD = value; }
		}

        /// <summary>
        /// 备注
        /// </summary>
        public string BZ
		{
            get { return m_BZ; }
            set { m_BZ = value; }
		}

        /// <summary>
        /// 备用字符型字段A
        /// </summary>
        public string BYZDA
		{
            get { return m_BYZDA; }
            set { m_BYZDA = value; }
		}

        /// <summary>
        /// 备用字符型字段B
        /// </summary>
        public string BYZDB
		{
            get { return m_BYZDB; }
            set { m_BYZDB = value; }
		}

        /// <summary>
        /// 备用字符型字段C
        /// </summary>
        public string BYZDC
		{
            get { return m_BYZDC; }
            set { m_BYZDC = value; }
		}

        /// <summary>
        /// 备用日期型字段D
        /// </summary>
        public System.DateTime BYZDD
        {
            get { return m_BYZDD; }
            set { m_BYZDD = value; }
        }	
		#endregion
	}
}
