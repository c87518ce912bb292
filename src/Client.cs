/*
 * Wraps one DatacenterClient. The constructor builds the client from an optional install path and
 * reads this node's name from conf\dc-client.properties. open() connects and keeps the returned
 * state; Send and the two factory methods forward to the client, and Dispose closes it. Close runs
 * only when Dispose(true) is called after open() stored 1.
 */
using System;
using Gov.Datacenter.Sdk;
using Gov.Datacenter.Messages;
using System.IO;
using Gov.Datacenter.Util;

namespace MQAPI
{
    //  客户端
    //  功　　能：类用来处理MQ客户端的操作
    public class Client : IDisposable
    {
        private DatacenterClient client;
        private int state;
        public string SourceNode = string.Empty;

        /// <summary>
        /// 创建客户端，并从配置文件读取本节点标识
        /// </summary>
        /// <param name="path"></param>
        public Client(string path)
        {
            if (string.IsNullOrEmpty(path))
                client = new DatacenterClient();
            else
                client = new DatacenterClient(path);

            // With a null or empty path this becomes \conf\dc-client.properties, rooted at the
            // current drive.
            string fileName = path + "\\conf\\dc-client.properties";
            if (File.Exists(fileName))
            {
                FileProperties properties = new FileProperties(fileName);
                // Read only when the file exists; otherwise SourceNode stays empty.
                SourceNode = (string)properties["ServerNode.Name"];
            }
        }

        //  析构函数
        //  功　　能：类的析构函数用来释放该类所占用的资源
        //  注　　意：请勿直接调用析构函数，由cli运行时直接调用
        ~Client()
        {
            // Passes false, so the finalizer leaves the DatacenterClient untouched.
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing == true && this.state == 1)
            {
                client.Close();
                // Reset to 0 so that a second Dispose does not close the client again.
                this.state = 0;
            }
            // After an explicit Dispose the finalizer is no longer needed.
            if (disposing == true) GC.SuppressFinalize(this);
        }

        //  函数名：open
        //  功　　能：类的open操作，打开MQ客户端
        //  输入参数：无
        //  返回值：  无
        public void open()
        {
            // The value Open returns decides whether Dispose later closes the client; only 1 does.
            if (client != null)
                state = client.Open();
            else
                throw new Exception("创建发送端对象失败");
        }

        //  函数名：Send
        //  功　　能：类的Send方法，发送一个MQ消息
        //  输入参数：消息对象（Object）
        //  返回值：  无
        public void Send(ObjectMessage message)
        {
            if (client != null)
                client.Send(message);
            else
                throw new Exception("创建发送端对象失败");
        }

        // 调用此函数获得一个可以发送复合消息的对象
        public CompositeMessage CreateCompositeMessage()
        {
            return client.CreateCompositeMessage();
        }

        //调用此函数获得一个可以发送单个对象消息的对象
        public ObjectMessage CreateObjectMessage()
        {
            return client.CreateObjectMessage();
        }
    }
}
