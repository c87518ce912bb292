using System;

namespace MQAPI
{
	/// <summary>
	/// 记录用户当前使用的是新版 还是老版本
	/// </summary>
	[Serializable()]
	public class MQAPIVersion
	{
		#region Create By Codesmith
		private string m_SourceNode;
		private string m_Type;
		private string m_Version;
		private DateTime m_dateTime;
		#endregion
		#region Define Public Properties	
		/// <summary>
		/// 当前节点
		/// </summary>
		/// <returns></returns>
		public string SourceNode
		{
			get{ return m_SourceNode; }
			set{ m_SourceNode = value;}
		}	
		
		/// <summary>
		/// 框架类型
		/// </summary>
		public string Type
		{
			get{ return m_Type; }
			set{ m_Type = value;}
		}
		
		/// <summary>
		/// 版本号
		/// </summary>
		public string Version
		{
			get{ return m_Version; }
			set{ m_Version = value;}
		}
		
		/// <summary>
		/// 时间
		/// </summary>
		/// <returns></returns>
		public DateTime DateTime
		{
			get{ return m_dateTime; }
			set{ m_dateTime = value;}
		}	
		#endregion
	}
}
