using System;

namespace MQAPI
{
	[Serializable()]
	public class AceeptOB
	{
		#region Create By Codesmith
        private string m_SourceNode;
        private string m_DestinationNode;
        private string m_SXBM;
        private string m_SerialNO;
        private string m_Password;
        private int m_SJBBH;
        private string m_SPSXBH;
        private string m_SPSXZXBH;
        private string m_YXTYWLSH;
        private string m_SPSXMC;
        private int m_GDBLSX;
        private string m_GDBLSXDW;
        private string m_GDSF;
        private string m_XMMC;
        private string m_FLGDGXD;
        private string m_FSYWGXD;
        private string m_SQDWHSQRXM;
        private string m_SQDWJBRXM;
        private string m_SQDWLXDH;
        private string m_SQDWJBRSJ;
        private string m_SQDWJBRYJ;
        private string m_SLJGZZJGDM;
        private string m_SLJGMC;
        private string m_SLDWCBRXM;
        private string m_SLDWCBRGH;
        private string m_SLJTDD;
        private System.DateTime m_SLSJ;
        private string m_HZBH;
        private string m_SLZLQD;
        private string m_SLYF;
        private string m_BSLYY;
        private string m_TJFS;
        private string m_PHD;
        private string m_BZ;
        private string m_BYZDA;
        private string m_BYZDB;
        private string m_BYZDC;
        private System.DateTime m_BYZDD;
		#endregion


		#region Define Public Properties

        public string SourceNode
        {
            get { return m_SourceNode; }
            set { m_SourceNode = value; }
        }       	

		public string DestinationNode
		{
            get { return m_DestinationNode; }
            set { m_DestinationNode = value; }
		}
		
        public string SXBM
        {
            get { return m_SXBM; }
            set { m_SXBM = value; }
        }
        
        public string SerialNO
		{
            get { return m_SerialNO; }
            set { m_SerialNO = value; }
		}

        public string Password
		{
            get { return m_Password; }
            set { m_Password = value; }
		}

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

        public string YXTYWLSH
		{
            get { return m_YXTYWLSH; }
            set { m_YXTYWLSH = value; }
		}

        public string SPSXMC
		{
            get { return m_SPSXMC; }
            set { m_SPSXMC = value; }
		}

        public int GDBLSX
		{
            get { return m_GDBLSX; }
            set { m_GDBLSX = value; }
		}

        public string GDBLSXDW
		{
            get { return m_GDBLSXDW; }
            set { m_GDBLSXDW = value; }
		}

        public string GDSF
		{
            get { return m_GDSF; }
            set { m_GDSF = value; }
		}

        public string XMMC
		{
            get { return m_XMMC; }
            set { m_XMMC = value; }
		}

        public string FLGDGXD
		{
            get { return m_FLGDGXD; }
            set { m_FLGDGXD = value; }
		}

        public string FSYWGXD
		{
            get { return m_FSYWGXD; }
            set { m_FSYWGXD = value; }
		}

        public string SQDWHSQRXM
		{
            get { return m_SQDWHSQRXM; }
            set { m_SQDWHSQRXM = value; }
		}

        public string SQDWJBRXM
		{
            get { return m_SQDWJBRXM; }
            set { m_SQDWJBRXM = value; }
		}

        public string SQDWLXDH
		{
            get { return m_SQDWLXDH; }
            set { m_SQDWLXDH = value; }
		}

        public string SQDWJBRSJ
		{
            get { return m_SQDWJBRSJ; }
            set { m_SQDWJBRSJ = value; }
		}

        public string SQDWJBRYJ
		{
            get { return m_SQDWJBRYJ; }
            set { m_SQDWJBRYJ = value; }
		}

        public string SLJGZZJGDM
		{
            get { return m_SLJGZZJGDM; }
            set { m_SLJGZZJGDM = value; }
		}

        public string SLJGMC
		{
            get { return m_SLJGMC; }
            set { m_SLJGMC = value; }
		}

        public string SLDWCBRXM
		{
            get { return m_SLDWCBRXM; }
            set { m_SLDWCBRXM = value; }
		}

        public string SLDWCBRGH
		{
            get { return m_SLDWCBRGH; }
            set { m_SLDWCBRGH = value; }
		}

        public string SLJTDD
		{
            get { return m_SLJTDD; }
            set { m_SLJTDD = value; }
		}

        public System.DateTime SLSJ
        {
            get { return m_SLSJ; }
            set { m_SLSJ = value; }
        }

        public string HZBH
        {
            get { return m_HZBH; }
            set { m_HZBH = value; }
        }

        public string SLZLQD
		{
            get { return m_SLZLQD; }
            set { m_SLZLQD = value; }
		}

        public string SLYF
		{
            get { return m_SLYF; }
            set { m_SLYF = value; }
		}

        public string BSLYY
		{
            get { return m_BSLYY; }
            set { m_BSLYY = value; }
		}

        public string TJFS
		{
            get { return m_TJFS; }
            set { m_TJFS = value; }
		}

        public string PHD
		{
            get { return m_PHD; }
            set { m_PHD = value; }
		}

        public string BZ
		{
            get { return m_BZ; }
            set { m_BZ = value; }
		}

        public string BYZDA
		{
            get { return m_BYZDA; }
            set { m_BYZDA = value; }
		}

        public string BYZDB
		{
            get { return m_BYZDB; }
            set { m_BYZDB = value; }
		}

        public string BYZDC
		{
            get { return m_BYZDC; }
            set { m_BYZDC = value; }
		}

        public System.DateTime BYZDD
        {
            get { return m_BYZDD; }
            set { m_BYZDD = value; }
        }	
		#endregion
	}
}
