/*
 * Records each error message in two places: a timestamped line is appended to a per-day file under
 * <path>\MQAPILog and to the public strErrMessage string, which is then trimmed. The constructor
 * creates MQAPILog and its VOA subfolder and stores the MQAPILog path that WriteMessage prefixes
 * to every file name.
 */
using System;
using System.IO;

namespace MQAPI
{
    public partial class RaltafenErr
    {
        public string strErrMessage;
        private string strfilePath;
        // 第三方系统调用的类，构造出错记录单
        public RaltafenErr(string strPath)
        {
            string strfile = strPath;
            strfile = strfile + "\\MQAPILog";
            //如果不存在此文件夹，则创建
            if (!Directory.Exists(strfile))
            {
                Directory.CreateDirectory(strfile);
            }
            strfilePath = strfile;
            strfile = strfile + "\\VOA";
            //如果不存在此文件夹，则创建
            if (!Directory.Exists(strfile))
            {
                Directory.CreateDirectory(strfile);
            }
            Gov.Datacenter.YYMessages.DataCenterMessageSender 
                datacenterMessageSender = new Gov.Datacenter.YYMessages.DataCenterMessageSender(strPath);
            datacenterMessageSender.LogID = LogID;
        }

        // 对字符串进行截取
        private void subString(ref string strMsg)
        {
            if (strMsg.Length > 2000)
            {
                // Past 2000 characters the first 1000 are dropped, so a 2500-character string
                // keeps its last 1500.
                strMsg = strMsg.Substring(1000, strMsg.Length - 1000);
            }
        }
        // 写入出错信息
        private void WriteMessage(string fileName, string strMsg)
        {
            fileName = strfilePath + "\\" + fileName;
            // 没有此log文件，则建立此log文件
            StreamWriter tx;
            if (File.Exists(fileName))
            {
                tx = File.AppendText(fileName);
            }
            else
            {
                tx = File.CreateText(fileName);
            }
            // The message already ends in \n and WriteLine adds a line terminator, so each entry
            // is followed by an empty line.
            tx.WriteLine(strMsg);
            tx.Close();
            tx.Dispose();
        }

        // 记录出错信息
        /// <summary>
        /// 新版委局API错误信息管理类，增加错误信息
        /// </summary>
        /// <param name="Errmessage">错误信息</param>
        public void AddErrorMessage(string Errmessage)
        {
            Gov.Datacenter.YYMessages.DataCenterMessageSender.WriteErrorLog(Errmessage);
            queueErr.Enqueue(Errmessage);
            // ToLongDateString follows the current culture, so there is one file per day, named in
            // the regional long-date format.
            string strFileName = "ErrMessage_";
            // 按日期生成文件名
            strFileName = strFileName + DateTime.Now.ToLongDateString() + ".log";
            strErrMessage = strErrMessage + System.DateTime.Now.ToString() + ":" + Errmessage + "\n";
            // 记录出错信息
            WriteMessage(strFileName, System.DateTime.Now.ToString() + ":" + Errmessage + "\n");
            // 容错处理
            subString(ref strErrMessage);
        }
    }
}
