/*
 * Stand-in for the data-exchange SDK's client (the real SDK is on no registry). Send delivers a
 * message by writing it whole, with BinaryFormatter, as one file in <path>/outbox/; file names sort
 * in send order.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using Gov.Datacenter.Messages;

namespace Gov.Datacenter.Sdk
{
    public class DatacenterClient
    {
        private static long sequence;
        private readonly string outbox;
        private bool opened;

        public DatacenterClient() : this(AppDomain.CurrentDomain.BaseDirectory)
        {
        }

        public DatacenterClient(string path)
        {
            outbox = Path.Combine(path, "outbox");
        }

        public int Open()
        {
            Directory.CreateDirectory(outbox);
            opened = true;
            return 1;
        }

        public void Close()
        {
            opened = false;
        }

        public void Send(Message message)
        {
            if (!opened)
                throw new InvalidOperationException("The client is not open.");
            string name = DateTime.UtcNow.Ticks.ToString("D19") + "-"
                + Interlocked.Increment(ref sequence).ToString("D9") + ".msg";
            string file = Path.Combine(outbox, name);
            using (FileStream stream = File.Create(file + ".part"))
            {
                new BinaryFormatter().Serialize(stream, message);
            }
            File.Move(file + ".part", file);
        }

        public ObjectMessage CreateObjectMessage()
        {
            return new ObjectMessage();
        }

        public CompositeMessage CreateCompositeMessage()
        {
            return new CompositeMessage();
        }

        public TextMessage CreateTextMessage()
        {
            return new TextMessage();
        }
    }
}
