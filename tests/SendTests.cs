// Each send in its field form (which builds the record) and its class form (which
// sends the caller's object), and the field check that refuses with 3 and logs its reason.
using System;
using System.Data;
using System.Linq;
using Gov.Datacenter.Messages;
using Gov.Datacenter.Test.ClientObject;
using MQAPI;
using Xunit;

/// <summary>
/// The class runs in the MQAPI collection, so Sent and Refused read the shared install folder's
/// outbox and error log without another class sending in between.
/// </summary>
[Collection("MQAPI")]
public class SendTests
{
    private static readonly DateTime When = new DateTime(2026, 12, 1, 9, 30, 0);
    private readonly InstallFolder install;
    private readonly MQAPIOB api;

    public SendTests(InstallFolder install)
    {
        this.install = install;
        api = install.Api;
    }

    /// <summary>
    /// Result 1 means the record was sent. The newest outbox message must carry the stage's subject
    /// code, the destination and the serial number as BizID. Its payload is then cast to the record
    /// type, and the cast throws if a different type was sent.
    /// </summary>
    private T Sent<T>(int result, string subjectCode, string destination, string bizId)
    {
        Assert.Equal(1, result);
        ObjectMessage message = install.LastSent();
        Assert.Equal(subjectCode, message.SubjectCode);
        Assert.Equal(destination, message.DestinationNode);
        Assert.Equal(bizId, message.BizID);
        return (T)message.Object;
    }

    /// <summary>
    /// Result 3 means the field check refused the record. The outbox count must not change, and
    /// today's error log must hold the reason, which names the record's YXTYWLSH value and the
    /// stage.
    /// </summary>
    private void Refused(Func<int> send, string logged)
    {
        int before = install.Outbox().Count;
        Assert.Equal(3, send());
        Assert.Equal(before, install.Outbox().Count);
        Assert.Contains(logged, install.ErrorLog);
    }

    /// <summary>
    /// dynamic sets the shared header members by name at run time, so one helper serves every
    /// record class; a class that lacks one of them fails with a runtime binder error. Each id
    /// gives a distinct serial number and YXTYWLSH, which keeps one test's messages and log lines
    /// apart from another's.
    /// </summary>
    private static void Header(dynamic record, string id)
    {
        record.SourceNode = "NODE01";
        record.DestinationNode = "ZHENGWUBAN";
        record.SerialNO = "SN-" + id;
        record.Password = "pw";
        record.SJBBH = 1;
        record.SXBM = "SX001";
        record.YXTYWLSH = "YW-" + id;
    }

    /// <summary>
    /// Every field here passes the acceptance checks; a test blanks one field to see the refusal.
    /// </summary>
    private static AceeptOB Acceptance(string id)
    {
        AceeptOB sl = new AceeptOB();
        Header(sl, id);
        sl.SPSXBH = "SX001";
        sl.SPSXMC = "事项";
        sl.GDBLSX = 20;
        sl.GDBLSXDW = "G";
        sl.GDSF = "不收费";
        sl.XMMC = "项目";
        sl.FLGDGXD = "320100";
        sl.FSYWGXD = "320100";
        sl.SQDWHSQRXM = "申请单位";
        sl.SQDWJBRXM = "经办人";
        sl.SQDWLXDH = "025-1";
        sl.SLJGZZJGDM = "12345678-9";
        sl.SLJGMC = "受理机关";
        sl.SLDWCBRXM = "办理人";
        sl.SLSJ = When;
        sl.HZBH = "HZ1";
        sl.SLZLQD = "清单";
        sl.SLYF = "1";
        sl.TJFS = "1";
        return sl;
    }

    [Fact]
    public void OnlineAccept_FieldForm_SendsTheRecordItBuilds()
    {
        // Only the mobile (SQRSJ) is given and the phone is empty; one of the two is enough for
        // the check.
        WSSB vo = Sent<WSSB>(api.OnlineAccept("NODE01", "ZHENGWUBAN", "SN-W1", "pw", 1, "SX001", "YW-W1",
            "事项", "申请单位", "申请人", "13800000000", "", "a@b.c", When, "材料", "HZ1", "备注", "A", "B", "C", When),
            "WSSB", "ZHENGWUBAN", "SN-W1");
        Assert.Equal("YW-W1", vo.YXTYWLSH);
        Assert.Equal("申请人", vo.SQRXM);
        Assert.Equal("13800000000", vo.SQRSJ);
        Assert.Equal(When, vo.WSTJSJ);
        Assert.Equal("A", vo.BYZDA);
    }

    [Fact]
    public void OnlineAccept_ClassForm_SendsTheCallersRecord_OrRefusesIt()
    {
        WSSB sl = new WSSB();
        Header(sl, "W2");
        sl.SPSXMC = "事项";
        sl.SQRHSQDW = "申请单位";
        sl.SQRXM = "申请人";
        sl.SQRDH = "025-1";
        sl.WSTJSJ = When;
        sl.WSTXCLQD = "材料";
        sl.HZBH = "HZ1";
        // The record is read back from the outbox file, so this checks the contents of the
        // delivered copy.
        Assert.Equal("025-1", Sent<WSSB>(api.OnlineAccept(sl), "WSSB", "ZHENGWUBAN", "SN-W2").SQRDH);

        sl.SQRXM = "";
        // Blanking one required field on the same record now gives 3 and the logged reason.
        Refused(() => api.OnlineAccept(sl), "原系统编号：YW-W2的网上受理环节的申请人姓名为空！");
    }

    [Fact]
    public void Accept_FieldForm_SendsTheRecordItBuilds_WithTheNextSerialInAnEmptyBYZDA()
    {
        // BYZDA is passed empty here, and the field form is expected to fill it with the next
        // serial number, the one last written to today's file under MQAPILog/VOA. FSYWGXD is
        // 320101 so that it cannot be confused with FLGDGXD.
        AceeptOB vo = Sent<AceeptOB>(api.Accept("NODE01", "ZHENGWUBAN", "SN-A1", "pw", 1, "SX001", "YW-A1", "事项",
            20, "G", "不收费", "项目", "320100", "320101", "申请单位", "经办人", "025-1", "", "a@b.c",
            "12345678-9", "受理机关", "办理人", "GH01", "地点", When, "HZ1", "清单", "1", "", "1", "PHD1",
            "备注", "", "B", "C", When), "Accept", "ZHENGWUBAN", "SN-A1");
        Assert.Equal("YW-A1", vo.YXTYWLSH);
        Assert.Equal("320101", vo.FSYWGXD);
        Assert.Equal("GH01", vo.SLDWCBRGH);
        Assert.Equal(When, vo.SLSJ);
        Assert.Equal("PHD1", vo.PHD);
        // Trim and Split('\n') followed by a second Trim handle both a trailing newline and "\r\n"
        // line ends in the serial file.
        string[] serials = InstallFolder.ReadText(install.SerialFile).Trim().Split('\n');
        Assert.Equal(serials.Last().Trim(), vo.BYZDA);
    }

    [Fact]
    public void Accept_ClassForm_KeepsAGivenBYZDA_AndRefusesAnEmptyField()
    {
        AceeptOB sl = Acceptance("A2");
        // The class form keeps a non-empty BYZDA instead of replacing it with a serial number.
        sl.BYZDA = "KEEP";
        AceeptOB vo = Sent<AceeptOB>(api.Accept(sl), "Accept", "ZHENGWUBAN", "SN-A2");
        Assert.Equal("KEEP", vo.BYZDA);
        Assert.Equal("项目", vo.XMMC);

        sl.XMMC = "";
        Refused(() => api.Accept(sl), "原系统编号：YW-A2的受理信息的项目名称为空！");
    }

    [Fact]
    public void Submit_FieldForm_SendsTheRecordItBuilds()
    {
        // The 3 after the version number 1 is SPBZH, checked below.
        SubmitOB vo = Sent<SubmitOB>(api.Submit("NODE01", "ZHENGWUBAN", "SN-S1", "pw", 1, 3, "SX001", "YW-S1",
            "0102", "审核", "审批人", "01", "科长", "同意", When, "PHD1", "备注", "A", "B", "C", When),
            "Submit", "ZHENGWUBAN", "SN-S1");
        Assert.Equal(3, vo.SPBZH);
        Assert.Equal("0102", vo.SPHJDM);
        Assert.Equal("同意", vo.SPYJ);
        Assert.Equal(When, vo.SPSJ);
        Assert.Equal("YW-S1", vo.YXTYWLSH);
    }

    [Fact]
    public void Submit_ClassForm_SendsTheCallersRecord_OrRefusesIt()
    {
        SubmitOB sl = new SubmitOB();
        Header(sl, "S2");
        sl.SPHJDM = "0102";
        sl.SPHJMC = "审核";
        sl.SPRXM = "审批人";
        sl.SPRZWDM = "01";
        sl.SPRZWMC = "科长";
        sl.SPYJ = "同意";
        sl.SPSJ = When;
        Assert.Equal("审批人", Sent<SubmitOB>(api.Submit(sl), "Submit", "ZHENGWUBAN", "SN-S2").SPRXM);

        // Five characters is one past the limit of four for the stage code.
        sl.SPHJDM = "01020";
        Refused(() => api.Submit(sl), "原系统编号：YW-S2的承办、审核、审批的审批环节代码的长度不能超过4个字符！");
    }

    [Fact]
    public void Complete_FieldForm_SendsTheRecordItBuilds()
    {
        // 12.5f is exactly representable, so the equality check on SFJE is exact.
        CompleteOB vo = Sent<CompleteOB>(api.Complete("NODE01", "ZHENGWUBAN", "SN-C1", "pw", 1, "SX001", "YW-C1",
            "123456789", "办结机关", When, "1", "准予许可", "", "许可证", "ZJ-1", "3年", "发证单位", 12.5f, "CNY",
            "PHD1", "备注", "A", "B", "C", When), "Complete", "ZHENGWUBAN", "SN-C1");
        Assert.Equal("123456789", vo.BJJGZZJGDM);
        Assert.Equal("ZJ-1", vo.ZJBH);
        Assert.Equal(12.5f, vo.SFJE);
        Assert.Equal(When, vo.BJSJ);
        Assert.Equal("YW-C1", vo.YXTYWLSH);
    }

    [Fact]
    public void Complete_ClassForm_SendsTheCallersRecord_OrRefusesIt()
    {
        CompleteOB sl = new CompleteOB();
        Header(sl, "C2");
        sl.BJJGZZJGDM = "123456789";
        sl.BJJGMC = "办结机关";
        sl.BJSJ = When;
        sl.BJJG = "1";
        sl.BLJGMS = "准予许可";
        sl.JEDWDM = "CNY";
        Assert.Equal("准予许可", Sent<CompleteOB>(api.Complete(sl), "Complete", "ZHENGWUBAN", "SN-C2").BLJGMS);

        // An empty result code is refused.
        sl.BJJG = "";
        Refused(() => api.Complete(sl), "原系统编号：YW-C2的办结环节的办结结果为空！");
    }

    [Fact]
    public void Supply_FieldForm_SendsTheRecordItBuilds()
    {
        SupplyOB vo = Sent<SupplyOB>(api.Supply("NODE01", "ZHENGWUBAN", "SN-P1", "pw", 1, "SX001", "YW-P1",
            "发出人", "缺材料", "材料清单", When, "PHD1", "备注", "A", "B", "C", When), "Supply", "ZHENGWUBAN", "SN-P1");
        Assert.Equal("发出人", vo.BJGZFCR);
        Assert.Equal("材料清单", vo.BJCLGZQD);
        Assert.Equal(When, vo.BJGZSJ);
        Assert.Equal("YW-P1", vo.YXTYWLSH);
    }

    [Fact]
    public void Supply_ClassForm_SendsTheCallersRecord_OrRefusesIt()
    {
        SupplyOB sl = new SupplyOB();
        Header(sl, "P2");
        sl.BJGZFCR = "发出人";
        sl.BJGZYY = "缺材料";
        sl.BJCLGZQD = "材料清单";
        sl.BJGZSJ = When;
        Assert.Equal("缺材料", Sent<SupplyOB>(api.Supply(sl), "Supply", "ZHENGWUBAN", "SN-P2").BJGZYY);

        // null is refused just as an empty string is.
        sl.BJGZYY = null;
        Refused(() => api.Supply(sl), "原系统编号：YW-P2的补交告知的补交告知原因为空！");
    }

    [Fact]
    public void SupplyAccept_FieldForm_SendsTheRecordItBuilds()
    {
        SupplyAcceptOB vo = Sent<SupplyAcceptOB>(api.SupplyAccept("NODE01", "ZHENGWUBAN", "SN-Q1", "pw", 1,
            "SX001", "YW-Q1", "办理人", "窗口", When, "补交清单", "PHD1", "备注", "A", "B", "C", When),
            "SupplyAccept", "ZHENGWUBAN", "SN-Q1");
        Assert.Equal("窗口", vo.BJSLJTDD);
        Assert.Equal("补交清单", vo.BJCLQD);
        Assert.Equal(When, vo.BJSJ);
        Assert.Equal("YW-Q1", vo.YXTYWLSH);
    }

    [Fact]
    public void SupplyAccept_ClassForm_SendsTheCallersRecord_OrRefusesIt()
    {
        SupplyAcceptOB sl = new SupplyAcceptOB();
        Header(sl, "Q2");
        sl.SLDWCBRXM = "办理人";
        sl.BJSLJTDD = "窗口";
        sl.BJSJ = When;
        sl.BJCLQD = "补交清单";
        Assert.Equal("办理人", Sent<SupplyAcceptOB>(api.SupplyAccept(sl), "SupplyAccept", "ZHENGWUBAN", "SN-Q2").SLDWCBRXM);

        // default(DateTime) counts as a missing date.
        sl.BJSJ = default(DateTime);
        Refused(() => api.SupplyAccept(sl), "原系统编号：YW-Q2的补交受理的补交时间为空！");
    }

    [Fact]
    public void WorkRuslInfo_FieldForm_SendsTheRecordItBuilds()
    {
        // This form takes no password, version or item code, and its destination is the second
        // argument, so Sent expects NODE02. The byte array is compared by content because the
        // payload is a deserialized copy.
        WorkRuslInfo vo = Sent<WorkRuslInfo>(api.WorkRuslInfo("NODE01", "NODE02", "SN-R1", "YW-R1", "ZJ-1",
            "许可证", "3年", "企业", "企业地址", "法人", "07", "发放机构", When, 1, "<JGJTNR/>", "发证单位",
            new byte[] { 1, 2, 3 }, "备注", "A", "B", "C", When), "WorkRuslInfo", "NODE02", "SN-R1");
        Assert.Equal("YW-R1", vo.YXTYWLSH);
        Assert.Equal("许可证", vo.ZJHPWMC);
        Assert.Equal(new byte[] { 1, 2, 3 }, vo.ZZST);
        Assert.Equal(When, vo.FFSJ);
    }

    [Fact]
    public void WorkRuslInfo_ClassForm_SendsTheCallersRecord_OrRefusesIt()
    {
        WorkRuslInfo sl = new WorkRuslInfo();
        Header(sl, "R2");
        sl.ZJHPWBH = "ZJ-2";
        sl.ZJHPWMC = "许可证";
        sl.SQQYMC = "企业";
        sl.SQQYDZ = "企业地址";
        sl.FFJGZZJGDM = "07";
        sl.FFJGJGMC = "发放机构";
        sl.FFSJ = When;
        WorkRuslInfo vo = Sent<WorkRuslInfo>(api.WorkRuslInfo(sl), "WorkRuslInfo", "ZHENGWUBAN", "SN-R2");
        Assert.Equal("ZJ-2", vo.ZJHPWBH);
        // SXBM, set by Header, travels with the record even though the field form has no parameter
        // for it.
        Assert.Equal("SX001", vo.SXBM);

        sl.SQQYMC = "";
        Refused(() => api.WorkRuslInfo(sl), "原系统编号：YW-R2的办事结果信息的申请企业名称为空！");
    }

    [Fact]
    public void Block_FieldForm_SendsTheRecordItBuilds()
    {
        // Here 2 is the sequence number XH and 10 is the time limit TBCXSX.
        BlockOB vo = Sent<BlockOB>(api.Block("NODE01", "ZHENGWUBAN", "SN-B1", "pw", 1, 2, "SX001", "YW-B1", "1",
            "听证", When, "批准人", "025-1", "13800000000", "依据", "申请内容", 10, "D", "PHD1", "备注", "A", "B",
            "C", When), "Block", "ZHENGWUBAN", "SN-B1");
        Assert.Equal(2, vo.XH);
        Assert.Equal("听证", vo.TBCXZLMC);
        Assert.Equal(10, vo.TBCXSX);
        Assert.Equal(When, vo.TBCXKSRQ);
        Assert.Equal("YW-B1", vo.YXTYWLSH);
    }

    [Fact]
    public void Block_ClassForm_SendsTheCallersRecord_OrRefusesIt()
    {
        BlockOB sl = new BlockOB();
        Header(sl, "B2");
        sl.TBCXZL = "1";
        sl.TBCXZLMC = "听证";
        sl.TBCXKSRQ = When;
        sl.TBCXPZR = "批准人";
        sl.TBCXQDLYHYJ = "依据";
        sl.SQNR = "申请内容";
        Assert.Equal("批准人", Sent<BlockOB>(api.Block(sl), "Block", "ZHENGWUBAN", "SN-B2").TBCXPZR);

        sl.SQNR = "";
        Refused(() => api.Block(sl), "原系统编号：YW-B2的特别程序申请启动的申请内容为空！");
    }

    [Fact]
    public void Resume_FieldForm_SendsTheRecordItBuilds()
    {
        // The end date is one day later so that swapping JGCSRQ and TBCXJSRQ would not go
        // unnoticed.
        ResumeOB vo = Sent<ResumeOB>(api.Resume("NODE01", "ZHENGWUBAN", "SN-E1", "pw", 1, 2, "SX001", "YW-E1",
            "结果", When, When.AddDays(1), "100", "PHD1", "备注", "A", "B", "C", When), "Resume", "ZHENGWUBAN", "SN-E1");
        Assert.Equal("结果", vo.TBCXJG);
        Assert.Equal(When, vo.JGCSRQ);
        Assert.Equal(When.AddDays(1), vo.TBCXJSRQ);
        Assert.Equal("100", vo.TBCXSFJE);
        Assert.Equal("YW-E1", vo.YXTYWLSH);
    }

    [Fact]
    public void Resume_ClassForm_SendsTheCallersRecord_OrRefusesIt()
    {
        ResumeOB sl = new ResumeOB();
        Header(sl, "E2");
        sl.TBCXJG = "结果";
        sl.JGCSRQ = When;
        sl.TBCXJSRQ = When;
        sl.TBCXSFJE = "100";
        Assert.Equal("结果", Sent<ResumeOB>(api.Resume(sl), "Resume", "ZHENGWUBAN", "SN-E2").TBCXJG);

        // The amount is text, so only its length is checked: 31 characters against a limit of 30.
        sl.TBCXSFJE = new string('9', 31);
        Refused(() => api.Resume(sl), "原系统编号：YW-E2的特别程序申请办结的特别程序收费金额的长度不能超过30个字符！");
    }

    /// <summary>
    /// Each row maps a field code to a value for one destination. SentComposite expects both pairs
    /// as message properties, and expects the message to go to NODE02, the rows' destination in
    /// upper case, rather than to the DestinationNode argument.
    /// </summary>
    private static DataSet Extensions()
    {
        DataTable table = new DataTable();
        table.Columns.Add("destination");
        table.Columns.Add("mapFieldCode");
        table.Columns.Add("MapFieldValue");
        table.Rows.Add("node02", "EX1", "extension one");
        table.Rows.Add("node02", "EX2", "extension two");
        DataSet set = new DataSet();
        set.Tables.Add(table);
        return set;
    }

    // With contentMissing the second row's file content is null, as a database hands it back.
    private static IDataReader Attachments(bool contentMissing = false)
    {
        DataTable table = new DataTable();
        table.Columns.Add("fujian_name");
        table.Columns.Add("fujian_category");
        table.Columns.Add("filecontent", typeof(byte[]));
        table.Columns.Add("fujian_title");
        table.Rows.Add("plan", "pdf", new byte[] { 7, 8 }, "规划图");
        table.Rows.Add("form", "doc", contentMissing ? (object)DBNull.Value : new byte[] { 9 }, "申请表");
        return table.CreateDataReader();
    }

    /// <summary>
    /// Checks what every FormAccept send must share: code 1, subject Accept, the destination taken
    /// from the data set, the serial number as BizID, the two extension properties, and both
    /// attachments in row order.
    /// </summary>
    private CompositeMessage SentComposite(int result, string serialNo)
    {
        Assert.Equal(1, result);
        CompositeMessage message = (CompositeMessage)install.LastSent();
        Assert.Equal("Accept", message.SubjectCode);
        Assert.Equal("NODE02", message.DestinationNode);
        Assert.Equal(serialNo, message.BizID);
        Assert.Equal("extension one", message.Properties["EX1"]);
        Assert.Equal("extension two", message.Properties["EX2"]);
        Assert.Equal(new[] { "plan", "form" }, message.Attachments.Select(a => a.Name));
        Assert.Equal(new[] { ".pdf", ".doc" }, message.Attachments.Select(a => a.Extension));
        Assert.Equal(new byte[] { 7, 8 }, message.Attachments[0].Content);
        Assert.Equal("规划图", message.Attachments[0].FileProperties["fujian_title"]);
        return message;
    }

    // An attachment row that can't be read fails the whole send with 2: nothing goes out.
    private void NotSent(Func<int> send)
    {
        int before = install.Outbox().Count;
        Assert.Equal(2, send());
        Assert.Equal(before, install.Outbox().Count);
    }

    [Fact]
    public void FormAccept_FieldForm_SendsACompositeToTheNodeInTheDataSet()
    {
        // The lambda varies only the time limit and the attachment reader, and every other
        // argument passes the checks, so both sends share one serial number and destination.
        Func<decimal, IDataReader, int> send = (limit, attachments) => api.FormAccept("NODE01", "ZHENGWUBAN",
            "SN-F1", "pw", 1, "SX001", "SX001-01", "YW-F1", "事项", limit, "G", "不收费", "项目", "320100", "320100",
            "申请单位", "经办人", "025-1", "", "a@b.c", "12345678-9", "受理机关", "办理人", "GH01", "地点", When, "HZ1",
            "清单", "1", "", "1", "PHD1", "备注", "A", "B", "C", When, Extensions(), attachments);
        CompositeMessage message = SentComposite(send(20m, Attachments()), "SN-F1");
        Assert.Equal("SX001-01", message.Properties["SPSXZXBH"]);
        // The time limit is expected as the int 20. Assert.Equal compares the boxed values, so a
        // stored decimal 20 would not match.
        Assert.Equal(20, message.Properties["GDBLSX"]);
        Assert.Equal(When, message.Properties["SLSJ"]);

        // A time limit read from a decimal column carries its scale.
        Assert.Equal(20, SentComposite(send(20.00m, Attachments()), "SN-F1").Properties["GDBLSX"]);
        // A null file content in the second row gives 2 and sends nothing.
        NotSent(() => send(20m, Attachments(true)));
    }

    [Fact]
    public void FormAccept_ClassForm_SendsACompositeOfTheRecord_OrRefusesIt()
    {
        AceeptOB sl = Acceptance("F2");
        CompositeMessage message = SentComposite(api.FormAccept(sl, Extensions(), Attachments()), "SN-F2");
        Assert.Equal("YW-F2", message.Properties["YXTYWLSH"]);
        Assert.Equal("项目", message.Properties["XMMC"]);

        NotSent(() => api.FormAccept(sl, Extensions(), Attachments(true)));

        // An empty serial number makes the same record a refusal with 3 and a logged reason,
        // whereas an unreadable attachment gives 2.
        sl.SerialNO = "";
        Refused(() => api.FormAccept(sl, Extensions(), Attachments()), "统一查询号码为空！");
    }

    [Fact]
    public void SendTextMessage_SendsTheSampleThroughAClientBuiltWithNoPath()
    {
        // SendTextMessage is static and takes no folder, so its client is built with no path.
        // DatacenterClient's parameterless constructor therefore puts the outbox under the
        // application base directory.
        MQAPIOB.SendTextMessage();

        // That outbox may also hold messages from earlier runs; name order puts this send last.
        TextMessage message = (TextMessage)InstallFolder.Delivered(AppDomain.CurrentDomain.BaseDirectory).Last();
        Assert.Equal("ZHENGWUBAN", message.DestinationNode);
        Assert.Equal("这是一个示例", message.Text);
        Assert.Equal("T-DCCLIENT-01-001", message.MessageID);
    }

    [Fact]
    public void SendCompositeMessage_SendsASampleWorkResultToTheNode()
    {
        // The sample record goes to whichever node is named, under subject WorkRuslInfo, with
        // certificate number 0000001.
        api.SendCompositeMessage("NODE09");

        ObjectMessage message = install.LastSent();
        Assert.Equal("WorkRuslInfo", message.SubjectCode);
        Assert.Equal("NODE09", message.DestinationNode);
        Assert.Equal("0000001", ((WorkRuslInfo)message.Object).ZJHPWBH);
    }
}
