// Uses MQAPI as an approval system would: Create on the folder that holds conf/, two serial
// numbers, one acceptance that passes the field checks and one that does not.
using System;
using System.IO;
using MQAPI;

class Program
{
    static void Main()
    {
        // The build copies conf/dc-client.properties next to this program.
        string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        MQAPIOB api = MQAPIOB.Create(folder);
        Console.WriteLine("serial number: " + api.getMaxNumber());
        Console.WriteLine("serial number: " + api.getMaxNumber());

        AceeptOB accept = new AceeptOB();
        accept.SourceNode = "NODE01";
        accept.DestinationNode = "ZHENGWUBAN";
        accept.SerialNO = "320100-2026-000001";
        accept.Password = "123456";
        accept.SJBBH = 1;
        accept.SXBM = "320100001";
        accept.YXTYWLSH = "YW-2026-0001";
        accept.SPSXMC = "建设工程规划许可";
        accept.GDBLSX = 20;
        accept.GDBLSXDW = "G";
        accept.GDSF = "不收费";
        accept.XMMC = "某某小区二期";
        accept.FLGDGXD = "320100";
        accept.FSYWGXD = "320100";
        accept.SQDWHSQRXM = "某某置业有限公司";
        accept.SQDWJBRXM = "张三";
        accept.SQDWLXDH = "025-12345678";
        accept.SLJGZZJGDM = "12345678-9";
        accept.SLJGMC = "市规划局";
        accept.SLDWCBRXM = "李四";
        accept.SLSJ = DateTime.Now;
        accept.HZBH = "HZ-0001";
        accept.SLZLQD = "申请表；规划图";
        accept.SLYF = "1";
        accept.TJFS = "1";
        Console.WriteLine("Accept with good fields: " + api.Accept(accept));

        accept.XMMC = "";
        Console.WriteLine("Accept with an empty field: " + api.Accept(accept));
        api.Dispose();

        Console.WriteLine("messages sent to: " + Path.Combine(folder, "outbox"));
        Console.WriteLine("error log in: " + Path.Combine(folder, "MQAPILog"));
    }
}
