/*
 * Keeps two per-instance queues, one for errors and one for informational entries. Each is wrapped
 * by Queue.Synchronized, so every single enqueue or dequeue call is thread-safe, and readers drain
 * both queues oldest first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace MQAPI
{
    /// <summary>
    /// 错误信息管控
    /// </summary>
    public partial class RaltafenErr
    {
        
        /// <summary>
        ///  声明日志ID
        /// </summary>
        public  String LogID = Guid.NewGuid().ToString();

        // 错误信息队列
        Queue queueErr = Queue.Synchronized(new Queue());

        // 正确信息队列
        Queue queueInfo = Queue.Synchronized(new Queue());

        /// <summary>
        /// 输出队列中的错误信息
        /// </summary>
        /// <returns></returns>
        public String OutErrorMessage()
        {
            // Returns null when nothing is queued; otherwise it removes the oldest error and
            // returns it as text.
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
            InfoOB info = new InfoOB();
            info.Info = str;
            // Each entry is stamped with the local time at which it was added.
            info.DateTime = DateTime.Now;
            queueInfo.Enqueue(info);
        }

        /// <summary>
        /// 输出日志数据
        /// </summary>
        /// <returns></returns>
        public InfoOB OutInfo()
        {
            if (queueInfo.Count == 0)
            {
                return null;
            }
            return (InfoOB)queueInfo.Dequeue();
        }
    }
}
