/*
 * Builds a string of fixed marker text for ten groups of four entries each, pausing the calling
 * thread as it goes. IsOk stays false while the method runs and becomes true just before the
 * string is returned.
 */
using System;
using System.Threading;

namespace MQAPI
{
    class FormInXml
    {
        public bool IsOk { get; set; }
        String XmlStr;//最终合成的XML 

        public String formInXmlStr()
        {
            IsOk = false;
            XmlStr = "";
            String statusName = "huoqu", count;
            if (statusName.Length > 0)
            {
                XmlStr += "'Group'";
                for (int i = 0; i < 10; i++)
                {
                    XmlStr += "count=\"" + i + "\" class=\"" + "CHchanextGrop" + "\">";
                    XmlStr += "'DefArray'";
                    for (int j = 0; j < 8; j++)
                    {
                        // Each group waits 8 × 200 ms and then 4 × 500 ms, 3.6 s in total, so one
                        // call blocks for about 36 s.
                        Thread.Sleep(200);
                    }
                    count = "huot";
                    for (int j = 0; j < count.Length; j++)
                    {
                        XmlStr += "'Define' class=\"" + "CHondDefine" + "\"";
                        Thread.Sleep(500);
                        XmlStr += "'/Define'";
                    }
                    XmlStr += "'/DefArray'";
                    XmlStr += "'/Group'";
                }
            }
            IsOk = true;
            return XmlStr;
        }
    }
}
