/*
 * Stand-in for the data-exchange SDK's sender (the real SDK is on no registry). WriteErrorLog
 * appends a line with the LogID of the sender made last to <path>/log/dc-error.log under that
 * sender's path.
 */
using System;
using System.IO;

namespace Gov.Datacenter.YYMessages
{
    public class DataCenterMessageSender
    {
        private static readonly object writeLock = new object();
        private static DataCenterMessageSender last;
        private readonly string logFolder;

        public DataCenterMessageSender(string path)
        {
            logFolder = Path.Combine(path, "log");
            last = this;
        }

        public string LogID { get; set; }

        public static void WriteErrorLog(string text)
        {
            DataCenterMessageSender sender = last;
            if (sender == null)
                return;
            lock (writeLock)
            {
                Directory.CreateDirectory(sender.logFolder);
                File.AppendAllText(Path.Combine(sender.logFolder, "dc-error.log"),
                    DateTime.Now.ToString("s") + " [" + sender.LogID + "] " + text + Environment.NewLine);
            }
        }
    }
}
