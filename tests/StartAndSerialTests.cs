// Start, daily serial numbers, version and daily-total reports, shut down.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Gov.Datacenter.Messages;
using MQAPI;
using Xunit;

/// <summary>
/// The xUnit collection keeps these tests from running in parallel with others in it, which matters
/// because they share one API instance and its static date.
/// </summary>
[Collection("MQAPI")]
public class StartAndSerialTests
{
    private readonly InstallFolder install;

    public StartAndSerialTests(InstallFolder install)
    {
        this.install = install;
    }

    /// <summary>
    /// Takes the text before the first '|' as an integer, so "12|total|SERVICE01" gives 12; text
    /// with a non-numeric first field throws FormatException.
    /// </summary>
    private static int Serial(string line)
    {
        return int.Parse(line.Split('|')[0]);
    }

    /// <summary>
    /// Splitting on both '\r' and '\n' with empty entries removed means CRLF line endings leave no
    /// blank lines.
    /// </summary>
    private string[] SerialLines()
    {
        return InstallFolder.ReadText(install.SerialFile)
            .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void Create_ReportsTheVersionOnce_AndOpensTodaysSerialFile()
    {
        ObjectMessage first = (ObjectMessage)install.Outbox().First();
        Assert.Equal("Version", first.SubjectCode);
        Assert.Equal("ZHENGWUBAN", first.DestinationNode);
        MQAPIVersion version = (MQAPIVersion)first.Object;
        Assert.Equal(".net", version.Type);
        Assert.Equal(MQAPIOB.version, version.Version);
        Assert.Equal("NODE01", version.SourceNode);
        Assert.True(File.Exists(install.SerialFile));

        // Calling Create a second time must return the same instance and must not send a second
        // Version message, so the outbox count stays the same.
        int sent = install.Outbox().Count;
        Assert.Same(install.Api, MQAPIOB.Create(install.Folder));
        Assert.Equal(sent, install.Outbox().Count);
    }

    [Fact]
    public void GetMaxNumber_HandsOutConsecutiveNumbers_OneLineEach()
    {
        string a = install.Api.getMaxNumber();
        string b = install.Api.getMaxNumber();

        Assert.Equal(InstallFolder.Today + "|SERVICE01", a.Substring(a.IndexOf('|') + 1));
        Assert.Equal(Serial(a) + 1, Serial(b));
        // The last two lines of the serial file must be a then b, in that order, one line per
        // number handed out.
        Assert.Equal(new[] { a, b }, SerialLines().Skip(SerialLines().Length - 2));
    }

    [Fact]
    public void Dispose_ClosesTheSerialFile_AndANewCreateContinuesAndRemovesOldFiles()
    {
        int last = Serial(install.Api.getMaxNumber());
        install.Api.Dispose();
        // After Dispose the serial file is closed, so any further numbering throws instead of
        // writing.
        Assert.Throws<ObjectDisposedException>(() => install.Api.getMaxNumber());

        // Plants a file named after a past date; the next Create should delete it while still
        // continuing from last + 1.
        string old = Path.Combine(install.Folder, "MQAPILog", "VOA",
            new DateTime(2020, 1, 1).ToLongDateString() + ".txt");
        File.WriteAllText(old, "9|old|SERVICE01\n");
        MQAPIOB.Create(install.Folder);

        Assert.Equal(last + 1, Serial(install.Api.getMaxNumber()));
        Assert.False(File.Exists(old));
    }

    [Fact]
    public void GetMaxNumber_OnANewDay_ReportsTheLastSerialAndRestarts()
    {
        string last = install.Api.getMaxNumber();
        string yesterday = DateTime.Now.Date.AddDays(-1).ToLongDateString();
        // Sets the private static strDate to yesterday through reflection, and moves the serial
        // file to yesterday's name, so the next call sees a date change.
        typeof(MQAPIOB).GetField("strDate", BindingFlags.NonPublic | BindingFlags.Static)
            .SetValue(null, yesterday);
        string yesterdaysFile = Path.Combine(install.Folder, "MQAPILog", "VOA", yesterday + ".txt");
        File.Move(install.SerialFile, yesterdaysFile);

        string first = install.Api.getMaxNumber();

        // Numbering restarts at 1 for the new day, and the MaxNumber report carries yesterday's
        // last line unchanged.
        Assert.Equal("1|" + InstallFolder.Today + "|SERVICE01", first);
        ObjectMessage report = install.LastSent();
        Assert.Equal("MaxNumber", report.SubjectCode);
        Assert.Equal("ZHENGWUBAN", report.DestinationNode);
        Assert.Equal(last, ((MQAPIDateNumber)report.Object).MaxNumber);
        Assert.False(File.Exists(yesterdaysFile));
        Assert.Equal(new[] { first }, SerialLines());
    }

    [Fact]
    public void Version_ReportsTheGivenVersionToTheGivenNode()
    {
        MQAPIOB.Version("NODE02", "2.0");

        ObjectMessage message = install.LastSent();
        Assert.Equal("Version", message.SubjectCode);
        Assert.Equal("NODE02", message.DestinationNode);
        Assert.Equal("2.0", ((MQAPIVersion)message.Object).Version);
    }

    [Fact]
    public void MQAPIDateNumber_ReportsTheTotal_AndNothingForEmptyText()
    {
        install.Api.MQAPIDateNumber("12|total|SERVICE01");

        ObjectMessage message = install.LastSent();
        Assert.Equal("MaxNumber", message.SubjectCode);
        Assert.Equal("ZHENGWUBAN", message.DestinationNode);
        MQAPIDateNumber total = (MQAPIDateNumber)message.Object;
        Assert.Equal("12|total|SERVICE01", total.MaxNumber);
        Assert.Equal("NODE01", total.SourceNode);

        // Empty text must send nothing, so the outbox count is compared before and after.
        int sent = install.Outbox().Count;
        install.Api.MQAPIDateNumber("");
        Assert.Equal(sent, install.Outbox().Count);
    }
}
