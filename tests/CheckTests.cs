// The field checks alone and a record as XML, with the rules the sends rest on.
using System;
using MQAPI;
using Xunit;

/// <summary>
/// The collection attribute ties this class to the MQAPI collection. That collection's one
/// InstallFolder fixture is handed to the constructor, so every test here works on the same MQAPIOB
/// and none runs alongside the other test classes.
/// </summary>
[Collection("MQAPI")]
public class CheckTests
{
    private static readonly DateTime When = new DateTime(2026, 12, 1, 9, 30, 0);
    /// <summary>
    /// default(DateTime) is 0001-01-01 00:00:00, and the date checks are expected to report this
    /// value as a missing time, as DateChecks_TreatYearOneAsMissing shows.
    /// </summary>
    private static readonly DateTime Unset = default(DateTime);
    private readonly MQAPIOB api;

    public CheckTests(InstallFolder install)
    {
        api = install.Api;
    }

    /// <summary>
    /// Every AccptCheck argument is fixed to a passing value except the applicant unit's phone, the
    /// handler's mobile and the acceptance time, so a test varies only those three; phone comes
    /// before mobile.
    /// </summary>
    private string Accept(string phone, string mobile, DateTime acceptedAt)
    {
        return api.AccptCheck(20, "G", "不收费", "项目", "320100", "320100", "申请单位", "经办人", "12345678-9",
            "受理机关", "办理人", acceptedAt, "HZ1", "清单", "1", "1", phone, mobile);
    }

    [Fact]
    public void EveryCheck_PassesGoodFields()
    {
        // A check returns the empty string when every field passes, and otherwise the messages of
        // the failing fields joined together.
        Assert.Equal("", api.CheckIn("NODE01", "ZHENGWUBAN", "SN-1", "pw", "SX001", "YW-1", "事项"));
        Assert.Equal("", api.OnLineAccptCheck("申请单位", "申请人", When, "材料", "HZ1", "13800000000", ""));
        Assert.Equal("", Accept("", "13800000000", When));
        Assert.Equal("", api.SubmitCheck("0102", "审核", "审批人", "01", "科长", "同意", When));
        Assert.Equal("", api.CompleteCleck("123456789", "办结机关", When, "1", "准予许可", "CNY"));
        Assert.Equal("", api.SupplyCheck("发出人", "缺材料", "材料清单", When));
        Assert.Equal("", api.SupplyAcceptCheck("办理人", "窗口", When, "补交清单"));
        Assert.Equal("", api.WorkRuslCheckIn("NODE01", "SN-1", "YW-1", "NODE02", "ZJ-1", "许可证", "企业",
            "企业地址", "07", "发放机构", When.ToString(), "1"));
        Assert.Equal("", api.BlockCheck("1", "听证", When, "批准人", "依据", "申请内容"));
        Assert.Equal("", api.ResumeCheck("结果", When, When, "100"));
    }

    [Fact]
    public void DataCheck_ReportsEmptyAndTooLongFields()
    {
        // Two faults give two messages in argument order: the null source node counts as empty,
        // and a 31-character serial number is one past its limit of 30.
        Assert.Equal("源节点为空！ \r\n统一查询号码的长度不能超过30个字符！ \r\n",
            api.CheckIn(null, "ZHENGWUBAN", new string('1', 31), "pw", "SX001", "YW-1", "事项"));
        // Limits are inclusive: a 15-character source node and a serial number of exactly 30
        // characters both pass.
        Assert.Equal("", api.CheckIn(new string('N', 15), "ZHENGWUBAN", new string('1', 30), "pw", "SX001", "YW-1", "事项"));
    }

    [Fact]
    public void PhoneRules_NeedOneOfTheTwoNumbers_AndCheckTheLengthOfAGivenOne()
    {
        // Messages are compared exactly, and their endings differ from check to check: two spaces,
        // " \r\n" or nothing. A new expected string must copy the ending too.
        Assert.Equal("申请人电话和申请人电话必须有一个不为空！  ",
            api.OnLineAccptCheck("申请单位", "申请人", When, "材料", "HZ1", "", ""));
        // Either number alone is enough; here only the second one is given.
        Assert.Equal("", api.OnLineAccptCheck("申请单位", "申请人", When, "材料", "HZ1", "", "025-1"));

        Assert.Equal("申请单位联系电话和申请单位经办人手机必须有一个不为空！", Accept("", "", When));
        Assert.Equal("", Accept("025-1", "", When));
        // 41 characters is one past the phone limit of 40; the mobile limit tested next is 30.
        Assert.Equal("申请单位联系电话的长度不能超过40个字符！ \r\n", Accept(new string('1', 41), "", When));
        Assert.Equal("申请单位经办人手机的长度不能超过30个字符！ \r\n", Accept("", new string('1', 31), When));
    }

    [Fact]
    public void DateChecks_TreatYearOneAsMissing()
    {
        Assert.Equal("网上提交时间为空！  ", api.OnLineAccptCheck("申请单位", "申请人", Unset, "材料", "HZ1", "", "025-1"));
        Assert.Equal("受理时间为空！", Accept("025-1", "", Unset));
        Assert.Equal("审批时间为空！  ", api.SubmitCheck("0102", "审核", "审批人", "01", "科长", "同意", Unset));
        Assert.Equal("办结时间为空！  ", api.CompleteCleck("123456789", "办结机关", Unset, "1", "准予许可", "CNY"));
        Assert.Equal("补交告知时间为空！  ", api.SupplyCheck("发出人", "缺材料", "材料清单", Unset));
        Assert.Equal("补交时间为空！  ", api.SupplyAcceptCheck("办理人", "窗口", Unset, "补交清单"));
        Assert.Equal("特别程序开始日期为空！  ", api.BlockCheck("1", "听证", Unset, "批准人", "依据", "申请内容"));
        // ResumeCheck reports both missing dates, in parameter order.
        Assert.Equal("结果产生日期为空！  特别程序结束日期为空！  ", api.ResumeCheck("结果", Unset, Unset, "100"));
    }

    [Fact]
    public void AccptCheck_RefusesAZeroTimeLimitAndAnEmptyMaterialList()
    {
        // With a zero time limit and an empty material list, the material message comes first even
        // though the time limit is the first argument, so message order does not always follow
        // argument order.
        Assert.Equal("受理资料清单为空！  法律规定时间为0天！",
            api.AccptCheck(0, "G", "不收费", "项目", "320100", "320100", "申请单位", "经办人", "12345678-9",
                "受理机关", "办理人", When, "HZ1", "", "1", "1", "025-1", ""));
    }

    [Fact]
    public void WorkRuslCheckIn_ReportsEachEmptyField()
    {
        // The issue time reaches WorkRuslCheckIn as a string, and an empty one is reported as a
        // missing time; the certificate-number message carries no trailing spaces before the next
        // one.
        Assert.Equal("源节点为空！  证件/批文的编号为空！发放时间为空！  ",
            api.WorkRuslCheckIn("", "SN-1", "YW-1", "NODE02", "", "许可证", "企业", "企业地址", "07", "发放机构", "", "1"));
    }

    [Fact]
    public void Serialize_WritesTheRecordAsXml_FieldsOfBothFilesIncluded()
    {
        // SXBM is declared in WorkRuslInfo.cs and ZJHPWBH in WorkRuslInfo.Properties.cs, so the
        // XML must carry members of both partial files.
        WorkRuslInfo record = new WorkRuslInfo();
        record.SXBM = "SX001";
        record.ZJHPWBH = "ZJ-1";

        string xml = api.Serialize(record);

        Assert.Contains("<WorkRuslInfo", xml);
        Assert.Contains("<SXBM>SX001</SXBM>", xml);
        Assert.Contains("<ZJHPWBH>ZJ-1</ZJHPWBH>", xml);
    }
}
