/*
 * Ensures the directory named by the constructor argument exists, creating it when absent, and
 * keeps that path in strFileName for derived classes to build on.
 */
using System.IO;

namespace MQAPI
{
    public class FileBase
    {
        protected string strFileName;

        public FileBase(string strName)
        {
            // 如果 数据文件夹不存在 则创建
            if (!Directory.Exists(strName))
            {
                Directory.CreateDirectory(strName);
            }
            strFileName = strName;
        }
    }
}
