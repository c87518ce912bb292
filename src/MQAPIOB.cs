/*
 * Sends case records of several step kinds to other nodes and numbers them per day. Create stores
 * the root path in static state, builds the error sink and calls InitNumber, which opens today's
 * log file under that path and resumes its counter. Call Create before any other member, because
 * they read stPath and the static RaltafenErr. Each step method validates its fields, logs any
 * failure text and returns 3. Otherwise it fills or takes a record, for some steps stamps BYZDA
 * from getMaxNumber, and sends it through a Client opened on stPath. It returns 1 after a send and
 * 2 when an exception is caught.
 */
using System;

namespace MQAPI
{
    public class MQAPIOB : IDisposable
    {
        /// <summary>
        /// This lock guards getMaxNumber's format, increment and write. The constructor is private
        /// and Create builds an instance only while instance is null, so callers of getMaxNumber on
        /// that instance all lock this one object.
        /// </summary>
        Object lockThis = new Object();
        /// <summary>
        /// Create sends this value through Version when the first instance is built. It is a static
        /// field rather than a constant, so assigning it later changes nothing already sent.
        /// </summary>
        public static string version = "1.0.3";

        /// <summary>
        /// Null until the first Create. Later Create calls return this same object but still redo
        /// the path, error sink and counter setup.
        /// </summary>
        static MQAPIOB instance = null;
        /// <summary>
        /// The root folder for the log directory, the properties file and every Client built here.
        /// Create overwrites it on each call, even when the instance already exists.
        /// </summary>
        static String stPath = null;

        /// <summary>
        /// Dispose(bool) sets this, so the log writer is closed on the first Dispose call only.
        /// </summary>
        private bool isDisposed = false;
        /// <summary>
        /// The shared error sink; the field has the same name as its type. Create assigns a new one
        /// on every call, so messages queued on an earlier sink can no longer be read through this
        /// field.
        /// </summary>
        static RaltafenErr RaltafenErr = null;

        /// <summary>
        /// The next serial number to issue. InitNumber sets it to the last logged number plus one,
        /// or to 1 for a new day's file, and getMaxNumber adds one after each line it issues.
        /// </summary>
        static int MaxListNumber = 0;
        /// <summary>
        /// The day the open log file belongs to, as a long date string in the current culture's
        /// format. InitNumber matches file paths against it, and getMaxNumber compares it with
        /// today's string to detect a new day.
        /// </summary>
        static String strDate = DateTime.Now.Date.ToLongDateString();
        /// <summary>
        /// An append-mode writer on today's log file; each serial line is written and flushed
        /// through it. It is null when the log folder does not exist, and getMaxNumber then skips
        /// the write.
        /// </summary>
        static System.IO.StreamWriter serialWriter = null;
        /// <summary>
        /// The last serial line issued. When the day changes, getMaxNumber sends it as the previous
        /// day's total. It stays empty until the first number is issued in this process.
        /// </summary>
        static string sendString = "";
        /// <summary>
        /// The third field of every serial line. InitNumber fills it once per process, from the
        /// Service.NodeName entry of the properties file or else a new GUID, and keeps it across
        /// later calls.
        /// </summary>
        static string uniqueCoding = "";


        /// <summary>
        /// Private, so Create is the only way to obtain an instance.
        /// </summary>
        MQAPIOB()
        {
        }
        #region 释放资源
        public void Dispose()
        {
            // Runs the cleanup and then tells the runtime to skip the finalizer, which does
            // nothing here anyway.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// 保证资源的彻底释放
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is never read, so the writer is closed on the first call on both
            // paths. Because the writer is static, closing it affects the one shared instance, and
            // the field keeps pointing at the closed writer.
            if (!this.isDisposed && serialWriter != null)
            {
                serialWriter.Close();
            }

            this.isDisposed = true;
        }
        #endregion
        /// <summary>
        /// 初始化 最大流水号 如果不存在当前日志 则默认流水号值为0；如果任务失败 则流水号不增加；
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        static int InitNumber(String strPath)
        {
            // Both paths hang off the root given to Create: the properties file under conf, and
            // the log folder under MQAPILog\VOA. The log folder path ends with a backslash so file
            // names can be appended to it directly.
            string propertiesPath = strPath + "\\conf\\dc-client.properties";
            strPath += "\\MQAPILog\\VOA\\";
            // Closes any writer left by an earlier call before choosing a file again. The field
            // stays null until a file is opened below.
            if (serialWriter != null)
            {
                serialWriter.Close();
                serialWriter = null;
            }

            // If the log folder is missing, nothing is opened. The method returns -1 with
            // serialWriter null and the counter unchanged, and getMaxNumber then issues numbers
            // without writing them.
            if (!System.IO.Directory.Exists(strPath))
            {
                return -1;
            }

            bool flag;
            // Refreshes the day before scanning, so files are matched against today. After a
            // rollover, this is also what makes getMaxNumber's date test pass again.
            strDate = DateTime.Now.Date.ToLongDateString();
            flag = false;
            try
            {
                // The node name is loaded only while uniqueCoding is empty, so it is read once per
                // process. Without the Service.NodeName key a random GUID is used, and each new
                // process gets a different one.
                if (uniqueCoding.Length == 0)
                {
                    Gov.Datacenter.Util.FileProperties fp1 = new Gov.Datacenter.Util.FileProperties(propertiesPath);
                    if (fp1.ContainsKey("Service.NodeName"))
                    {
                        uniqueCoding = (string)fp1["Service.NodeName"];
                    }
                    else
                    {
                        uniqueCoding = System.Guid.NewGuid().ToString();
                    }
                }
                //获取当前文件城下的所有文件
                string[] files = System.IO.Directory.GetFileSystemEntries(strPath);
                // Each entry in the log folder is handled in turn: .txt files from other days are
                // deleted, and a file whose path contains today's date string becomes the log to
                // continue.
                foreach (string file in files)
                {
                    //加载文件
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(file);
                    // The extension test ignores case, and FileInfo.ToString gives the path as
                    // listed, so the date test is a substring test on the whole path. For example,
                    // on a new day every .txt file named after an earlier date is removed here.
                    if (fileInfo.Extension.ToLower() == ".txt" && !fileInfo.ToString().Contains(strDate))
                    {
                        //如果文件不是本文史文件，就将其删除
                        System.IO.File.Delete(file);
                    }
                    //如果文件跟日期相等，就获取文件最后一行的数据并存储下来

                    if (fileInfo.ToString().Contains(strDate))
                    {
                        // Marks that today's log exists. The mark is cleared again if the file has
                        // no usable last line.
                        flag = true;
                        //打开文件流
                        System.IO.StreamReader sr = new System.IO.StreamReader(file);


                        // Stays empty when the file has no lines; otherwise the loop leaves it
                        // holding the last line.
                        string tempString = "";
                        //定位最后一行的数据
                        while (!sr.EndOfStream)
                        {
                            tempString = sr.ReadLine();
                        }
                        sr.Close();
                        sr.Dispose();
                        // An empty last line or an empty file clears the flag and stops the scan,
                        // so entries after this one are neither checked nor deleted. Control then
                        // reaches the create path, which recreates today's file from scratch.
                        if (tempString.Equals(""))
                        {
                            flag = false;
                            break;
                        }
                        // Opens the file for appending with ReadWrite sharing, so other readers
                        // and writers can still open it while this writer holds it.
                        System.IO.FileStream fileStream = new System.IO.FileStream(file, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
                        serialWriter = new System.IO.StreamWriter(fileStream);

                        String[] temp = tempString.Split('|');

                        // The first '|' field of the last line is the last number issued, and the
                        // next number is that plus one. For example, a last line starting "41|"
                        // gives MaxListNumber 42. A non-numeric first field makes Convert.ToInt32
                        // throw, and the catch below logs it.
                        MaxListNumber = Convert.ToInt32(temp[0]) + 1;
                    }
                }
                //如果没有日志 则创建日志文件
                if (!flag)
                {
                    // With no usable log for today, this creates "<long date>.txt" under the log
                    // folder, truncating any file of that name, appends to it and resets the
                    // counter.
                    String path = strPath + System.DateTime.Now.Date.ToLongDateString() + ".txt";
                    System.IO.FileStream fileStream = System.IO.File.Create(path);
                    fileStream.Close();
                    serialWriter = System.IO.File.AppendText(path);
                    MaxListNumber = 0;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, and the method still returns 1. Create
                // assigns RaltafenErr before calling here, so the sink exists on that path.
                RaltafenErr.AddErrorMessage(ex.ToString());
            }
            //如果任务失败 则不增加
            //如果前面流水号值没有变化 则自增
            if (!flag)
            {
                // On the create path the flag is still false, so a new day starts at 1 rather than
                // 0: the counter is set to 0 above and incremented here. A continued file keeps
                // the last number plus one.
                MaxListNumber++;
            }
            // 1 means the log folder exists, whether or not a file could be opened.
            return 1;
        }
        #region 单例
        /// <summary>
        /// 创建唯一的接口对象
        /// </summary>
        /// <param name="strPath">创建包的路径</param>
        /// <returns></returns>
        public static MQAPIOB Create(String strPath)
        {
            // The path is replaced on every call, including calls that reuse the instance, and
            // every Client built afterwards uses the new path.
            stPath = strPath;
            if (instance == null)
            {
                try
                {
                    // The version notice is sent only while no instance exists. A failure is
                    // logged only if a sink already exists, and on the very first call in a
                    // process none does, so that error is dropped.
                    Version("ZHENGWUBAN", MQAPIOB.version);
                }
                catch (Exception ex)
                {
                    if (RaltafenErr != null)
                    {
                        RaltafenErr.AddErrorMessage(ex.ToString());
                    }
                }


                instance = new MQAPIOB();
            }
            // A new sink is built for each call, before InitNumber, because InitNumber logs its
            // failures through it.
            RaltafenErr = new RaltafenErr(stPath);
            // -1 means the log folder is missing. Numbers are still issued from memory, but none
            // is written to a file.
            if (InitNumber(stPath) == -1)
            {
                RaltafenErr.AddErrorMessage("所给路径不存在～！");
            }

            return instance;
        }
        #endregion
        /// <summary>
        /// 获得所给路径 唯一的 流水号
        /// </summary>
        /// <returns></returns>
        public string getMaxNumber()
        {
            string dateNow;
            string strTemp;
            // Today's date in the same long date format that strDate and the file names use, so
            // the test below compares like with like.
            dateNow = DateTime.Now.Date.ToLongDateString();
            // The date test, formatting, increment and write all happen under one lock, so
            // concurrent callers on this instance receive distinct numbers.
            lock (this.lockThis)
            {
                if (strDate.Equals(dateNow)) //如果调用当前方法的日期 与该方法执行后的日期相同 则直接返回流水
                {
                    // A serial line has three '|'-separated fields: number, date and node name.
                    // For example, with MaxListNumber 42 the result is "42|<date>|<node>" and the
                    // counter moves to 43. InitNumber later resumes from the first field of the
                    // file's last line.
                    sendString = Convert.ToString(MaxListNumber) + "|" + dateNow + "|" + uniqueCoding;
                    MaxListNumber++;

                    if (serialWriter != null)
                    {
                        serialWriter.WriteLine(sendString);
                        // The line is flushed at once, so the file's last line already matches the
                        // counter if the process stops; InitNumber resumes from it on the next
                        // start.
                        serialWriter.Flush();
                    }
                    strTemp = sendString;
                }
                else
                {
                    //如果不相等 则计算之前一天的总流量 并将数据发送都政务办
                    MQAPIDateNumber(sendString);
                    //关闭文件流
                    if (serialWriter != null)
                        serialWriter.Close();
                    // On a new day, the previous day's last line has just been sent and the writer
                    // closed. Next, InitNumber deletes the older .txt logs, creates today's file
                    // and, when none existed, leaves the counter at 1.
                    MaxListNumber = 0;
                    //重新初始化数据
                    MQAPIOB.InitNumber(stPath);
                    // The first line of the new day uses the counter InitNumber left. For example,
                    // with no file for today yet, the call returns "1|<new date>|<node>" and
                    // leaves the counter at 2.
                    sendString = MaxListNumber + "|" + dateNow + "|" + uniqueCoding;
                    if (serialWriter != null)
                    {
                        serialWriter.WriteLine(sendString);
                        serialWriter.Flush();
                    }

                    MaxListNumber++;
                    strTemp = sendString;
                }
            }
            return strTemp;
        }

        #region  数据检查
        /// <summary>
        /// Appends one message for each failed field and leaves errorMes unchanged when the field
        /// passes. Every field checked this way is required: null or empty adds the empty message,
        /// otherwise a length above maxlen adds the too-long message. Length counts UTF-16 chars,
        /// so a Chinese character counts as one; with maxlen 1, "AB" fails and "A" passes. These
        /// messages end with CRLF, while the checks written out by hand end with spaces.
        /// </summary>
        private void DataCheck(
            ref string errorMes
            , string src
            , int maxlen
            , string mes
            )
        {
            if ((src == null) || (src.Length == 0))
            {
                errorMes += mes + "为空！ \r\n";
            }

            if ((src != null) && (src.Length > 0))
            {

                if (src.Length > maxlen)
                {
                    errorMes += mes + "的长度不能超过" + maxlen + "个字符！ \r\n";
                }
            }
        }
        #endregion

        /// <summary>
        /// The finalizer body is empty and does not call Dispose(false), so the log writer is
        /// closed only through Dispose.
        /// </summary>
        ~MQAPIOB()
        {

        }
        /// <summary>
        /// 用于请求的总流量
        /// </summary>
        /// <param name="strTemp">总流量</param>
        public void MQAPIDateNumber(String strTemp)
        {
            // Nothing is sent when no serial line has been issued in this process. That happens
            // when the day changes before the first getMaxNumber call.
            if (strTemp.Length == 0)
            {
                return;
            }

            // Each call builds a new client on the stored root path and opens it before creating
            // the message.
            Client client = new Client(stPath);
            client.open();

            MQAPIDateNumber MaxNumber = new MQAPIDateNumber();
            // The whole last serial line goes into MaxNumber, not just its number: for example
            // "57|<date>|<node>".
            MaxNumber.MaxNumber = strTemp;             //总流量
            MaxNumber.SourceNode = client.SourceNode;  //源节点
            MaxNumber.DateTime = DateTime.Now;

            Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();
            // The destination node and the subject are fixed here, independent of any destination
            // a caller passes to the step methods.
            message.DestinationNode = "ZHENGWUBAN";

            message.Object = MaxNumber;
            message.BizTime = DateTime.Now;
            message.SubjectName = "委局最大流水号";
            message.SubjectCode = "MaxNumber";

            // The finally block disposes the client even when Send throws. The exception itself is
            // not caught, so it leaves getMaxNumber before the counter, strDate and file change,
            // and the next call tries the rollover again.
            try
            {
                client.Send(message);
            }
            finally
            {
                client.Dispose();
            }
        }

        /// <summary>
        /// 用于记录当前使用的是新版还是老版本
        /// </summary>
        /// <param name="destination">目的地址</param>
        /// <param name="version">版本号</param>
        public static void Version(String destination, String version)
        {
            // Static, and called from Create before the instance exists. It reads stPath, which
            // Create assigns just before the call.
            Client client = new Client(stPath);
            client.open();

            MQAPIVersion versionInfo = new MQAPIVersion();
            versionInfo.DateTime = DateTime.Now;
            versionInfo.Version = version;
            // The platform label is the fixed text ".net", and the version comes from the caller,
            // which for Create is the static version field.
            versionInfo.Type = ".net";
            versionInfo.SourceNode = client.SourceNode;  //源节点

            Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();
            message.DestinationNode = destination;

            message.Object = versionInfo;
            message.BizTime = DateTime.Now;
            message.SubjectName = "委局当前使用版本";
            message.SubjectCode = "Version";

            // Exceptions propagate after the client is disposed; Create catches them around its
            // call.
            try
            {
                client.Send(message);
            }
            finally
            {
                client.Dispose();
            }
        }

        /// <summary>
        /// 使用新版 原始数据发送形式
        /// </summary>
        public static void SendTextMessage()
        {
            // Uses the library's own client, built without the stored path and released with Close
            // rather than Dispose.
            Gov.Datacenter.Sdk.DatacenterClient client = new Gov.Datacenter.Sdk.DatacenterClient();
            client.Open();

            //为新实例的属性赋值
            Gov.Datacenter.Messages.TextMessage message = client.CreateTextMessage();


            message.DestinationNode = "ZHENGWUBAN";
            message.Text = "这是一个示例";
            message.MessageID = "T-DCCLIENT-01-001";

            //此处用于测试它的效率
            for (int i = 0; i < 1; i++)
            {
                // The loop body runs exactly once. A send error is shown in a message box, not
                // logged or thrown, and the client is closed afterwards either way.
                try
                {
                    //发送数据

                    client.Send(message);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            client.Close();

        }

        /// <summary>
        /// 用于随机发送送测试数据
        /// </summary>
        /// <param name="strDestinationNode">目的地址</param>
        public void SendCompositeMessage(String strDestinationNode)
        {
            Random random = new Random();
            Random rand1 = new Random();
            Random r6 = new Random();
            Random ran = new Random(DateTime.Now.Millisecond);
            int rdInt = ran.Next(9999, 100000) + random.Next(9999, 100000);
            String serialNo = r6.Next(999, 10000) + rdInt.ToString() + rand1.Next(0, 10000).ToString();
            byte[] ZZST = new byte[100];
            //操作数据 进行测试
            try
            {


                Client client = new Client(stPath);

                Gov.Datacenter.Messages.ObjectMessage message6 = client.CreateObjectMessage();

                message6.DestinationNode = strDestinationNode;

                WorkRuslInfo vo = new WorkRuslInfo();
                // Fills a result record with fixed sample values and the given destination.
                vo.SourceNode = "ZHENGWUBAN";
                vo.DestinationNode = strDestinationNode;
                vo.ZJHPWBH = "0000001";
                vo.ZJHPWMC = "证件名称测试";
                vo.ZJHPWYXQX = "1年";
                vo.SQQYMC = "测试企业";
                vo.SQQYDZ = "企业地址";
                vo.FDDBR = "法人代表";
                vo.FFJGZZJGDM = "07";
                vo.FFJGJGMC = "发放机构名称";
                vo.FFSJ = DateTime.Now;
                vo.FFJGLX = 1;
                vo.JGJTNR = "<?xml version=\"1.0\" encoding=\"gb2312\"?> <JGJTNR> <字段名  name=\"字段含义\"> <value>字段值</value> </字段名> <字段名  name=\"字段含义\"> <value>字段值</value></字段名>";
                vo.FZDW = "发证/盖章单位";
                vo.ZZST = ZZST;
                vo.BZ = "备注";
                vo.BYZDA = "备用字段A";
                vo.BYZDB = "备用字段B";
                vo.BYZDC = "备用字段C";
                vo.BYZDD = DateTime.Now;
                // Hands the record to WorkRuslInfo(WorkRuslInfo), which validates it and sends it
                // on its own client. The 1/2/3 result is not read, and any exception is swallowed
                // by the catch below.
                WorkRuslInfo(vo);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 网上申报 校验数据
        /// </summary>
        /// <param name="SQRHSQDW"></param>
        /// <param name="SQRXM"></param>
        /// <param name="WSTJSJ"></param>
        /// <param name="WSTXCLQD"></param>
        /// <param name="HZBH"></param>
        /// <param name="SQRSJ"></param>
        /// <param name="SQRDH"></param>
        /// <returns></returns>
        public string OnLineAccptCheck(string
            SQRHSQDW,   //申请单位或者申请人姓名
            string SQRXM,   //申请人姓名
            DateTime WSTJSJ,    //网上提交时间
            string WSTXCLQD,    //网上填写材料清单
            string HZBH,    //回执编号
            string SQRSJ,   //申请人手机
            string SQRDH    //申请人电话
            )
        {
            // Collects a message for each missing field into one string, and an empty result means
            // every check passed. Only presence is tested here, with no length limits.
            string strdest = "";

            // 必填字段为空检查
            if ((SQRHSQDW == null) || (SQRHSQDW.Length == 0))
            {
                strdest += "申请人或申请单位为空！  ";
            }

            if ((SQRXM == null) || (SQRXM.Length == 0))
            {
                strdest += "申请人姓名为空！  ";
            }

            // Year 1 marks an unset DateTime, whose default is DateTime.MinValue. Any date in year
            // 1 is treated the same way.
            if (WSTJSJ.Year == 1)
            {
                strdest += "网上提交时间为空！  ";
            }

            if ((WSTXCLQD == null) || (WSTXCLQD.Length == 0))
            {
                strdest += "网上填写材料清单为空！  ";
            }

            if ((HZBH == null) || (HZBH.Length == 0))
            {
                strdest += "回执编号为空！  ";
            }

            // Either number is enough: the message is added only when both are null or empty.
            if (((SQRSJ == null) || (SQRSJ.Length == 0)) && ((SQRDH == null) || (SQRDH.Length == 0)))
            {
                strdest += "申请人电话和申请人电话必须有一个不为空！  ";
            }

            return strdest;
        }

        #region 网上申报
        public int OnlineAccept(
            string SourceNode,  //源节点
            string destination, //目标节点
            string SerialNO,    //统一查询号
            string Password,    //查询密码 密码
            int SJBBH,          //数据包版本号
            string SXBM,        //事项编码
            string YXTYWLSH,    //原系统业务流水号
            string SPSXMC,      //审批事项名称
            string SQRHSQDW,    //申请单位或者申请人姓名
            string SQRXM,       //申请人姓名
            string SQRSJ,       //申请人手机
            string SQRDH,       //申请人电话
            string SQRYX,       //申请人邮箱
            DateTime WSTJSJ,    //网上提交时间
            string WSTXCLQD,    //网上填写材料清单
            string HZBH,        //回执编号
            string BZ,          //备注
            string BYZDA,       //备用字符型字段A
            string BYZDB,       //备用字符型字段B
            string BYZDC,       //备用字符型字段C
            DateTime BYZDD      //备用日期型字段D
            )
        {
            String mes = "";
            // SXBM fills CheckIn's item-code slot and SPSXMC its name slot. The online checks are
            // appended, and any text at all rejects the call.
            mes = CheckIn(SourceNode, destination, SerialNO, Password, SXBM, YXTYWLSH, SPSXMC);
            mes += OnLineAccptCheck(SQRHSQDW, SQRXM, WSTJSJ, WSTXCLQD, HZBH, SQRSJ, SQRDH);
            if ((mes != null) && mes.Length != 0)
            {
                // The log line carries the caller's YXTYWLSH so it can be matched to the source
                // record. A return of 3 means nothing was sent.
                RaltafenErr.AddErrorMessage("原系统编号：" + YXTYWLSH + "的网上受理环节的" + mes);
                return 3;
            }

            // The WSSB record receives every argument as given. This step never stamps BYZDA from
            // getMaxNumber.
            Gov.Datacenter.Test.ClientObject.WSSB vo = new
            Gov.Datacenter.Test.ClientObject.WSSB();
            vo.SourceNode = SourceNode;  //源节点
            vo.DestinationNode = destination;   //目标节点
            vo.SXBM = SXBM;     //事项编码
            vo.SerialNO = SerialNO;         //统一查询号
            vo.Password = Password;         //统一查询密码
            vo.SJBBH = SJBBH;               //数据包版本号
            vo.YXTYWLSH = YXTYWLSH;       //原系统业务流水号
            vo.SPSXMC = SPSXMC;           //审批事项名称
            vo.SQRHSQDW = SQRHSQDW;      //申请单位或者申请人姓名
            vo.SQRXM = SQRXM;       //申请人姓名
            vo.SQRSJ = SQRSJ;       //申请人手机
            vo.SQRDH = SQRDH;       //申请人电话
            vo.SQRYX = SQRYX;       //申请人邮箱
            vo.WSTJSJ = WSTJSJ;	//网上提交时间
            vo.WSTXCLQD = WSTXCLQD;    //网上填写材料清单
            vo.HZBH = HZBH;     //回执编号
            vo.BZ = BZ;     //备注
            vo.BYZDA = BYZDA;     //备用字符型字段A
            vo.BYZDB = BYZDB;     //备用字符型字段B
            vo.BYZDC = BYZDC;     //备用字符型字段C
            vo.BYZDD = BYZDD;     //备用日期型字段D
            // The XML string is not kept. Because this call sits outside the try, an XmlSerializer
            // exception here propagates to the caller instead of becoming 2.
            Serialize(vo);

            // Each call uses a new client on the stored root path.
            Client client = new Client(stPath);
            try
            {

                client.open();


                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = destination;

                message.Object = vo;

                message.BizTime = DateTime.Now;
                message.SubjectName = "网上申报";
                message.SubjectCode = "WSSB";

                // As in every step send here, BizID carries the unified query number.
                message.BizID = SerialNO;
                client.Send(message);
                // The client is disposed here on success and again by the finally block, so it is
                // released on every path before the method returns.
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                // Any exception from open, message creation or Send becomes 2, and the exception
                // itself is not logged.
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #endregion
        /// <summary>
        /// 网上申报 类传参
        /// </summary>
        /// <param name="sl"></param>
        /// <returns></returns>
        public int OnlineAccept(Gov.Datacenter.Test.ClientObject.WSSB sl)
        {
            String mes = "";
            // The same checks as the field overload, read from the caller's WSSB object; a null
            // object throws here, outside any try. The object itself becomes the message body,
            // with no Serialize call and no serial stamp.
            mes = CheckIn(sl.SourceNode, sl.DestinationNode, sl.SerialNO, sl.Password, sl.SXBM, sl.YXTYWLSH, sl.SPSXMC);
            mes += OnLineAccptCheck(sl.SQRHSQDW, sl.SQRXM, sl.WSTJSJ, sl.WSTXCLQD, sl.HZBH, sl.SQRSJ, sl.SQRDH);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + sl.YXTYWLSH + "的网上受理环节的" + mes);
                return 3;
            }

            Client client = new Client(stPath);
            try
            {
                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = sl.DestinationNode;

                message.Object = sl;

                message.BizID = sl.SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "网上申报";
                message.SubjectCode = "WSSB";


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        /// <summary>
        /// 受理 信息检查
        /// </summary>
        /// <returns></returns>
        public string AccptCheck(int GDBLSX,//法律规定办理时限   
            string GDBLSXDW,  //规定办理时限做单位   
            string GDSF,    //规定收费
            string XMMC,    //项目名称
            string FLGDGXD,    //法律规定管辖地
            string FSYWGXD,    //发生业务管辖地
            string SQDWHSQRXM,    //申请单位或者申请人姓名
            string SQDWJBRXM,   //申请单位经办人姓名
            string SLJGZZJGDM,  //受理机关组织机构代码
            string SLJGMC,      //受理机关名称               
            string SLDWCBRXM,       //受理单位办理人姓名  
            DateTime SLSJ,          //受理时间    
            string HZBH,            //回执编号
            string SLZLQD,          //受理资料清单
            string SLYF,            //受理与否
            string TJFS,            //提交方式
            string SQDWLXDH,      //申请单位联系电话    
            string SQDWJBRSJ        //申请单位经办人手机

            )
        {
            // Each field passed to DataCheck is required, and its length is capped at the limit
            // given.
            string strdest = "";


            // The time-limit unit, the acceptance flag and the submit mode are each limited to one
            // character.
            DataCheck(ref strdest, GDBLSXDW, 1, "规定办理时限的单位");
            DataCheck(ref strdest, GDSF, 1000, "规定收费");
            DataCheck(ref strdest, XMMC, 400, "项目名称");
            DataCheck(ref strdest, FLGDGXD, 20, "法律规定管辖地");
            DataCheck(ref strdest, FSYWGXD, 20, "发生业务管辖地");
            DataCheck(ref strdest, SQDWHSQRXM, 1000, "申请单位或申请人名称");
            DataCheck(ref strdest, SQDWJBRXM, 60, "申请单位经办人姓名");
            DataCheck(ref strdest, SLJGZZJGDM, 24, "受理机关组织机构代码");
            DataCheck(ref strdest, SLJGMC, 100, "受理机关名称");
            DataCheck(ref strdest, SLDWCBRXM, 60, "受理单位办理人姓名");
            DataCheck(ref strdest, HZBH, 100, "回执编号");
            DataCheck(ref strdest, SLYF, 1, "受理与否");
            DataCheck(ref strdest, TJFS, 1, "提交方式");


            // The material list is required but has no length limit.
            if ((SLZLQD == null) || (SLZLQD.Length == 0))
            {
                strdest += "受理资料清单为空！  ";
            }

            // Only exactly 0 days is rejected; negative values pass.
            if (GDBLSX == 0)
            {
                strdest += "法律规定时间为0天！";
            }

            if (SLSJ.Year == 1)
            {
                strdest += "受理时间为空！";
            }




            // At least one contact number is required.
            if (((SQDWLXDH == null) || (SQDWLXDH.Length == 0)) && ((SQDWJBRSJ == null) || (SQDWJBRSJ.Length == 0)))
            {
                strdest += "申请单位联系电话和申请单位经办人手机必须有一个不为空！";
            }

            // Each number is length-checked only when present, so the absent one adds no
            // empty-field message. For example, a null phone with a 31-character mobile gives only
            // the mobile's length message.
            if ((SQDWLXDH != null) && (SQDWLXDH.Length > 0))
            {
                DataCheck(ref strdest, SQDWLXDH, 40, "申请单位联系电话");
            }
            if ((SQDWJBRSJ != null) && (SQDWJBRSJ.Length > 0))
            {
                DataCheck(ref strdest, SQDWJBRSJ, 30, "申请单位经办人手机");
            }

            return strdest;
        }
        #region 受理
        public int Accept(
            string SourceNode,  //源节点
            string destination, //目标节点
            string SerialNO,    //统一查询号
            string Password,    //查询密码 密码
            int SJBBH,          //数据包版本号
            string SXBM,        //事项编码
            string YXTYWLSH,    //原系统业务流水号
            string SPSXMC,      //审批事项名称
            int GDBLSX,         //法律规定办理时限   
            string GDBLSXDW,    //规定办理时限做单位   
            string GDSF,        //规定收费
            string XMMC,        //项目名称
            string FLGDGXD,     //法律规定管辖地
            string FSYWGXD,     //发生业务管辖地
            string SQDWHSQRXM,  //申请单位或者申请人姓名
            string SQDWJBRXM,   //申请单位经办人姓名
            string SQDWLXDH,    //申请单位联系电话
            string SQDWJBRSJ,   //申请单位经办人手机
            string SQDWJBRYJ,   //申请单位经办人邮箱
            string SLJGZZJGDM,  //受理机关组织机构代码
            string SLJGMC,      //受理机关名称
            string SLDWCBRXM,   //受理单位办理人姓名   
            string SLDWCBRGH,   //受理单位办理人工号   
            string SLJTDD,      //受理具体地点
            DateTime SLSJ,      //受理时间
            string HZBH,        //回执编号
            string SLZLQD,      //受理资料清单
            string SLYF,        //受理与否
            string BSLYY,       //不受理原因
            string TJFS,        //提交方式
            string PHD,         //审批环节代码
            string BZ,          //备注
            string BYZDA,       //备用字符型字段A
            string BYZDB,       //备用字符型字段B
            string BYZDC,       //备用字符型字段C
            DateTime BYZDD      //备用日期型字段D
            )
        {
            String mes = "";
            // SXBM fills CheckIn's item-code slot, so it is required and capped at 18 characters.
            // SPSXMC is required and capped at 200.
            mes = CheckIn(SourceNode, destination, SerialNO, Password, SXBM, YXTYWLSH, SPSXMC);
            mes += AccptCheck(GDBLSX
            , GDBLSXDW, GDSF, XMMC, FLGDGXD, FSYWGXD, SQDWHSQRXM, SQDWJBRXM, SLJGZZJGDM, SLJGMC, SLDWCBRXM, SLSJ, HZBH, SLZLQD, SLYF, TJFS, SQDWLXDH, SQDWJBRSJ
                );
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + YXTYWLSH + "的受理信息的" + mes);
                return 3;
            }

            //下面实例化对象，并对其属性进行赋值操作
            AceeptOB vo = new AceeptOB();
            // There are no parameters for SPSXBH or SPSXZXBH, so both stay null on the record.
            vo.SourceNode = SourceNode;  //源节点
            vo.DestinationNode = destination;   //目标节点
            vo.SXBM = SXBM;     //事项编码
            vo.SerialNO = SerialNO;         //统一查询号
            vo.Password = Password;         //统一查询密码
            vo.SJBBH = SJBBH;               //数据包版本号
            vo.YXTYWLSH = YXTYWLSH;       //原系统业务流水号
            vo.SPSXMC = SPSXMC;           //审批事项名称
            vo.GDBLSX = GDBLSX;	//法律规定办理时限
            vo.GDBLSXDW = GDBLSXDW;    //规定办理时限做单位
            vo.GDSF = GDSF;     //规定收费
            vo.XMMC = XMMC;     //项目名称  
            vo.FLGDGXD = FLGDGXD;   //法律规定管辖地
            vo.FSYWGXD = FSYWGXD;   //发生业务管辖地
            vo.SQDWHSQRXM = SQDWHSQRXM;  //申请单位或者申请人姓名
            vo.SQDWJBRXM = SQDWJBRXM;  //申请单位经办人姓名
            vo.SQDWLXDH = SQDWLXDH;   //申请单位联系电话
            vo.SQDWJBRSJ = SQDWJBRSJ;  //申请单位经办人手机
            vo.SQDWJBRYJ = SQDWJBRYJ;   //申请单位经办人邮箱
            vo.SLJGZZJGDM = SLJGZZJGDM;    //受理机关组织机构代码
            vo.SLJGMC = SLJGMC;  //受理机关名称
            vo.SLDWCBRXM = SLDWCBRXM;  //受理单位办理人姓名
            vo.SLDWCBRGH = SLDWCBRGH;    //受理单位办理人工号   
            vo.SLJTDD = SLJTDD;         //受理具体地点
            vo.SLSJ = SLSJ;         //受理时间
            vo.HZBH = HZBH;         //回执编号
            vo.SLZLQD = SLZLQD;         //受理资料清单
            vo.SLYF = SLYF;         //受理与否
            vo.BSLYY = BSLYY;         //不受理原因
            vo.TJFS = TJFS;         //提交方式
            vo.PHD = PHD;         //审批环节代码
            vo.BZ = BZ;         //备注
            vo.BYZDA = BYZDA;         //备用字符型字段A
            vo.BYZDB = BYZDB;         //备用字符型字段B
            vo.BYZDC = BYZDC;         //备用字符型字段C
            vo.BYZDD = BYZDD;         //备用日期型字段D

            // An empty BYZDA receives a serial line from getMaxNumber. This happens after
            // validation, so a rejected call uses no number. It happens before sending, so a send
            // that ends in 2 still uses and logs one.
            if (vo.BYZDA == null || vo.BYZDA.Length == 0)
            {
                vo.BYZDA = getMaxNumber();
            }
            // Here the stamp comes before Serialize, while the other stamping steps serialize
            // first. The XML is discarded in both orders.
            Serialize(vo);

            Client client = new Client(stPath);
            try
            {

                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = destination;

                message.Object = vo;
                message.BizTime = DateTime.Now;
                message.SubjectName = "受理";
                message.SubjectCode = "Accept";
                // BizID is the caller's unified query number, passed through unchecked beyond
                // CheckIn's 30-character limit.
                message.BizID = SerialNO;

                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                // 2 means the send path threw; nothing is logged for it.
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #endregion
        /// <summary>
        /// 受理 类传参
        /// </summary>
        /// <param name="sl"></param>
        /// <returns></returns>
        public int Accept(AceeptOB sl)
        {
            String mes = "";
            // Checks the caller's object with its own SXBM in the item-code slot, exactly as the
            // field overload does, then sends the object as is.
            mes = CheckIn(sl.SourceNode, sl.DestinationNode, sl.SerialNO, sl.Password, sl.SXBM, sl.YXTYWLSH, sl.SPSXMC);
            mes += AccptCheck(sl.GDBLSX
        , sl.GDBLSXDW, sl.GDSF, sl.XMMC, sl.FLGDGXD, sl.FSYWGXD, sl.SQDWHSQRXM, sl.SQDWJBRXM, sl.SLJGZZJGDM, sl.SLJGMC, sl.SLDWCBRXM, sl.SLSJ, sl.HZBH, sl.SLZLQD, sl.SLYF, sl.TJFS, sl.SQDWLXDH, sl.SQDWJBRSJ
                );
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + sl.YXTYWLSH + "的受理信息的" + mes);
                return 3;
            }


            Client client = new Client(stPath);
            // The stamp writes into the caller's object, so BYZDA stays filled after the call
            // returns. A retry with the same object reuses that number instead of drawing a new
            // one.
            if (sl.BYZDA == null || sl.BYZDA.Length == 0)
            {
                sl.BYZDA = getMaxNumber();
            }
            try
            {

                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = sl.DestinationNode;

                message.Object = sl;
                message.BizTime = DateTime.Now;
                message.SubjectName = "受理";
                message.SubjectCode = "Accept";
                message.BizID = sl.SerialNO;


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }

        #region 承办 审核 审批 检查

        /// <summary>
        /// 承办 审核 审批 检查
        /// </summary>
        /// <param name="SPHJDM"></param>
        /// <param name="SPHJMC"></param>
        /// <param name="SPRXM"></param>
        /// <param name="SPRZWDM"></param>
        /// <param name="SPRZWMC"></param>
        /// <param name="SPYJ"></param>
        /// <param name="SPSJ"></param>
        /// <returns></returns>
        public string SubmitCheck(string
            SPHJDM,     //审批环节代码
            string SPHJMC,      //审批环节名称
            string SPRXM,       //审批人姓名
            string SPRZWDM,     //审批人职务代码
            string SPRZWMC,     //审批人职务名称
            string SPYJ,        //审批意见
            DateTime SPSJ       //审批时间
            )
        {
            string strdest = "";

            // The step code is capped at 4 characters and the position code at 5. All six texts
            // are required.
            DataCheck(ref strdest, SPHJDM, 4, "审批环节代码");
            DataCheck(ref strdest, SPHJMC, 50, "审批环节名称");
            DataCheck(ref strdest, SPRXM, 60, "审批人姓名");
            DataCheck(ref strdest, SPRZWDM, 5, "审批人职务代码");
            DataCheck(ref strdest, SPRZWMC, 50, "审批人职务名称");
            DataCheck(ref strdest, SPYJ, 2000, "审批意见");

            // The approval time must be set; year 1 counts as unset.
            if (SPSJ.Year == 1)
            {
                strdest += "审批时间为空！  ";
            }

            return strdest;
        }
        #endregion
        #region 承办审核审批
        public int Submit(
            string SourceNode,  //源节点
            string destination, //目标节点
            string SerialNO,    //统一查询号
            string Password,    //查询密码 密码
            int SJBBH,          //数据包版本号
            int SPBZH,          //审批步骤号
            string SXBM,        //事项编码
            string YXTYWLSH,    //原系统业务流水号
            string SPHJDM,      //审批环节代码
            string SPHJMC,      //审批环节名称
            string SPRXM,       //审批人姓名
            string SPRZWDM,     //审批人职务代码
            string SPRZWMC,     //审批人职务名称
            string SPYJ,        //审批意见
            DateTime SPSJ,      //审批时间
            string PHD,         //审批环节代码
            string BZ,          //备注
            string BYZDA,       //备用字符型字段A
            string BYZDB,       //备用字符型字段B
            string BYZDC,       //备用字符型字段C
            DateTime BYZDD      //备用日期型字段D
            )
        {
            String mes = "";
            // A fixed step label fills CheckIn's name slot, so that check always passes. SXBM
            // fills the item-code slot.
            mes = CheckIn(SourceNode, destination, SerialNO, Password, SXBM, YXTYWLSH, "承办、审核、审批环节");
            mes += SubmitCheck(SPHJDM, SPHJMC, SPRXM, SPRZWDM, SPRZWMC, SPYJ, SPSJ);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + YXTYWLSH + "的承办、审核、审批的" + mes);
                return 3;
            }

            //下面实例化对象，并对其属性进行赋值操作
            SubmitOB vo = new SubmitOB();
            // SPSXBH and SPSXZXBH have no parameters and stay null.
            vo.SourceNode = SourceNode;  //源节点
            vo.DestinationNode = destination;   //目标节点
            vo.SXBM = SXBM;     //事项编码
            vo.SerialNO = SerialNO;         //统一查询号
            vo.Password = Password;         //统一查询密码
            vo.SJBBH = SJBBH;               //数据包版本号
            vo.YXTYWLSH = YXTYWLSH;       //原系统业务流水号
            // The step number is copied unchecked; SubmitCheck does not look at it.
            vo.SPBZH = SPBZH;	//审批步骤号
            vo.SPHJDM = SPHJDM;    //审批环节代码
            vo.SPHJMC = SPHJMC;     //审批环节名称
            vo.SPRXM = SPRXM;       //审批人姓名   
            vo.SPRZWDM = SPRZWDM;   //审批人职务代码
            vo.SPRZWMC = SPRZWMC;   //审批人职务名称
            vo.SPYJ = SPYJ;  //审批意见
            vo.SPSJ = SPSJ;   //审批时间
            vo.PHD = PHD;    //审批环节代码
            vo.BZ = BZ;   //备注
            vo.BYZDA = BYZDA;   //备用字符型字段A
            vo.BYZDB = BYZDB;  //备用字符型字段B
            vo.BYZDC = BYZDC;   //备用字符型字段C
            vo.BYZDD = BYZDD;   //备用日期型字段D
            Serialize(vo);

            Client client = new Client(stPath);
            // The stamp comes after validation and before the send, so a send that ends in 2 still
            // uses a number.
            if (vo.BYZDA == null || vo.BYZDA.Length == 0)
            {
                vo.BYZDA = getMaxNumber();
            }
            try
            {

                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = destination;

                message.Object = vo;

                message.BizID = SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "承办、审核、审批";
                message.SubjectCode = "Submit";


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// 承办审核审批 类传参
        /// </summary>
        /// <param name="sl"></param>
        /// <returns></returns>
        public int Submit(SubmitOB sl)
        {
            String mes = "";
            // Same checks as the field overload, read from the object. The stamp below changes the
            // caller's instance.
            mes = CheckIn(sl.SourceNode, sl.DestinationNode, sl.SerialNO, sl.Password, sl.SXBM, sl.YXTYWLSH, "承办、审核、审批环节");
            mes += SubmitCheck(sl.SPHJDM, sl.SPHJMC, sl.SPRXM, sl.SPRZWDM, sl.SPRZWMC, sl.SPYJ, sl.SPSJ);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + sl.YXTYWLSH + "的承办、审核、审批的" + mes);
                return 3;
            }

            Client client = new Client(stPath);
            if (sl.BYZDA == null || sl.BYZDA.Length == 0)
            {
                sl.BYZDA = getMaxNumber();
            }
            try
            {
                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = sl.DestinationNode;

                message.Object = sl;

                message.BizID = sl.SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "承办、审核、审批";
                message.SubjectCode = "Submit";


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #region  办结信息检查
        /// <summary>
        /// 办结信息检查
        /// </summary>
        /// <returns></returns>
        public string CompleteCleck(
            string BJJGZZJGDM,  //办结机关组织机构代码
            string BJJGMC,      //办结机关名称
            DateTime BJSJ,      //办结时间
            string BJJG,        //办结结果
            string BLJGMS,      //办理结果描述
            string JEDWDM       //金额单位代码


            )
        {
            string strdest = "";

            // The finishing body's code is capped at 9 characters, the result at 1 and the amount
            // unit code at 20. Certificate fields and the fee are not checked here.
            DataCheck(ref strdest, BJJGZZJGDM, 9, "办结机关组织机构代码");
            DataCheck(ref strdest, BJJGMC, 200, "办结机关名称");
            DataCheck(ref strdest, BJJG, 1, "办结结果");
            DataCheck(ref strdest, BLJGMS, 2000, "办理结果描述");
            DataCheck(ref strdest, JEDWDM, 20, "金额单位代码");

            if (BJSJ.Year == 1)
            {
                strdest += "办结时间为空！  ";
            }

            return strdest;
        }
        #endregion
        #region 办结信息
        public int Complete(
            string SourceNode,  //源节点
            string destination, //目标节点
            string SerialNO,    //统一查询号
            string Password,    //查询密码 密码
            int SJBBH,          //数据包版本号
            string SXBM,        //事项编码
            string YXTYWLSH,    //原系统业务流水号
            string BJJGZZJGDM,  //办结机关组织机构代码
            string BJJGMC,      //办结机关名称
            DateTime BJSJ,      //办结时间
            string BJJG,        //办结结果
            string BLJGMS,      //办理结果描述
            string ZFTHYY,      //作废退回原因
            string ZJMC,        //证件名称
            string ZJBH,        //证件编号
            string ZJYXQX,      //证件有效期限
            string FZDW,        //发证/盖章单位
            float SFJE,         //收费金额
            string JEDWDM,      //单位代码
            string PHD,         //审批环节代码
            string BZ,          //备注
            string BYZDA,       //备用字符型字段A
            string BYZDB,       //备用字符型字段B
            string BYZDC,       //备用字符型字段C
            DateTime BYZDD      //备用日期型字段D
            )
        {
            String mes = "";
            // A fixed step label fills CheckIn's name slot, so only the header fields can fail
            // there.
            mes = CheckIn(SourceNode, destination, SerialNO, Password, SXBM, YXTYWLSH, "办结环节");
            mes += CompleteCleck(BJJGZZJGDM, BJJGMC, BJSJ, BJJG, BLJGMS, JEDWDM);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + YXTYWLSH + "的办结环节的" + mes);
                return 3;
            }

            //下面实例化对象，并对其属性进行赋值操作
            CompleteOB vo = new CompleteOB();
            vo.SourceNode = SourceNode;  //源节点
            vo.DestinationNode = destination;   //目标节点
            vo.SXBM = SXBM;     //事项编码
            vo.SerialNO = SerialNO;         //统一查询号
            vo.Password = Password;         //统一查询密码
            vo.SJBBH = SJBBH;               //数据包版本号
            vo.YXTYWLSH = YXTYWLSH;       //原系统业务流水号
            vo.BJJGZZJGDM = BJJGZZJGDM;	//办结机关组织机构代码
            vo.BJJGMC = BJJGMC;    //办结机关名称
            vo.BJSJ = BJSJ;     //办结时间
            vo.BJJG = BJJG;       //办结结果 
            vo.BLJGMS = BLJGMS;  //办理结果描述
            vo.ZFTHYY = ZFTHYY;   //作废退回原因
            vo.ZJMC = ZJMC;  //证件名称
            vo.ZJBH = ZJBH;   //证件编号
            vo.PHD = PHD;
            vo.ZJYXQX = ZJYXQX;    //证件有效期限
            vo.FZDW = FZDW;   //发证/盖章单位
            // The float fee is copied as given, and 0 is accepted.
            vo.SFJE = SFJE;   //收费金额
            vo.JEDWDM = JEDWDM;    //单位代码
            vo.BZ = BZ;   //备注
            vo.BYZDA = BYZDA;   //备用字符型字段A
            vo.BYZDB = BYZDB;  //备用字符型字段B
            vo.BYZDC = BYZDC;   //备用字符型字段C
            vo.BYZDD = BYZDD;   //备用日期型字段D
            Serialize(vo);

            Client client = new Client(stPath);
            // An empty BYZDA is stamped after validation and before the send, as in Accept.
            if (vo.BYZDA == null || vo.BYZDA.Length == 0)
            {
                vo.BYZDA = getMaxNumber();
            }
            try
            {

                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = destination;

                message.Object = vo;

                message.BizID = SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "办结";
                message.SubjectCode = "Complete";


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// 办结信息 类传参
        /// </summary>
        /// <param name="sl"></param>
        /// <returns></returns>
        public int Complete(CompleteOB sl)
        {
            String mes = "";
            // Same checks from the object, which is sent as is; the stamp below writes into it.
            mes = CheckIn(sl.SourceNode, sl.DestinationNode, sl.SerialNO, sl.Password, sl.SXBM, sl.YXTYWLSH, "办结环节");
            mes += CompleteCleck(sl.BJJGZZJGDM, sl.BJJGMC, sl.BJSJ, sl.BJJG, sl.BLJGMS, sl.JEDWDM);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + sl.YXTYWLSH + "的办结环节的" + mes);
                return 3;
            }
            Client client = new Client(stPath);
            if (sl.BYZDA == null || sl.BYZDA.Length == 0)
            {
                sl.BYZDA = getMaxNumber();
            }
            try
            {
                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = sl.DestinationNode;

                message.Object = sl;

                message.BizID = sl.SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "办结";
                message.SubjectCode = "Complete";


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #region 补交告知检查
        public string SupplyCheck(
            string BJGZFCR,     //补交告知发出人
            string BJGZYY,      //补交告知原因
            string BJCLGZQD,     //补交材料告知清单
            DateTime BJGZSJ      //补交告知时间
            )
        {
            string strdest = "";

            // The sender is capped at 60 characters, and the reason and the material list at 2000
            // each; all three are required.
            DataCheck(ref strdest, BJGZFCR, 60, "补交告知发出人");
            DataCheck(ref strdest, BJGZYY, 2000, "补交告知原因");
            DataCheck(ref strdest, BJCLGZQD, 2000, "补交材料告知清单");


            if (BJGZSJ.Year == 1)
            {
                strdest += "补交告知时间为空！  ";
            }
            return strdest;
        }
        #endregion
        #region 补交告知
        public int Supply(
            string SourceNode,  //源节点
            string destination, //目标节点
            string SerialNO,    //统一查询号
            string Password,    //查询密码 密码
            int SJBBH,          //数据包版本号
            string SXBM,        //事项编码
            string YXTYWLSH,    //原系统业务流水号
            string BJGZFCR,     //补交告知发出人
            string BJGZYY,      //补交告知原因
            string BJCLGZQD,     //补交材料告知清单
            DateTime BJGZSJ,     //补交告知时间
            string PHD,         //审批环节代码
            string BZ,          //备注
            string BYZDA,       //备用字符型字段A
            string BYZDB,       //备用字符型字段B
            string BYZDC,       //备用字符型字段C
            DateTime BYZDD      //备用日期型字段D
            )
        {
            String mes = "";
            // A fixed step label fills CheckIn's name slot, so only the header and notice fields
            // can fail.
            mes = CheckIn(SourceNode, destination, SerialNO, Password, SXBM, YXTYWLSH, "补交告知");
            mes += SupplyCheck(BJGZFCR, BJGZYY, BJCLGZQD, BJGZSJ);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + YXTYWLSH + "的补交告知的" + mes);
                return 3;
            }
            //下面实例化对象，并对其属性进行赋值操作
            SupplyOB vo = new SupplyOB();
            vo.SourceNode = SourceNode;  //源节点
            vo.DestinationNode = destination;   //目标节点
            vo.SXBM = SXBM;     //事项编码
            vo.SerialNO = SerialNO;         //统一查询号
            vo.Password = Password;         //统一查询密码
            vo.SJBBH = SJBBH;               //数据包版本号
            vo.YXTYWLSH = YXTYWLSH;       //原系统业务流水号
            vo.BJGZFCR = BJGZFCR;     //补交告知发出人
            vo.BJGZYY = BJGZYY;	//补交告知原因
            vo.BJCLGZQD = BJCLGZQD;    //补交材料告知清单
            vo.BJGZSJ = BJGZSJ;     //补交告知时间
            vo.PHD = PHD;     //审批环节代码
            vo.BZ = BZ;     //备注
            vo.BYZDA = BYZDA;     //备用字符型字段A
            vo.BYZDB = BYZDB;     //备用字符型字段B
            vo.BYZDC = BYZDC;     //备用字符型字段C
            vo.BYZDD = BYZDD;     //备用日期型字段D

            Serialize(vo);
            Client client = new Client(stPath);
            // The stamp follows Serialize, so the discarded XML lacks the serial line.
            if (vo.BYZDA == null || vo.BYZDA.Length == 0)
            {
                vo.BYZDA = getMaxNumber();
            }
            try
            {

                client.open();


                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = destination;

                message.Object = vo;

                message.BizID = SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "补交告知";
                message.SubjectCode = "Supply";

                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// 补交告知 类传参
        /// </summary>
        /// <param name="sl"></param>
        /// <returns></returns>
        public int Supply(SupplyOB sl)
        {
            String mes = "";
            // Same checks from the object. A stamped BYZDA stays on the caller's instance.
            mes = CheckIn(sl.SourceNode, sl.DestinationNode, sl.SerialNO, sl.Password, sl.SXBM, sl.YXTYWLSH, "补交告知");
            mes += SupplyCheck(sl.BJGZFCR, sl.BJGZYY, sl.BJCLGZQD, sl.BJGZSJ);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + sl.YXTYWLSH + "的补交告知的" + mes);
                return 3;
            }

            Client client = new Client(stPath);
            if (sl.BYZDA == null || sl.BYZDA.Length == 0)
            {
                sl.BYZDA = getMaxNumber();
            }
            try
            {
                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = sl.DestinationNode;

                message.Object = sl;

                message.BizID = sl.SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "补交告知";
                message.SubjectCode = "Supply";


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #region 补交受理信息检查
        public string SupplyAcceptCheck(string
            SLDWCBRXM,      //受理单位办理人姓名
            string BJSLJTDD,    //补交受理具体地点
            DateTime BJSJ,      //补交时间
            string BJCLQD        //补交材料清单
            )
        {
            string strdest = "";

            // The handler name is capped at 60 characters, the place at 400 and the material list
            // at 2000; all are required.
            DataCheck(ref strdest, SLDWCBRXM, 60, "补交受理单位办理人姓名");
            DataCheck(ref strdest, BJSLJTDD, 400, "补交受理具体地点");
            DataCheck(ref strdest, BJCLQD, 2000, "补交材料清单");

            if (BJSJ.Year == 1)
            {
                strdest += "补交时间为空！  ";
            }

            return strdest;
        }
        #endregion
        #region 补交受理
        public int SupplyAccept(
            string SourceNode,  //源节点
            string destination, //目标节点
            string SerialNO,    //统一查询号
            string Password,    //查询密码 密码
            int SJBBH,          //数据包版本号
            string SXBM,        //事项编码
            string YXTYWLSH,    //原系统业务流水号
            string SLDWCBRXM,   //受理单位办理人姓名
            string BJSLJTDD,    //补交受理具体地点
            DateTime BJSJ,      //补交时间
            string BJCLQD,      //补交材料清单
            string PHD,         //审批环节代码
            string BZ,          //备注
            string BYZDA,       //备用字符型字段A
            string BYZDB,       //备用字符型字段B
            string BYZDC,       //备用字符型字段C
            DateTime BYZDD      //备用日期型字段D
            )
        {
            String mes = "";
            // A fixed step label fills CheckIn's name slot.
            mes = CheckIn(SourceNode, destination, SerialNO, Password, SXBM, YXTYWLSH, "补交受理");
            mes += SupplyAcceptCheck(SLDWCBRXM, BJSLJTDD, BJSJ, BJCLQD);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + YXTYWLSH + "的补交受理的" + mes);
                return 3;
            }

            //下面实例化对象，并对其属性进行赋值操作
            SupplyAcceptOB vo = new SupplyAcceptOB();
            vo.SourceNode = SourceNode;  //源节点
            vo.DestinationNode = destination;   //目标节点
            vo.SXBM = SXBM;     //事项编码
            vo.SerialNO = SerialNO;         //统一查询号
            vo.Password = Password;         //统一查询密码
            vo.SJBBH = SJBBH;               //数据包版本号
            vo.YXTYWLSH = YXTYWLSH;       //原系统业务流水号
            vo.SLDWCBRXM = SLDWCBRXM;     //受理单位办理人姓名
            vo.BJSLJTDD = BJSLJTDD;	//补交受理具体地点
            vo.BJSJ = BJSJ;    //补交时间
            vo.BJCLQD = BJCLQD;     //补交材料清单
            vo.PHD = PHD;     //审批环节代码
            vo.BZ = BZ;     //备注
            vo.BYZDA = BYZDA;     //备用字符型字段A
            vo.BYZDB = BYZDB;     //备用字符型字段B
            vo.BYZDC = BYZDC;     //备用字符型字段C
            vo.BYZDD = BYZDD;     //备用日期型字段D

            // This step does no serial stamping, so BYZDA is sent exactly as given, even when
            // empty.
            Serialize(vo);
            Client client = new Client(stPath);
            try
            {

                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = destination;

                message.Object = vo;

                message.BizID = SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "补交受理";
                message.SubjectCode = "SupplyAccept";


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// 补交受理 类传参
        /// </summary>
        /// <param name="sl"></param>
        /// <returns></returns>
        public int SupplyAccept(SupplyAcceptOB sl)
        {
            String mes = "";
            // Same checks from the object. Neither overload stamps BYZDA.
            mes = CheckIn(sl.SourceNode, sl.DestinationNode, sl.SerialNO, sl.Password, sl.SXBM, sl.YXTYWLSH, "补交受理");
            mes += SupplyAcceptCheck(sl.SLDWCBRXM, sl.BJSLJTDD, sl.BJSJ, sl.BJCLQD);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + sl.YXTYWLSH + "的补交受理的" + mes);
                return 3;
            }
            Client client = new Client(stPath);
            try
            {
                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = sl.DestinationNode;

                message.Object = sl;

                message.BizID = sl.SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "补交受理";
                message.SubjectCode = "SupplyAccept";


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #region 办事结果信息检测
        public string WorkRuslCheckIn(String SourceNode,
            String SerialNO,
            String YXTYWLSH,
            String destination,
            String ZJHPWBH,
            String ZJHPWMC,
            String SQQYMC,
            String SQQYDZ,
            String FFJGZZJGDM,
            String FFJGJGMC,
            String FFSJ,
            string FFJGLX
            )
        {
            // Each test fires only for an empty string; a null value passes because of the != null
            // guard. For example, a null SourceNode adds nothing, while "" adds the source-node
            // message. No lengths are checked, and destination comes fourth in this parameter
            // list.
            String mes = "";
            if ((SourceNode != null) && (SourceNode.Length == 0))
            {
                mes = mes + "源节点为空！  ";
            }
            if ((destination != null) && destination.Length == 0)
            {
                mes = mes + "目标节点为空！  ";
            }
            if ((ZJHPWBH != null) && (ZJHPWBH.Length == 0))
            {
                mes = mes + "证件/批文的编号为空！";
            }
            if ((SerialNO != null) && (SerialNO.Length == 0))
            {
                mes = mes + "统一查询编号为空";
            }
            if ((YXTYWLSH != null) && (YXTYWLSH.Length == 0))
            {
                mes = mes + "原系统业务流水号为空";
            }
            if ((ZJHPWMC != null) && (ZJHPWMC.Length == 0))
            {
                mes = mes + "证件/批文名称为空！  ";
            }
            if ((SQQYMC != null) && (SQQYMC.Length == 0))
            {
                mes = mes + "申请企业名称为空！  ";
            }
            if ((SQQYDZ != null) && (SQQYDZ.Length == 0))
            {
                mes = mes + "申请企业地址为空！";
            }
            if ((FFJGZZJGDM != null) && (FFJGZZJGDM.Length == 0))
            {
                mes = mes + "发放结果机关组织机构代码为空！  ";
            }
            if ((FFJGJGMC != null) && (FFJGJGMC.Length == 0))
            {
                mes = mes + "发放结果机关名称为空！  ";
            }
            // Callers pass FFSJ and FFJGLX through ToString(), which never yields empty text, so
            // these two tests add nothing on those paths.
            if ((FFSJ != null) && (FFSJ.Length == 0))
            {
                mes = mes + "发放时间为空！  ";
            }
            if ((FFJGLX != null) && (FFJGLX.Length == 0))
            {
                mes = mes + "发放结果的类型为空！  ";
            }
            return mes;
        }
        #endregion
        #region 办事结果信息
        public int WorkRuslInfo(
            String SourceNode,
            String DestinationNode,
            String SerialNO,
            String YXTYWLSH,
            String ZJHPWBH,
            String ZJHPWMC,
            String ZJHPWYXQX,
            String SQQYMC,
            String SQQYDZ,
            String FDDBR,
            String FFJGZZJGDM,
            String FFJGJGMC,
            DateTime FFSJ,
            int FFJGLX,
            String JGJTNR,
            String FZDW,
            byte[] ZZST,
            String BZ,
            String BYZDA,
            String BYZDB,
            String BYZDC,
            DateTime BYZDD
            )
        {
            string mes = "";
            // Only the empty-string checks run, and CheckIn is skipped, so no length limits apply.
            // The arguments are passed in WorkRuslCheckIn's order, with the destination fourth.
            mes = WorkRuslCheckIn(SourceNode, SerialNO, YXTYWLSH,
                DestinationNode, ZJHPWBH, ZJHPWMC, SQQYMC,
                SQQYDZ, FFJGZZJGDM, FFJGJGMC, FFSJ.ToString(),
                FFJGLX.ToString());
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + YXTYWLSH + "的办事结果信息的" + mes);
                return 3;
            }

           
            //下面实例化对象，并对其属性进行赋值操作
            WorkRuslInfo vo = new WorkRuslInfo();
            // SXBM, Password and SJBBH have no parameters and stay null, null and 0. No serial
            // number is stamped for this step.
            vo.SourceNode = SourceNode;  //源节点
            vo.DestinationNode = DestinationNode;   //目标节点
            vo.SerialNO = SerialNO;         //统一查询号
            vo.YXTYWLSH = YXTYWLSH;       //原系统业务流水号
            vo.ZJHPWBH = ZJHPWBH;       //证件/批文编码
            vo.ZJHPWMC = ZJHPWMC;           //证件/批文名称
            vo.ZJHPWYXQX = ZJHPWYXQX;         //证件/批文有效期限
            vo.SQQYMC = SQQYMC;               //申请企业名称
            vo.SQQYDZ = SQQYDZ;       //申请企业地址
            vo.FDDBR = FDDBR;      //法定代表人
            vo.FFJGZZJGDM = FFJGZZJGDM;	//发放机构组织机构代码
            vo.FFJGJGMC = FFJGJGMC;    //发放机构名称
            vo.FFSJ = FFSJ;     //发放时间
            vo.FFJGLX = FFJGLX;       //发放机构类型  
            vo.JGJTNR = JGJTNR;   //结果具体内容
            vo.FZDW = FZDW;  //发证/盖章单位
            vo.ZZST = ZZST;    //证照扫描件
            vo.BZ = BZ;   //备注
            vo.BYZDA = BYZDA;   //备用字符型字段A
            vo.BYZDB = BYZDB;  //备用字符型字段B
            vo.BYZDC = BYZDC;   //备用字符型字段C
            vo.BYZDD = BYZDD;   //备用日期型字段D


            // The XML string is discarded, and an exception here propagates because the call is
            // outside the try.
            Serialize(vo);
            Client client = new Client(stPath);
            try
            {

                client.open();


                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = DestinationNode;

                message.Object = vo;

                message.BizID = SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "办事结果信息";
                message.SubjectCode = "WorkRuslInfo";
                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }

        }
        #endregion

        /// <summary>
        /// 办事结果信息 类传参
        /// </summary>
        /// <param name="sl"></param>
        /// <returns></returns>
        public int WorkRuslInfo(WorkRuslInfo sl)
        {
            string mes = "";
            // Same checks, read from the object; FFSJ and FFJGLX reach them as non-empty text.
            mes = WorkRuslCheckIn(sl.SourceNode, sl.SerialNO, sl.YXTYWLSH,
                sl.DestinationNode, sl.ZJHPWBH, sl.ZJHPWMC, sl.SQQYMC,
                sl.SQQYDZ, sl.FFJGZZJGDM, sl.FFJGJGMC, sl.FFSJ.ToString(),
                sl.FFJGLX.ToString());
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + sl.YXTYWLSH + "的办事结果信息的" + mes);
                return 3;
            }
            Client client = new Client(stPath);
            try
            {
                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = sl.DestinationNode;

                message.Object = sl;

                message.BizID = sl.SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "办事结果信息";
                message.SubjectCode = "WorkRuslInfo";

                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #region 特别程序启动

        public int Block(
            string SourceNode,  //源节点
            string destination, //目标节点
            string SerialNO,    //统一查询号
            string Password,    //查询密码 密码
            int SJBBH,          //数据包版本号
            int XH,             //序号
            string SXBM,        //事项编码
            string YXTYWLSH,    //原系统业务流水号
            string TBCXZL,      //特别程序种类
            string TBCXZLMC,    //特别程序种类名称
            DateTime TBCXKSRQ,  //特别程序开始日期
            string TBCXPZR,     //特别程序批准人
            string TBCXPZRDH,   //特别程序批准人电话
            string TBCXPZRSJ,   //特别程序批准人手机
            string TBCXQDLYHYJ, //特别程序启动理由
            string SQNR,        //申请内容
            int TBCXSX,         //特别程序顺序
            string TBCXSXDW,    //特别程序顺序单位
            string PHD,         //审批环节代码
            string BZ,          //备注
            string BYZDA,       //备用字符型字段A
            string BYZDB,       //备用字符型字段B
            string BYZDC,       //备用字符型字段C
            DateTime BYZDD      //备用日期型字段D
            )
        {
            String mes = "";
            // A fixed step label fills CheckIn's name slot.
            mes = CheckIn(SourceNode, destination, SerialNO, Password, SXBM, YXTYWLSH, "特别程序申请");
            mes += BlockCheck(TBCXZL, TBCXZLMC, TBCXKSRQ, TBCXPZR, TBCXQDLYHYJ, SQNR);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + YXTYWLSH + "的特别程序申请启动的" + mes);
                return 3;
            }

            //下面实例化对象，并对其属性进行赋值操作
            BlockOB vo = new BlockOB();
            vo.SourceNode = SourceNode;  //源节点
            vo.DestinationNode = destination;   //目标节点
            vo.SXBM = SXBM;     //事项编码
            vo.SerialNO = SerialNO;         //统一查询号
            vo.Password = Password;         //统一查询密码
            vo.SJBBH = SJBBH;               //数据包版本号
            vo.YXTYWLSH = YXTYWLSH;       //原系统业务流水号
            // The sequence number is copied as given and not checked.
            vo.XH = XH;	//序号
            vo.TBCXZL = TBCXZL;    //特别程序种类
            vo.TBCXZLMC = TBCXZLMC;     //特别程序种类名称
            vo.TBCXKSRQ = TBCXKSRQ;       //特别程序开始日期
            vo.TBCXPZR = TBCXPZR;   //特别程序批准人
            vo.TBCXPZRDH = TBCXPZRDH;   //特别程序批准人电话
            vo.TBCXPZRSJ = TBCXPZRSJ;  //特别程序批准人手机
            vo.TBCXQDLYHYJ = TBCXQDLYHYJ;   //特别程序启动理由
            vo.SQNR = SQNR;    //申请内容
            vo.TBCXSX = TBCXSX;    //特别程序顺序
            vo.TBCXSXDW = TBCXSXDW;     //特别程序顺序单位
            vo.PHD = PHD;     //审批环节代码
            vo.BZ = BZ;     //备注
            vo.BYZDA = BYZDA;     //备用字符型字段A
            vo.BYZDB = BYZDB;     //备用字符型字段B
            vo.BYZDC = BYZDC;     //备用字符型字段C
            vo.BYZDD = BYZDD;     //备用日期型字段D

            Serialize(vo);


            Client client = new Client(stPath);
            // An empty BYZDA is stamped after validation and before the send.
            if (vo.BYZDA == null || vo.BYZDA.Length == 0)
            {
                vo.BYZDA = getMaxNumber();
            }
            try
            {

                client.open();


                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = destination;

                message.Object = vo;

                message.BizID = SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "特别程序启动";
                message.SubjectCode = "Block";


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #endregion
        #region 特别程序启动
        public string BlockCheck(

            string TBCXZL,      //特别程序种类
            string TBCXZLMC,    //特别程序种类名称
            DateTime TBCXKSRQ,  //特别程序开始日期
            string TBCXPZR,     //特别程序批准人
            string TBCXQDLYHYJ, //特别程序启动理由
            string SQNR        //申请内容
            )
        {
            string strdest = "";

            // The kind is limited to one character, the kind name and the approver to 60, and the
            // reason and the content to 2000. Phone numbers, TBCXSX and TBCXSXDW are not checked.
            DataCheck(ref strdest, TBCXZL, 1, "特别程序种类");
            DataCheck(ref strdest, TBCXZLMC, 60, "特别程序种类名称");
            DataCheck(ref strdest, TBCXPZR, 60, "特别程序批准人");
            DataCheck(ref strdest, TBCXQDLYHYJ, 2000, "特别程序启动理由或依据");
            DataCheck(ref strdest, SQNR, 2000, "申请内容");


            // The start date must be set; year 1 counts as unset.
            if (TBCXKSRQ.Year == 1)
            {
                strdest += "特别程序开始日期为空！  ";
            }

            return strdest;
        }
        #endregion

        /// <summary>
        /// 特别程序启动 类传参
        /// </summary>
        /// <param name="sl"></param>
        /// <returns></returns>
        public int Block(BlockOB sl)
        {
            String mes = "";
            // Same checks from the object. The stamp below writes into the caller's instance.
            mes = CheckIn(sl.SourceNode, sl.DestinationNode, sl.SerialNO, sl.Password, sl.SXBM, sl.YXTYWLSH, "特别程序申请");
            mes += BlockCheck(sl.TBCXZL, sl.TBCXZLMC, sl.TBCXKSRQ, sl.TBCXPZR, sl.TBCXQDLYHYJ, sl.SQNR);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + sl.YXTYWLSH + "的特别程序申请启动的" + mes);
                return 3;
            }
            Client client = new Client(stPath);
            if (sl.BYZDA == null || sl.BYZDA.Length == 0)
            {
                sl.BYZDA = getMaxNumber();
            }
            try
            {
                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = sl.DestinationNode;

                message.Object = sl;

                message.BizID = sl.SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "特别程序启动";
                message.SubjectCode = "Block";


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        public string ResumeCheck(

            string TBCXJG,      //特别程序结果
            DateTime JGCSRQ,      //结果产生日期
            DateTime TBCXJSRQ,      //特别程序结束日期
            string TBCXSFJE        //特别程序收费金额
            )
        {
            string strdest = "";

            // The fee is text here, so only its length is checked, up to 30, and "abc" passes.
            // Both dates must be set, with no order check between them.
            DataCheck(ref strdest, TBCXJG, 2000, "特别程序结果");
            DataCheck(ref strdest, TBCXSFJE, 30, "特别程序收费金额");

            if (JGCSRQ.Year == 1)
            {
                strdest += "结果产生日期为空！  ";
            }
            if (TBCXJSRQ.Year == 1)
            {
                strdest += "特别程序结束日期为空！  ";
            }

            return strdest;
        }
        #region 特别程序办结
        /// <summary>
        ///  特别程序办结
        /// </summary>
        /// <param name="SourceNode">源节点</param>
        /// <param name="destination">目标节点</param>
        /// <param name="SerialNO">统一查询号</param>
        /// <param name="Password">查询密码 密码</param>
        /// <param name="SJBBH">数据包版本号</param>
        /// <param name="XH">序号</param>
        /// <param name="SXBM">事项编码</param>
        /// <param name="YXTYWLSH">原系统业务流水号</param>
        /// <param name="TBCXJG">特别程序结果</param>
        /// <param name="JGCSRQ">结果产生日期</param>
        /// <param name="TBCXJSRQ">特别程序结束日期</param>
        /// <param name="TBCXSFJE">特别程序收费金额</param>
        /// <param name="PHD">审批环节代码</param>
        /// <param name="BZ">备注</param>
        /// <param name="BYZDA">备用字符型字段A</param>
        /// <param name="BYZDB">备用字符型字段B</param>
        /// <param name="BYZDC">备用字符型字段C</param>
        /// <param name="BYZDD">备用日期型字段D</param>
        /// <returns></returns>
        public int Resume(
            string SourceNode,  //源节点
            string destination, //目标节点
            string SerialNO,    //统一查询号
            string Password,    //查询密码 密码
            int SJBBH,          //数据包版本号
            int XH,             //序号
            string SXBM,        //事项编码
            string YXTYWLSH,    //原系统业务流水号
            string TBCXJG,      //特别程序结果
            DateTime JGCSRQ,      //结果产生日期
            DateTime TBCXJSRQ,      //特别程序结束日期
            string TBCXSFJE,        //特别程序收费金额
            string PHD,         //审批环节代码
            string BZ,          //备注
            string BYZDA,       //备用字符型字段A
            string BYZDB,       //备用字符型字段B
            string BYZDC,       //备用字符型字段C
            DateTime BYZDD      //备用日期型字段D
            )
        {
            String mes = "";
            // A fixed step label fills CheckIn's name slot.
            mes = CheckIn(SourceNode, destination, SerialNO, Password, SXBM, YXTYWLSH, "特别程序办结");
            mes += ResumeCheck(TBCXJG, JGCSRQ, TBCXJSRQ, TBCXSFJE);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + YXTYWLSH + "的特别程序申请办结的" + mes);
                return 3;
            }

            //下面实例化对象，并对其属性进行赋值操作
            ResumeOB vo = new ResumeOB();
            vo.SourceNode = SourceNode;  //源节点
            vo.DestinationNode = destination;   //目标节点
            vo.SXBM = SXBM;     //事项编码
            vo.SerialNO = SerialNO;         //统一查询号
            vo.Password = Password;         //统一查询密码
            vo.SJBBH = SJBBH;               //数据包版本号
            vo.YXTYWLSH = YXTYWLSH;       //原系统业务流水号
            vo.XH = XH;	//序号
            vo.TBCXJG = TBCXJG;    //特别程序结果
            vo.JGCSRQ = JGCSRQ;     //结果产生日期
            vo.TBCXJSRQ = TBCXJSRQ;       //特别程序结束日期
            vo.TBCXSFJE = TBCXSFJE;   //特别程序收费金额
            vo.PHD = PHD;   //审批环节代码
            vo.BZ = BZ;  //备注
            vo.BYZDA = BYZDA;   //备用字符型字段A
            vo.BYZDB = BYZDB;    //备用字符型字段B
            vo.BYZDC = BYZDC;   //备用字符型字段C
            vo.BYZDD = BYZDD;   //备用日期型字段D

            Serialize(vo);
            Client client = new Client(stPath);
            // An empty BYZDA is stamped after validation and before the send.
            if (vo.BYZDA == null || vo.BYZDA.Length == 0)
            {
                vo.BYZDA = getMaxNumber();
            }
            try
            {

                client.open();


                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = destination;

                message.Object = vo;

                message.BizID = SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "特别程序办结";
                message.SubjectCode = "Resume";


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        /// <summary>
        /// 特别程序办结 类传参
        /// </summary>
        /// <param name="sl"></param>
        /// <returns></returns>
        public int Resume(ResumeOB sl)
        {
            String mes = "";
            // Same checks from the object, which is sent as is after any stamp.
            mes = CheckIn(sl.SourceNode, sl.DestinationNode, sl.SerialNO, sl.Password, sl.SXBM, sl.YXTYWLSH, "特别程序办结");
            mes += ResumeCheck(sl.TBCXJG, sl.JGCSRQ, sl.TBCXJSRQ, sl.TBCXSFJE);
            if ((mes != null) && mes.Length != 0)
            {
                RaltafenErr.AddErrorMessage("原系统编号：" + sl.YXTYWLSH + "的特别程序申请办结的" + mes);
                return 3;
            }
            Client client = new Client(stPath);
            if (sl.BYZDA == null || sl.BYZDA.Length == 0)
            {
                sl.BYZDA = getMaxNumber();
            }
            try
            {
                client.open();

                Gov.Datacenter.Messages.ObjectMessage message = client.CreateObjectMessage();

                message.DestinationNode = sl.DestinationNode;

                message.Object = sl;

                message.BizID = sl.SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "特别程序办结";
                message.SubjectCode = "Resume";


                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #endregion
        #region 受理
        public int FormAccept(
            string SourceNode,  //源节点
            string destination, //目标节点
            string SerialNO,    //统一查询号
            string Password,    //查询密码 密码
            int SJBBH,          //数据包版本号
            string SPSXBH,        //事项编码
            string SPSXZXBH,        //事项编码
            string YXTYWLSH,    //原系统业务流水号
            string SPSXMC,      //审批事项名称
            decimal GDBLSX,         //法律规定办理时限   
            string GDBLSXDW,    //规定办理时限做单位   
            string GDSF,        //规定收费
            string XMMC,        //项目名称
            string FLGDGXD,     //法律规定管辖地
            string FSYWGXD,     //发生业务管辖地
            string SQDWHSQRXM,  //申请单位或者申请人姓名
            string SQDWJBRXM,   //申请单位经办人姓名
            string SQDWLXDH,    //申请单位联系电话
            string SQDWJBRSJ,   //申请单位经办人手机
            string SQDWJBRYJ,   //申请单位经办人邮箱
            string SLJGZZJGDM,  //受理机关组织机构代码
            string SLJGMC,      //受理机关名称
            string SLDWCBRXM,   //受理单位办理人姓名   
            string SLDWCBRGH,   //受理单位办理人工号   
            string SLJTDD,      //受理具体地点
            DateTime SLSJ,      //受理时间
            string HZBH,        //回执编号
            string SLZLQD,      //受理资料清单
            string SLYF,        //受理与否
            string BSLYY,       //不受理原因
            string TJFS,        //提交方式
            string PHD,         //审批环节代码
            string BZ,          //备注
            string BYZDA,       //备用字符型字段A
            string BYZDB,       //备用字符型字段B
            string BYZDC,       //备用字符型字段C
            DateTime BYZDD,      //备用日期型字段D
            System.Data.DataSet dsExPre,    //扩展字段
            System.Data.IDataReader myReaderFujian  //附件信息
            )
        {
            // Differs from Accept in three ways: the client is opened before validation, only
            // CheckIn runs, and the message is a composite of named properties and attachments
            // rather than one record object.
            Client client = new Client(stPath);
            try
            {
                // Opened first, so a call that fails validation still opens a client, which the
                // finally block then disposes.
                client.open();
                String mes = "";
                // SPSXBH, not SXBM, fills the item-code slot here. The error text is logged
                // without the YXTYWLSH prefix the other steps add.
                mes = CheckIn(SourceNode, destination, SerialNO, Password, SPSXBH, YXTYWLSH, SPSXMC);
                if ((mes != null) && mes.Length != 0)
                {
                    RaltafenErr.AddErrorMessage(mes);
                    return 3;
                }

                //实例化复合对象
                Gov.Datacenter.Messages.CompositeMessage message = client.CreateCompositeMessage();

                // The actual destination comes from the first row's destination column,
                // upper-cased; the destination argument is only length-checked. An empty table
                // throws on Rows[0] and a null DataSet throws on access, and both end in 2.
                message.DestinationNode = dsExPre.Tables[0].Rows[0]["destination"].ToString().ToUpper();

                //将扩展信息插入到字典中
                foreach (System.Data.DataRow dr in dsExPre.Tables[0].Rows)
                {
                    // Extension rows are added first, each mapFieldCode becoming a property name
                    // with its MapFieldValue as text.
                    message.Properties.Add(dr["mapFieldCode"].ToString(), dr["MapFieldValue"].ToString());

                }

                //下面实例化对象，并对其属性进行赋值操作
                message.Properties.Add("SerialNO", SerialNO);
                message.Properties.Add("Password", Password);
                message.Properties.Add("SJBBH", SJBBH);
                message.Properties.Add("SPSXBH", SPSXBH);
                message.Properties.Add("SPSXZXBH", SPSXZXBH);
                message.Properties.Add("YXTYWLSH", YXTYWLSH);
                message.Properties.Add("SPSXMC", SPSXMC);
                // decimal.ToInt32 drops the fraction toward zero, so 12.7 becomes 12. A value
                // outside the int range throws OverflowException, which ends in 2.
                message.Properties.Add("GDBLSX", decimal.ToInt32(GDBLSX));
                message.Properties.Add("GDBLSXDW", GDBLSXDW);
                message.Properties.Add("GDSF", GDSF);
                message.Properties.Add("XMMC", XMMC);
                message.Properties.Add("FLGDGXD", FLGDGXD);
                message.Properties.Add("FSYWGXD", FSYWGXD);
                message.Properties.Add("SQDWHSQRXM", SQDWHSQRXM);
                message.Properties.Add("SQDWJBRXM", SQDWJBRXM);
                message.Properties.Add("SQDWLXDH", SQDWLXDH);
                message.Properties.Add("SQDWJBRSJ", SQDWJBRSJ);
                message.Properties.Add("SQDWJBRYJ", SQDWJBRYJ);
                message.Properties.Add("SLJGZZJGDM", SLJGZZJGDM);
                message.Properties.Add("SLJGMC", SLJGMC);
                message.Properties.Add("SLDWCBRXM", SLDWCBRXM);
                message.Properties.Add("SLDWCBRGH", SLDWCBRGH);
                message.Properties.Add("SLJTDD", SLJTDD);
                message.Properties.Add("SLSJ", SLSJ);
                message.Properties.Add("HZBH", HZBH);
                message.Properties.Add("SLZLQD", SLZLQD);
                message.Properties.Add("SLYF", SLYF);
                message.Properties.Add("BSLYY", BSLYY);
                message.Properties.Add("TJFS", TJFS);
                message.Properties.Add("PHD", PHD);
                message.Properties.Add("BZ", BZ);
                // BYZDA is passed as given; this path never stamps a serial number.
                message.Properties.Add("BYZDA", BYZDA);
                message.Properties.Add("BYZDB", BYZDB);
                message.Properties.Add("BYZDC", BYZDC);
                message.Properties.Add("BYZDD", BYZDD);

                //将附件添加到复合对象中

                try
                {
                    String extension = "";
                    String fname = string.Empty;
                    // A null reader means no attachments. The reader is read to its end but not
                    // closed here, so closing it stays with the caller.
                    while (myReaderFujian != null && myReaderFujian.Read())
                    {
                        // The as casts turn DBNull or non-string values into null. The content
                        // cast has no such fallback, so DBNull content throws and the call returns
                        // 2.
                        fname = myReaderFujian["fujian_name"] as string;
                        extension = myReaderFujian["fujian_category"] as string;
                        byte[] b = (byte[])myReaderFujian["filecontent"];
                        // The extension argument is the category with a dot in front, so "pdf"
                        // becomes ".pdf" and a null category gives ".".
                        Gov.Datacenter.Messages.Attachment attachment = new Gov.Datacenter.Messages.Attachment(b, fname, "." + extension);
                        attachment.FileProperties.Add("fujian_title", myReaderFujian["fujian_title"] as string);
                        message.Attachments.Add(attachment);
                    }
                }
                catch (Exception ex)
                {
                    // Attachment errors end the call with 2 before anything is sent, and the
                    // finally block still disposes the client.
                    return 2;
                }






                //执行发送操作
                message.BizID = SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "受理";
                message.SubjectCode = "Accept";
                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
        #endregion
        /// <summary>
        /// 新版形式的受理件
        /// </summary>
        /// <param name="sl">大对象</param>
        /// <param name="dsExPre">扩展数据集</param>
        /// <param name="myReaderFujian">阅读器(附件信息)</param>
        /// <returns></returns>
        public int FormAccept(AceeptOB sl, System.Data.DataSet dsExPre, System.Data.IDataReader myReaderFujian)
        {
            Client client = new Client(stPath);
            try
            {
                client.open();
                String mes = "";
                // Same flow as the field overload, but GDBLSX is the object's int. Attachments are
                // added before the fixed properties, so an attachment failure stops the call
                // before any of those properties are added.
                mes = CheckIn(sl.SourceNode, sl.DestinationNode, sl.SerialNO, sl.Password, sl.SPSXBH, sl.YXTYWLSH, sl.SPSXMC);
                if ((mes != null) && mes.Length != 0)
                {
                    RaltafenErr.AddErrorMessage(mes);
                    return 3;
                }




                Gov.Datacenter.Messages.CompositeMessage message = client.CreateCompositeMessage();

                // The destination again comes from the extension set's first row, not from the
                // object's DestinationNode.
                message.DestinationNode = dsExPre.Tables[0].Rows[0]["destination"].ToString().ToUpper();

                //将扩展信息插入到字典中
                foreach (System.Data.DataRow dr in dsExPre.Tables[0].Rows)
                {
                    message.Properties.Add(dr["mapFieldCode"].ToString(), dr["MapFieldValue"].ToString());
                }


                //将附件添加到复合对象中

                try
                {
                    String extension = "";
                    String fname = string.Empty;
                    while (myReaderFujian != null && myReaderFujian.Read())
                    {

                        //取文件名信息
                        fname = myReaderFujian["fujian_name"] as string;
                        //取文件类型信息
                        extension = myReaderFujian["fujian_category"] as string;
                        //取文件内容
                        byte[] b = (byte[])myReaderFujian["filecontent"];
                        //将文件名与文件类型组合
                        Gov.Datacenter.Messages.Attachment attachment = new Gov.Datacenter.Messages.Attachment(b, fname, "." + extension);
                        attachment.FileProperties.Add("fujian_title", myReaderFujian["fujian_title"] as string);
                        message.Attachments.Add(attachment);
                    }
                }
                catch (Exception ex) { return 2; }

                //下面实例化对象，并对其属性进行赋值操作
                message.Properties.Add("SerialNO", sl.SerialNO);
                message.Properties.Add("Password", sl.Password);
                message.Properties.Add("SJBBH", sl.SJBBH);
                message.Properties.Add("SPSXBH", sl.SPSXBH);
                message.Properties.Add("SPSXZXBH", sl.SPSXZXBH);
                message.Properties.Add("YXTYWLSH", sl.YXTYWLSH);
                message.Properties.Add("SPSXMC", sl.SPSXMC);
                message.Properties.Add("GDBLSX", sl.GDBLSX);
                message.Properties.Add("GDBLSXDW", sl.GDBLSXDW);
                message.Properties.Add("GDSF", sl.GDSF);
                message.Properties.Add("XMMC", sl.XMMC);
                message.Properties.Add("FLGDGXD", sl.FLGDGXD);
                message.Properties.Add("FSYWGXD", sl.FSYWGXD);
                message.Properties.Add("SQDWHSQRXM", sl.SQDWHSQRXM);
                message.Properties.Add("SQDWJBRXM", sl.SQDWJBRXM);
                message.Properties.Add("SQDWLXDH", sl.SQDWLXDH);
                message.Properties.Add("SQDWJBRSJ", sl.SQDWJBRSJ);
                message.Properties.Add("SQDWJBRYJ", sl.SQDWJBRYJ);
                message.Properties.Add("SLJGZZJGDM", sl.SLJGZZJGDM);
                message.Properties.Add("SLJGMC", sl.SLJGMC);
                message.Properties.Add("SLDWCBRXM", sl.SLDWCBRXM);
                message.Properties.Add("SLDWCBRGH", sl.SLDWCBRGH);
                message.Properties.Add("SLJTDD", sl.SLJTDD);
                message.Properties.Add("SLSJ", sl.SLSJ);
                message.Properties.Add("HZBH", sl.HZBH);
                message.Properties.Add("SLZLQD", sl.SLZLQD);
                message.Properties.Add("SLYF", sl.SLYF);
                message.Properties.Add("BSLYY", sl.BSLYY);
                message.Properties.Add("TJFS", sl.TJFS);
                message.Properties.Add("PHD", sl.PHD);
                message.Properties.Add("BZ", sl.BZ);
                message.Properties.Add("BYZDA", sl.BYZDA);
                message.Properties.Add("BYZDB", sl.BYZDB);
                message.Properties.Add("BYZDC", sl.BYZDC);
                message.Properties.Add("BYZDD", sl.BYZDD);

                message.BizID = sl.SerialNO;
                message.BizTime = DateTime.Now;
                message.SubjectName = "受理";
                message.SubjectCode = "Accept";
                client.Send(message);
                client.Dispose();
                return 1;
            }
            catch (Exception ex)
            {
                return 2;
            }
            finally
            {
                client.Dispose();
            }
        }
       

        /// <summary>
        /// 序例化对象，将对象转换成XML格式字符串
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public String Serialize(object obj)
        {
            // Builds a serializer for the runtime type, so the XML root and elements follow the
            // concrete class. A null obj throws at GetType.
            System.Xml.Serialization.XmlSerializer SerializeSer =
                new System.Xml.Serialization.XmlSerializer(obj.GetType());
            String str = "";
            using (System.IO.StringWriter StrWriter = new System.IO.StringWriter())
            {
                // Writing to a StringWriter makes the XML declaration state UTF-16 encoding.
                SerializeSer.Serialize(StrWriter, obj);
                str = StrWriter.ToString();
            }
            return str;

        }

        // 通用字段检查
        public string CheckIn(string
            SourceNode,   //源节点
            string destination,   //目标节点
            string SerialNO,    //统一查询号
            string Password,    //查询密码
            string SPSXBH,    //事项编码
            string YXTYWLSH,    //原系统业务流水号
            string SPSXMC       //审批事项名称

            )
        {
            String strdest;

            strdest = "";

            // The limits are: source node 15, destination 100, query number 30, password 16, item
            // code 18, source serial 100 and item name 200, and all seven are required. Messages
            // accumulate, so a 31-character SerialNO with a null Password adds two messages and
            // the caller returns 3.
            DataCheck(ref strdest, SourceNode, 15, "源节点");
            DataCheck(ref strdest, destination, 100, "目标节点");
            DataCheck(ref strdest, SerialNO, 30, "统一查询号码");
            DataCheck(ref strdest, Password, 16, "查询密码");
            DataCheck(ref strdest, SPSXBH, 18, "事项编码");
            DataCheck(ref strdest, YXTYWLSH, 100, "原系统业务流水号");
            DataCheck(ref strdest, SPSXMC, 200, "审批事项名称");

            return strdest;
        }
    }
}
