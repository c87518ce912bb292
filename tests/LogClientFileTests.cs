// The error and info logs, one message sent by hand, and the data folder.
using System;
using System.IO;
using System.Linq;
using Gov.Datacenter.Messages;
using MQAPI;
using Xunit;

[Collection("MQAPI")]
public class LogClientFileTests
{
    [Fact]
    public void AddErrorMessage_WritesEachLog_AndOutErrorMessageHandsThemBackInOrder()
    {
        // A folder of its own keeps these log files apart from the shared install folder.
        string folder = InstallFolder.NewFolder();
        // The constructor creates a DataCenterMessageSender for this folder, and that sender
        // becomes the one WriteErrorLog uses, so the SDK log lands in folder/log/dc-error.log
        // tagged with err.LogID.
        RaltafenErr err = new RaltafenErr(folder);

        err.AddErrorMessage("first fault");
        err.AddErrorMessage("second fault");

        Assert.True(Directory.Exists(Path.Combine(folder, "MQAPILog", "VOA")));
        string dayLog = InstallFolder.ReadText(Path.Combine(folder, "MQAPILog",
            "ErrMessage_" + InstallFolder.Today + ".log"));
        // The day file is named with the current culture's long date, the same way AddErrorMessage
        // names it, and holds the entries in call order.
        Assert.True(dayLog.IndexOf(":first fault\n") < dayLog.IndexOf(":second fault\n"));
        Assert.Contains("[" + err.LogID + "] second fault", File.ReadAllText(Path.Combine(folder, "log", "dc-error.log")));
        // strErrMessage is only the entries joined, each in the form "<time>:<text>\n", with
        // nothing before or after them.
        Assert.Matches("^[^\n]*:first fault\n[^\n]*:second fault\n$", err.strErrMessage);
        // Messages come back first in, first out, and the call gives null once the queue is empty.
        Assert.Equal("first fault", err.OutErrorMessage());
        Assert.Equal("second fault", err.OutErrorMessage());
        Assert.Null(err.OutErrorMessage());
    }

    [Fact]
    public void StrErrMessage_PastTwoThousandCharacters_DropsTheOldestThousand()
    {
        RaltafenErr err = new RaltafenErr(InstallFolder.NewFolder());
        err.AddErrorMessage(new string('a', 1500));
        // One entry is time + ":" + 1500 characters + "\n". With a 19-character time that makes
        // 1521, which is under 2000, so nothing is trimmed yet.
        int first = err.strErrMessage.Length;

        // Continuing the example, the second entry is 621 characters long. The total of 2142
        // passes 2000, and dropping the first 1000 leaves 1142.
        err.AddErrorMessage(new string('b', 600));

        // Both entries are "<time>:<text>\n" with times of one length; the first 1000 characters go.
        Assert.Equal(first - 1000 + (first - 1500 + 600), err.strErrMessage.Length);
        // What survives of the first entry is its last first − 1000 characters: when first is
        // 1521, that is 520 a's followed by its newline.
        Assert.StartsWith(new string('a', first - 1000 - 1) + "\n", err.strErrMessage);
        Assert.EndsWith(":" + new string('b', 600) + "\n", err.strErrMessage);
    }

    [Fact]
    public void OutInfo_HandsBackEachAddedInfoInOrder_ThenNull()
    {
        RaltafenErr err = new RaltafenErr(InstallFolder.NewFolder());
        // The time is taken before AddInfo so the info's timestamp can be bounded on both sides.
        DateTime before = DateTime.Now;
        err.AddInfo("first");
        err.AddInfo("second");

        InfoOB first = err.OutInfo();
        Assert.Equal("first", first.Info);
        Assert.InRange(first.DateTime, before, DateTime.Now);
        Assert.Equal("second", err.OutInfo().Info);
        Assert.Null(err.OutInfo());
    }

    [Fact]
    public void Client_SendsMessagesByHand_FromTheNodeNamedInConf()
    {
        string folder = InstallFolder.NewFolder();
        // Client is expected to read its source node from the conf/dc-client.properties that
        // NewFolder copied in; the using block disposes it after both sends.
        using (Client client = new Client(folder))
        {
            Assert.Equal("NODE01", client.SourceNode);
            client.open();
            ObjectMessage single = client.CreateObjectMessage();
            single.DestinationNode = "NODE02";
            single.Object = "payload";
            client.Send(single);
            CompositeMessage composite = client.CreateCompositeMessage();
            composite.DestinationNode = "NODE03";
            composite.Properties.Add("key", "value");
            client.Send(composite);
        }

        // Delivered orders the files by name, and each name starts with the UTC tick count
        // followed by a counter, so the list is in send order.
        var sent = InstallFolder.Delivered(folder).Cast<ObjectMessage>().ToList();
        Assert.Equal(new[] { "NODE02", "NODE03" }, sent.Select(m => m.DestinationNode));
        Assert.Equal("payload", sent[0].Object);
        Assert.Equal("value", ((CompositeMessage)sent[1]).Properties["key"]);
        // A folder with no conf gives an empty source node rather than an exception.
        Assert.Equal("", new Client(Path.Combine(folder, "no-conf")).SourceNode);
    }

    [Fact]
    public void FileBase_CreatesTheDataFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "mqapi-" + Guid.NewGuid().ToString("N"), "data");

        // The second construction finds the folder already there and must not fail. The parent
        // folder did not exist either, so creation has to cover the whole path.
        new FileBase(folder);
        new FileBase(folder);

        Assert.True(Directory.Exists(folder));
    }
}
