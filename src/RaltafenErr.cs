using System;
using System.Collections;
using System.Collections.Generic;
namespace MQAPI
{
    /// <summary>
    /// 错误信息管控
    /// </summary>
    public class RaltafenErr
    {
        
        /// <summary>
        ///  声明日志ID
        /// </summary>
        public  String LogID = Guid.NewGuid().ToString();

        // 错误信息队列
        Queue queueErr = Queue.Synchronized(new Queue());

        // 正确信息队列
        Queue queueInfo = Queue.Synchronized(new Queue());

        public RaltafenErr(String strPath)
        {
            Gov.Datacenter.YYMessages.DataCenterMessageSender 
                datacenterMessageSender = new Gov.Datacenter.YYMessages.DataCenterMessageSender(strPath);
            datacenterMessageSender.LogID = LogID;
        }

        /// <summary>
        /// 新版委局API错误信息管理类，增加错误信息
        /// </summary>
        /// <param name="str">错误信息</param>
        public  void AddErrorMessage(String str)
        {
            Gov.Datacenter.YYMessages.DataCenterMessageSender.WriteErrorLog(str);
            
          
         }

        /// <summary>
        /// 输出队列中的错误信息
        /// </summary>
        /// <returns></returns>
        public String OutErrorMessage()
        {
            if (queueErr.Count == 0)
            {
                return null;
            }
            else
            {
                return queueErr.Dequeue().ToString();
            }
        }

        /// <summary>
        /// 添加日志数据
        /// </summary>
        /// <param name="str"></param>
        public void AddInfo(string str)
        {
        }

        /// <summary>
        /// 输出日志数据
        /// </summary>
        /// <returns></returns>
        public InfoOB OutInfo()
        {
            return null;
        }
    }
}
