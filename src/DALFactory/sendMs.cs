/*
 * Manages the recipient list of the MMS send window and submits messages in batches. Each
 * CheckedListBox gets a PhoneList holding every item and its tick, and the box itself shows only
 * one page of PAGESIZE items. Every operation first calls list, which copies the ticks now on
 * screen back into the full list, then changes the full list and redraws the page with show.
 * sendMuMessage submits the ticked numbers in batches of BATCH and files each batch in the sent,
 * outbox or failed box according to the server reply.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EVVIZO.Business;

namespace EVVIZO.DALFactory
{
    public static class sendMs
    {
        //工作表名填入组合框，值为表名
        public static void FillExcelSheet(string path, string hdr, ComboBox cmb)
        {
            cmb.DisplayMember = "TABLE_NAME";
            cmb.ValueMember = "TABLE_NAME";
            cmb.DataSource = Note.getExcelSheet(path, hdr);
        }
        //号码列表：全部号码（“号码   姓名”）和勾选状态；列表框只显示其中一页
        private class PhoneList
        {
            /// <summary>
            /// Each item is an 11-character number, optionally followed by three spaces and a name;
            /// checks runs parallel to items.
            /// </summary>
            public List<string> items = new List<string>();
            public List<bool> checks = new List<bool>();
            /// <summary>
            /// Zero-based index of the page the list box shows.
            /// </summary>
            public int page = 0;
        }
        //每页号码数
        internal const int PAGESIZE = 1000;
        /// <summary>
        /// Keyed by the list box; the entry is removed when that box is disposed.
        /// </summary>
        private static readonly Dictionary<CheckedListBox, PhoneList> lists = new Dictionary<CheckedListBox, PhoneList>();

        //取列表（没有时从列表框中现有的项建立），并记下当前页的勾选
        private static PhoneList list(CheckedListBox clb)
        {
            PhoneList pl;
            if (!lists.TryGetValue(clb, out pl))
            {
                pl = new PhoneList();
                // The first call adopts whatever the box already shows as the full list.
                for (int i = 0; i < clb.Items.Count; i++)
                {
                    pl.items.Add(clb.Items[i].ToString());
                    pl.checks.Add(clb.GetItemChecked(i));
                }
                lists[clb] = pl;
                clb.Disposed += delegate { lists.Remove(clb); };
            }
            for (int i = 0; i < clb.Items.Count && pl.page * PAGESIZE + i < pl.checks.Count; i++)
            {
                // On-screen index i on page p is full-list index p*1000+i, so the tick on row 5 of
                // page 2 updates index 2005.
                pl.checks[pl.page * PAGESIZE + i] = clb.GetItemChecked(i);
            }
            return pl;
        }

        //项的号码：前11个字符
        internal static string number(string item)
        {
            // The number is the first 11 characters, trimmed, so any name after them is ignored.
            return (item.Length > 11 ? item.Substring(0, 11) : item).Trim();
        }

        //加入一项（勾选）；号码不正确或已经有了时返回false
        private static bool add(PhoneList pl, string raw)
        {
            string tel = number(raw);
            string name = raw.Length > 11 ? raw.Substring(11).Trim() : "";
            // Duplicates are found by number, so the same number with a different name is
            // rejected.
            if (!pulic.isMobile(tel) || pl.items.Exists(it => number(it) == tel))
            {
                return false;
            }
            pl.items.Add(tel + (name == "" ? "" : "   " + name));
            pl.checks.Add(true);
            return true;
        }

        private static void addAll(IEnumerable<string> raws, CheckedListBox clb)
        {
            PhoneList pl = list(clb);
            foreach (string raw in raws)
            {
                add(pl, raw);
            }
            // Redraws the current page so new items on it appear; the page is clamped again in
            // show.
            show(pl, clb, pl.page);
        }

        //查找窗口选中的号码（每行一项）
        public static void strNote3(string strTel, CheckedListBox clb)
        {
            // Items are separated by CRLF, and blank lines are skipped.
            addAll(strTel.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries), clb);
        }
        //通讯录中选中的号码
        public static void strNote4(string[] telTrue, CheckedListBox clb)
        {
            addAll(telTrue, clb);
        }
        //从文本或csv文件导入号码（每行一个或几个，以逗号、分号或空白分开），号码多于一页时显示分页
        public static void ImportMMTxtTel(string path, CheckedListBox clb, Panel pnlPage, NumericUpDown nudPage, bool b)
        {
            List<string> tels = new List<string>();
            foreach (string line in File.ReadAllLines(path, Encoding.Default))
            {
                // Full-width digits and separators are made half-width before splitting; empty
                // pieces fail the number check in add and are dropped.
                tels.AddRange(Regex.Split(pulic.ToDBC(line), @"[,;\s]+"));
            }
            //读文件可在后台线程，列表和分页栏在界面线程上更新
            clb.Invoke((MethodInvoker)delegate
            {
                addAll(tels, clb);
                int pages = (list(clb).items.Count + PAGESIZE - 1) / PAGESIZE;
                // The paging panel shows only when there is more than one page; nudPage counts
                // from 1 while show counts from 0.
                pnlPage.Visible = pages > 1;
                nudPage.Minimum = 1;
                nudPage.Maximum = Math.Max(1, pages);
                show(list(clb), clb, 0);
            });
        }
        //号码总数和勾选数（全部页）
        public static void TotalTel(CheckedListBox clb, Label lb, int n)
        {
            PhoneList pl = list(clb);
            // Both counts cover every page, not just the one on screen.
            lb.Text = "手机号码共" + pl.items.Count + "个\r\n选择共" + pl.checks.FindAll(c => c).Count + "个";
        }
        //号码存为文本文件，每行一个
        public static void SaveTel(string path, CheckedListBox clb)
        {
            // Only the numbers are saved, without names.
            File.WriteAllLines(path, list(clb).items.ConvertAll(number).ToArray(), Encoding.Default);
        }
        //提醒或分组打开发送窗口时带来的号码
        public static void birthTip(DataTable dt, CheckedListBox clb)
        {
            List<string> raws = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                // The first column holds the number, optionally followed by a name as add expects.
                raws.Add(dr[0].ToString());
            }
            addAll(raws, clb);
        }
        //手工输入的号码
        public static void AddTelNum(string tel, CheckedListBox clb)
        {
            PhoneList pl = list(clb);
            // The format is checked first so the user gets a message telling a bad number from a
            // duplicate.
            if (!pulic.isMobile(tel))
            {
                PopupTip.tipOK("手机号码格式不正确！");
            }
            else if (!add(pl, tel))
            {
                PopupTip.tipOK("该号码已经添加过了！");
            }
            show(pl, clb, pl.page);
        }
        public static void AllOrNoSelect(CheckedListBox clb, bool all)
        {
            PhoneList pl = list(clb);
            // Ticks change on every page, not only the visible one.
            for (int i = 0; i < pl.checks.Count; i++)
            {
                pl.checks[i] = all;
            }
            show(pl, clb, pl.page);
        }
        public static void InvertSelect(CheckedListBox clb)
        {
            PhoneList pl = list(clb);
            for (int i = 0; i < pl.checks.Count; i++)
            {
                pl.checks[i] = !pl.checks[i];
            }
            show(pl, clb, pl.page);
        }
        public static void allClear(CheckedListBox clb)
        {
            PhoneList pl = list(clb);
            pl.items.Clear();
            pl.checks.Clear();
            show(pl, clb, 0);
        }
        //显示第page页（从0开始）
        public static void FillClb(CheckedListBox clb, int page)
        {
            show(list(clb), clb, page);
        }
        private static void show(PhoneList pl, CheckedListBox clb, int page)
        {
            // Clamps to the last page: 2500 items give (2499)/1000 = 2, and an empty list gives
            // page 0 because integer division truncates -1/1000 to 0.
            pl.page = Math.Max(0, Math.Min(page, (pl.items.Count - 1) / PAGESIZE));
            // BeginUpdate avoids a redraw for each of up to 1000 added items.
            clb.BeginUpdate();
            clb.Items.Clear();
            for (int i = pl.page * PAGESIZE; i < pl.items.Count && i < (pl.page + 1) * PAGESIZE; i++)
            {
                clb.Items.Add(pl.items[i], pl.checks[i]);
            }
            clb.EndUpdate();
        }
        //勾选的号码（全部页）
        public static string[] getTelNum(CheckedListBox clb)
        {
            // list syncs the ticks on screen first, so unticking a visible row takes effect here.
            PhoneList pl = list(clb);
            List<string> tels = new List<string>();
            for (int i = 0; i < pl.items.Count; i++)
            {
                if (pl.checks[i])
                {
                    tels.Add(number(pl.items[i]));
                }
            }
            return tels.ToArray();
        }
        //每次提交的号码数
        internal const int BATCH = 100;

        //分批提交彩信包（msTime为空时立即发送，否则为定时时间yyyyMMddHHmmss），每批的结果存入已发送、发件或失败箱；返回给用户看的结果
        public static string sendMuMessage(string title, string[] tels, byte[] zip, string msTime, EVVIZO.WinForm.MultiMs form, string previewTime)
        {
            int ok = 0, fail = 0, outbox = 0;
            string reason = "";
            // The flag is cleared at the start; when set later, sending stops before the next
            // batch and the unsent numbers are counted nowhere.
            EVVIZO.WinForm.Loading.isCancel = false;
            for (int i = 0; i < tels.Length && !EVVIZO.WinForm.Loading.isCancel; i += BATCH)
            {
                // Joins up to 100 numbers from index i: 250 numbers go as 0-99, 100-199 and
                // 200-249.
                string batch = string.Join(",", tels, i, Math.Min(BATCH, tels.Length - i));
                byte[] packet = msTime == ""
                    ? IXLETORMessageByte.subMSMitsms(JLogin.accountName, JLogin.accountPwd, title, zip, 1L, batch)
                    : IXLETORMessageByte.subMSMitschsms(JLogin.accountName, JLogin.accountPwd, title, zip, msTime, 1L, batch);
                byte[] serverMess = IXLETORSocket.getJXTsocket(packet, Constant.SMRESP);
                // With no reply, the packet is resent after a 10-second pause, for at most
                // Constant.CONNECTNUM attempts in all; this blocks the calling thread.
                for (int sendNum = 1; serverMess == null && Constant.CONNECTNUM - sendNum > 0; sendNum++)
                {
                    System.Threading.Thread.Sleep(10000);
                    serverMess = IXLETORSocket.getJXTsocket(packet, Constant.SMRESP);
                }
                string response = IXLETORServerResponse.subMitsms_resp(serverMess);
                int n = Math.Min(BATCH, tels.Length - i);
                // A network failure goes to the outbox for a later resend, and any other reply
                // counts as failed; reason keeps only the last failure text.
                if (response == Constant.successOk)
                {
                    NoteBox.addMSsend(title, zip, batch, Constant.MMSent, "", previewTime);
                    ok += n;
                }
                else if (response == Constant.networkException)
                {
                    NoteBox.addMSsend(title, zip, batch, Constant.MMOUT, "", previewTime);
                    outbox += n;
                }
                else
                {
                    NoteBox.addMSsend(title, zip, batch, Constant.MMFAIL, "", previewTime);
                    fail += n;
                    reason = response;
                }
            }
            // isClose is true only when no batch failed or went to the outbox, so a cancelled send
            // with no failures still reports success.
            Constant.isClose = fail == 0 && outbox == 0;
            return Constant.isClose ? "彩信" + (msTime == "" ? "发送" : "定时发送") + "成功！共" + ok + "个号码。"
                : "成功" + ok + "个号码；网络异常存入发件箱" + outbox + "个；发送失败" + fail + "个" + (reason == "" ? "" : "（" + reason + "）") + "。";
        }
        //存草稿：彩信包存入草稿箱
        public static string SaveMuMessage(string title, string[] tels, byte[] zip, string msTime, EVVIZO.WinForm.MultiMs form, string previewTime)
        {
            Guid sign;
            // Success is judged by whether addMSsend returns text that parses as a Guid.
            return Guid.TryParse(NoteBox.addMSsend(title, zip, string.Join(",", tels), Constant.MMDRAFT, "", previewTime), out sign) ? "已存入草稿箱！" : "存入草稿箱失败！";
        }
        //彩信箱中多个号码的彩信再次发送，与单个号码的相同
        public static bool sendManyMM(string title, string tels, byte[] content, string atTime, string fromBox, string vts)
        {
            return FormMain.sendPerMM(title, tels, content, atTime, fromBox, vts);
        }
    }
}
