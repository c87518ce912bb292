/*
 * Holds one supplementary-acceptance record: the shared header, the handler's name, the place, the
 * time and the material list, then PHD, remarks and the four spare fields. SupplyAccept builds one
 * from its arguments. SupplyAccept(SupplyAcceptOB) checks the object with CheckIn and
 * SupplyAcceptCheck and sends the object itself. Properties read and write their fields directly,
 * so the class checks nothing.
 */
using System;

namespace MQAPI
{
	//补交受理 37
	[Serializable()]
	public class SupplyAcceptOB
	{
		#region Create By Codesmith
        private string m_SourceNode;
        private string m_DestinationNode;
        private string m_SXBM;
        private string m_SerialNO;
        /// <summary>
        /// CheckIn requires the password and caps it at 16 characters.
        /// </summary>
        private string m_Password;
        private int m_SJBBH;
        /// <summary>
        /// SupplyAccept's field overload has no parameters for SPSXBH or SPSXZXBH, so records it
        /// builds carry null in both.
        /// </summary>
        private string m_SPSXBH;
        private string m_SPSXZXBH;
        private string m_YXTYWLSH;
        /// <summary>
        /// SupplyAcceptCheck requires the handler name and caps it at 60 characters, the place at
        /// 400 and the material list at 2000; the class itself enforces none of these.
        /// </summary>
        private string m_SLDWCBRXM;
        private string m_BJSLJTDD;
        /// <summary>
        /// Unset, this is DateTime.MinValue, and its year 1 makes SupplyAcceptCheck report the time
        /// as empty.
        /// </summary>
        private System.DateTime m_BJSJ;
        private string m_BJCLQD;
        private string m_PHD;
        private string m_BZ;
        /// <summary>
        /// Neither SupplyAccept overload fills this from getMaxNumber, so it is sent exactly as
        /// set, null included.
        /// </summary>
        private string m_BYZDA;
        private string m_BYZDB;
        private string m_BYZDC;
        private System.DateTime m_BYZDD;
		#endregion
		#region Create By Hand

		/// <summary>
		/// Calls object.ToString, which returns the full type name, MQAPI.SupplyAcceptOB, and no
		/// field values.
		/// </summary>
		public override string ToString()
		{
			return base.ToString ();
		}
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
	
        public string SPSXBH
		{
            get { return m_SPSXBH; }
            set { m_SPSXBH = value; }
		}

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
        /// 受理单位办理人姓名
        /// </summary>
        public string SLDWCBRXM
		{
            get { return m_SLDWCBRXM; }
            set { m_SLDWCBRXM = value; }
		}

        /// <summary>
        /// 补交受理具体地点
        /// </summary>
        public string BJSLJTDD
		{
            get { return m_BJSLJTDD; }
            set { m_BJSLJTDD = value; }
		}

        /// <summary>
        /// 补交时间
        /// </summary>
        public System.DateTime BJSJ
        {
            get { return m_BJSJ; }
            set { m_BJSJ = value; }
        }

        /// <summary>
        /// 补交材料清单
        /// </summary>
        public string BJCLQD
		{
            get { return m_BJCLQD; }
            set { m_BJCLQD = value; }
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
