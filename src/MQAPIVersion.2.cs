using System;

namespace MQAPI
{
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
		public string SourceNode
		{
			get{ return m_SourceNode; }
			set{ m_SourceNode = value;}
		}	
		
		public string Type
		{
			get{ return m_Type; }
			set{ m_Type = value;}
		}
		
		public string Version
		{
			get{ return m_Version; }
			set{ m_Version = value;}
		}
		
		public DateTime DateTime
		{
			get{ return m_dateTime; }
			set{ m_dateTime = value;}
		}	
		#endregion
	}
}
