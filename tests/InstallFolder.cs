// One install folder for the whole run: MQAPIOB is a singleton with static state, so every test
// runs in one collection, one at a time, against the instance created here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Gov.Datacenter.Messages;
using MQAPI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

[CollectionDefinition("MQAPI")]
public class MQAPICollection : ICollectionFixture<InstallFolder>
{
}

public class InstallFolder : IDisposable
{
    public readonly string Folder = NewFolder();
    public readonly MQAPIOB Api;

    public InstallFolder()
    {
        Api = MQAPIOB.Create(Folder);
    }

    // A fresh folder holding a copy of the shipped conf/dc-client.properties.
    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "mqapi-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(folder, "conf"));
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf", "dc-client.properties"),
            Path.Combine(folder, "conf", "dc-client.properties"));
        return folder;
    }

    public static string Today
    {
        get { return DateTime.Now.Date.ToLongDateString(); }
    }

    public string SerialFile
    {
        get { return Path.Combine(Folder, "MQAPILog", "VOA", Today + ".txt"); }
    }

    public string ErrorLog
    {
        get { return ReadText(Path.Combine(Folder, "MQAPILog", "ErrMessage_" + Today + ".log")); }
    }

    // Reads a file that MQAPI may still hold open for writing.
    public static string ReadText(string file)
    {
        using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        using (StreamReader reader = new StreamReader(stream))
        {
            return reader.ReadToEnd();
        }
    }

    // What the SDK stand-in delivered to <folder>/outbox, in send order.
    public static List<Message> Delivered(string folder)
    {
        string outbox = Path.Combine(folder, "outbox");
        if (!Directory.Exists(outbox))
            return new List<Message>();
        return Directory.GetFiles(outbox, "*.msg").OrderBy(f => f, StringComparer.Ordinal)
            .Select(f =>
            {
                using (FileStream stream = File.OpenRead(f))
                    return (Message)new BinaryFormatter().Deserialize(stream);
            }).ToList();
    }

    public List<Message> Outbox()
    {
        return Delivered(Folder);
    }

    public ObjectMessage LastSent()
    {
        return (ObjectMessage)Outbox().Last();
    }

    public void Dispose()
    {
        Directory.Delete(Folder, true);
    }
}
