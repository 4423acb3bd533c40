/*
 * Shared helpers for the main window: account requests over the message socket, the key=value
 * system settings file, reminder texts gated by those settings, status bar text, full-width to
 * half-width conversion and phone number checks. Settings live in a static table that getSystemSet
 * loads from SystemSet.ini; getSet falls back to defaults, and saveSet rewrites the whole file
 * from the table. Server calls send a packet through IXLETORSocket and read the reply only when
 * its status is 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Windows.Forms;
using EVVIZO.Business;

namespace EVVIZO.DALFactory
{
    public static class pulic
    {
        //密码的MD5摘要（32位小写十六进制），放入报头的认证字段
        public static string netMd5(string pwd)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                // Hashes the bytes of the system's default ANSI code page; each byte becomes two
                // lowercase hex digits, 32 characters in all.
                foreach (byte b in md5.ComputeHash(Encoding.Default.GetBytes(pwd)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
        public static string getBalance()
        {
            return MultiMs.cxgetBalance();
        }
        public static string getBalance(Label lb)
        {
            string balance = getBalance();
            // The balance is divided by 50 to give a count, e.g. "1000" shows 20条; an empty
            // balance shows only the account name, and a non-numeric one makes int.Parse throw.
            lb.Text = "当前账户：" + JLogin.accountName + (balance == "" ? "" : "  彩信余额：" + (int.Parse(balance) / 50) + "条");
            return balance;
        }
        public static string getAgentInfo()
        {
            return replyText(IXLETORMessageByte.getAgentInfo(JLogin.accountName, JLogin.accountPwd));
        }
        public static string getNoticeMMS()
        {
            return replyText(IXLETORMessageByte.getNoticeMMS());
        }
        public static void getLgSmInfo()
        {
            // The reply text is not used.
            replyText(IXLETORMessageByte.getLongSmInfo(JLogin.accountName, JLogin.accountPwd));
        }
        public static void getSmCostInfo()
        {
            replyText(IXLETORMessageByte.getSmCostInfo(JLogin.accountName, JLogin.accountPwd));
        }
        public static void receiveSm()
        {
            byte[] resp = IXLETORSocket.getJXTsocket(IXLETORMessageByte.receiveSM(JLogin.accountName, JLogin.accountPwd), 0);
            // A missing reply or a nonzero status stores nothing.
            if (resp == null || IXLETORServerResponse.status(resp) != 0)
            {
                return;
            }
            //条数，然后每条：号码21字节、时间14字节、内容长度、内容
            byte[] bt = new byte[4];
            // Bytes 12 to 15 of the reply hold the record count, and the first record starts at
            // byte 16.
            Array.Copy(resp, 12, bt, 0, 4);
            long count = IXLETORMessageByte.ByteToUnsignedInt4(bt);
            int pos = 16;
            for (long i = 0; i < count; i++)
            {
                string mobile = IXLETORServerResponse.text(resp, pos, 21);
                string time = IXLETORServerResponse.text(resp, pos + 21, 14);
                Array.Copy(resp, pos + 35, bt, 0, 4);
                int len = (int)IXLETORMessageByte.ByteToUnsignedInt4(bt);
                string content = IXLETORServerResponse.text(resp, pos + 39, len);
                NoteBox.AddSendedInBox(content, mobile, Constant.SMIn, time, "");
                // Each record takes 39 bytes plus its content length, so a first record with 10
                // content bytes puts the next one at 16 + 49 = 65.
                pos += 39 + len;
            }
        }
        //发送请求，返回应答包头之后的文字；无应答或失败时为""
        private static string replyText(byte[] packet)
        {
            byte[] resp = IXLETORSocket.getJXTsocket(packet, 0);
            if (resp == null || IXLETORServerResponse.status(resp) != 0)
            {
                return "";
            }
            // The 12-byte header is skipped and the rest of the reply is read as text.
            return IXLETORServerResponse.text(resp, 12, resp.Length - 12);
        }

        //系统设置（键=值），没有保存过时用默认值
        public static string setFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemSet.ini");
        /// <summary>
        /// Used only for keys that are not in settings.
        /// </summary>
        private static readonly Hashtable defaults = new Hashtable { { "BirthTip", "1" }, { "BirthAdvance", "1" }, { "Festival", "1" }, { "Balance", "1" }, { "Custom", "1" }, { "BalanceNum", "10" } };
        /// <summary>
        /// Empty until getSystemSet runs; before that, getSet returns only defaults.
        /// </summary>
        private static readonly Hashtable settings = new Hashtable();

        public static string getSet(string key)
        {
            // A key missing from both tables gives null.
            return (string)(settings[key] ?? defaults[key]);
        }

        //保存一项设置（和已有的设置一起写入设置文件）
        public static void saveSet(string key, string value)
        {
            // The file is rewritten from the in-memory table alone, so getSystemSet must have run
            // first or values saved earlier are dropped from the file.
            settings[key] = value;
            List<string> lines = new List<string>();
            foreach (DictionaryEntry de in settings)
            {
                lines.Add(de.Key + "=" + de.Value);
            }
            File.WriteAllLines(setFile, lines.ToArray(), Encoding.UTF8);
        }

        private static void addTip(Hashtable tips, string key, string title, Func<string> text)
        {
            // A reminder is built only when its switch is "1", and an empty text adds nothing; the
            // text delegate runs only after the switch test passes.
            if (getSet(key) == "1")
            {
                string tip = text();
                if (tip != "")
                {
                    tips[title] = tip;
                }
            }
        }

        public static Hashtable notifyTip()
        {
            Hashtable tips = new Hashtable();
            int stay = Constant.nTimeToStay;
            addTip(tips, "BirthAdvance", Constant.BIRTHTADVANCE, () => Notify.birthTipAdvance(stay));
            addTip(tips, "BirthTip", Constant.BIRTHTIP, () => Notify.birthTip(stay));
            addTip(tips, "Festival", Constant.FESTIVAL, () => Notify.festivalTip(stay));
            // An intChb of -1 is the offline state shown by jxt_statues, so the balance reminder
            // is skipped then.
            if (JLogin.intChb != -1)
            {
                addTip(tips, "Balance", Constant.BALANCESHORT, () => Notify.balanceTip(getSet("BalanceNum"), stay));
            }
            if (getSet("Custom") == "1")
            {
                //自定义提醒的键以序号结尾，对应Notify.cds中的表
                string[] custom = Notify.customdtTip().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // At most nine custom reminders are kept, under keys ending in 1 to 9.
                for (int i = 0; i < custom.Length && i < 9; i++)
                {
                    tips["自定义提醒" + (i + 1)] = custom[i];
                }
            }
            return tips;
        }
        public static void getSystemSet()
        {
            settings.Clear();
            if (File.Exists(setFile))
            {
                foreach (string line in File.ReadAllLines(setFile, Encoding.UTF8))
                {
                    int i = line.IndexOf('=');
                    // Lines without '=', or starting with it, are skipped; the value keeps any
                    // later '=', and a repeated key keeps its last value.
                    if (i > 0)
                    {
                        settings[line.Substring(0, i)] = line.Substring(i + 1);
                    }
                }
            }
        }
        public static void jxt_statues(StatusBar sb)
        {
            sb.Panels.Clear();
            sb.Panels.Add(new StatusBarPanel());
            sb.Panels.Add(new StatusBarPanel());
            sb.Panels[0].AutoSize = StatusBarPanelAutoSize.Spring;
            sb.Panels[1].AutoSize = StatusBarPanelAutoSize.Contents;
            sb.Panels[0].Text = JLogin.intChb == -1 ? "脱机使用" : "当前用户：" + JLogin.accountName;
        }
        public static void dt_statues(StatusBar sb)
        {
            // Needs the two panels that jxt_statues creates.
            sb.Panels[1].Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        //输入的全角字符转为半角
        public static void AlltoHalf(KeyPressEventArgs e)
        {
            // The key press is converted as a one-character string and its first character
            // replaces the typed one.
            e.KeyChar = ToDBC(e.KeyChar.ToString())[0];
        }
        //全角转半角：全角空格为空格，其余全角字符减去0xFEE0
        public static string ToDBC(string s)
        {
            char[] c = s.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == '\u3000')
                {
                    c[i] = ' ';
                }
                else if (c[i] > '\uFF00' && c[i] < '\uFF5F')
                {
                    c[i] = (char)(c[i] - 0xFEE0);
                }
            }
            return new string(c);
        }
        //手机号码：1开头的11位数字
        public static bool isMobile(string s)
        {
            // Exactly 11 digits, the first being 1.
            return System.Text.RegularExpressions.Regex.IsMatch(s, @"^(1[0-9])\d{9}$");
        }
        //去掉号码不正确和重复的行（号码为第一列的前11个字符）
        public static DataTable removeIllegaleRepeat3(DataTable dt)
        {
            DataTable result = dt.Clone();
            HashSet<string> seen = new HashSet<string>();
            foreach (DataRow dr in dt.Rows)
            {
                string tel = sendMs.number(dr[0].ToString());
                // Numbers are taken as sendMs.number does; only the first row for each valid
                // number is kept.
                if (isMobile(tel) && seen.Add(tel))
                {
                    result.ImportRow(dr);
                }
            }
            return result;
        }
    }
}
