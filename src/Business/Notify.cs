/*
 * Builds and shows desktop pop-ups for today's and tomorrow's birthdays, festivals, a low message
 * balance and custom date fields, and opens the message composer when a pop-up's content is
 * clicked. The text methods (birthTip, birthTipAdvance, festivalTip, balanceTip, customdtTip)
 * build the message and return an empty string when there is nothing to report. The birthday and
 * custom methods also leave the matching contacts in static fields (dt, dtAdvance, cds). The
 * window methods then show a TaskbarNotifier whose content click hands one of those tables to
 * ContentClick or CustomContentClick. A text method must therefore run before its window method.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

using EVVIZO.DALFactory;
using System.IO;
using System.Data;

namespace EVVIZO.Business
{
    /// <summary>
    /// All state is static and shared by every pop-up. A later birthTip or birthTipAdvance call
    /// replaces the list that an already visible birthday pop-up will send to when clicked.
    /// </summary>
    class Notify
    {
        /// <summary>
        /// Today's birthday list, filled by birthTip; a click on today's pop-up sends to it.
        /// </summary>
        public static DataTable dt;

        /// <summary>
        /// Tomorrow's birthday list, filled by birthTipAdvance; a click on tomorrow's pop-up sends to it.
        /// </summary>
        public static DataTable dtAdvance;

        /// <summary>
        /// Every window method reassigns both file fields, so they only describe the skin and close
        /// images of the most recent pop-up.
        /// </summary>
        public static FileInfo tipSkin = null;          //提示框背景

        public static FileInfo tipClose = null;         //提示框关闭按钮

        /// <summary>
        /// Holds one table per custom field that matched today, in the same order as the contents
        /// joined by customdtTip. Table k belongs to the (k+1)th pop-up, and its ViewForm extended
        /// property says whether a click on that pop-up opens the composer.
        /// </summary>
        public static DataSet cds = new DataSet();
        /// <summary>
        /// The ViewForm flag of the custom field row that customdtTip is processing.
        /// </summary>
        public static bool conClick = false;


        /// <summary>
        /// Zero-based index into cds, taken from the title of the last custom pop-up shown. Each
        /// pop-up's click keeps the table of its own index.
        /// </summary>
        public static int tempTipNum = 0;
        /// <summary>
        /// 灰常简单只有提示没有其他按扭的弹出窗口
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        public static void banTip(string title, string content, int nShowTime)
        {
            // A new notifier is built on every call, and no handlers are attached here. Of the
            // three click areas, only the close button is enabled.
            TaskbarNotifier tipNotify = new TaskbarNotifier();

            string fileName = Application.StartupPath + "/";
            // This changes the process-wide current directory so that the relative Images path
            // below resolves under the program folder. Any other relative path in the process is
            // affected too.
            Directory.SetCurrentDirectory(fileName);

            //通过现有绑定皮肤为背景图片
            tipSkin = skinContainer.getTipPic();

            tipClose = new FileInfo(Directory.GetCurrentDirectory() + "/Images/close.bmp");

            //设置背景
            tipNotify.SetBackgroundBitmap(new Bitmap(tipSkin.FullName), Color.FromArgb(255, 0, 255));

            //设置关闭按扭
            tipNotify.SetCloseBitmap(new Bitmap(tipClose.FullName), Color.FromArgb(255, 0, 255), new Point(127, 8));

            //设置标题位置
            tipNotify.TitleRectangle = new Rectangle(40, 9, 70, 25);

            //设置内容位置
            tipNotify.ContentRectangle = new Rectangle(8, 41, 133, 68);

            tipNotify.CloseClickable = true;

            tipNotify.TitleClickable = false;

            tipNotify.ContentClickable = false;

            tipNotify.EnableSelectionRectangle = false;

            // With both mouse-over options off, hovering neither keeps the pop-up visible nor
            // brings it back, unlike the other window methods.
            tipNotify.KeepVisibleOnMousOver = false;

            tipNotify.ReShowOnMouseOver = false;

            // nShowTime is the middle of the three timing values, between the shared
            // Constant.nTimeToShow and Constant.nTimeToHide.
            tipNotify.Show(title, content, Constant.nTimeToShow, nShowTime, Constant.nTimeToHide);
        }

        /// <summary>
        /// 祝福提示框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        /// <param name="nShowTime">显示时间</param>
        public static void festTip(string title, string content, int nShowTime)
        {
            // Same layout as banTip, but the content is clickable and opens an empty composer
            // through festClick.
            TaskbarNotifier tipNotify = new TaskbarNotifier();

            string fileName = Application.StartupPath + "/";
            Directory.SetCurrentDirectory(fileName);

            //通过现有绑定皮肤为背景图片
            tipSkin = skinContainer.getTipPic();

            tipClose = new FileInfo(Directory.GetCurrentDirectory() + "/Images/close.bmp");

            //设置背景
            tipNotify.SetBackgroundBitmap(new Bitmap(tipSkin.FullName), Color.FromArgb(255, 0, 255));

            //设置关闭按扭
            tipNotify.SetCloseBitmap(new Bitmap(tipClose.FullName), Color.FromArgb(255, 0, 255), new Point(127, 8));

            //设置标题位置
            tipNotify.TitleRectangle = new Rectangle(40, 9, 70, 25);

            //设置内容位置
            tipNotify.ContentRectangle = new Rectangle(8, 41, 133, 68);

            //内容点击
            //绑定事件
            tipNotify.ContentClick += new EventHandler(festClick);

            //绑定类型    
            tipNotify.CloseClickable = true;

            tipNotify.TitleClickable = false;

            tipNotify.ContentClickable = true;

            tipNotify.EnableSelectionRectangle = true;

            // Hovering keeps the pop-up visible and re-shows it while it is hiding, so the user
            // has time to click the content.
            tipNotify.KeepVisibleOnMousOver = true;

            tipNotify.ReShowOnMouseOver = true;

            tipNotify.Show(title, content, Constant.nTimeToShow, nShowTime, Constant.nTimeToHide);

        }

        /// <summary>
        /// 祝福提示点击事件
        /// 发送祝福短信的窗体
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="ea"></param>
        private static void festClick(object obj, EventArgs ea)
        {
            // No contact list or static MultiMs settings are prepared here, so the composer opens
            // with nothing preset.
            WinForm.MultiMs mms = new WinForm.MultiMs();

            mms.ShowDialog();
        }

        /// <summary>
        /// 生日提示弹出窗口
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        public static void poupWindows(string title, string content,int nShowTime)
        {
            // The click lambda reads the static dt at click time, not when the pop-up appears. If
            // birthTip runs again before the click, the newer list is sent instead.
            TaskbarNotifier tipNotify = new TaskbarNotifier();

            string fileName = Application.StartupPath + "/";
            Directory.SetCurrentDirectory(fileName);

            //通过现有绑定皮肤为背景图片
            tipSkin = skinContainer.getTipPic();

            tipClose = new FileInfo(Directory.GetCurrentDirectory() + "/Images/close.bmp");

            //设置背景
            tipNotify.SetBackgroundBitmap(new Bitmap(tipSkin.FullName), Color.FromArgb(255, 0, 255));

            //设置关闭按扭
            tipNotify.SetCloseBitmap(new Bitmap(tipClose.FullName), Color.FromArgb(255, 0, 255), new Point(127, 8));

            //设置标题位置
            tipNotify.TitleRectangle = new Rectangle(40, 9, 70, 25);

            //设置内容位置
            tipNotify.ContentRectangle = new Rectangle(8, 41, 133, 68);

            //绑定事件
            tipNotify.ContentClick += (s, e) => ContentClick(dt);

            //绑定类型    
            tipNotify.CloseClickable = true;

            tipNotify.TitleClickable = false;

            // The click sends to today's birthday list.
            tipNotify.ContentClickable = true;

            tipNotify.EnableSelectionRectangle = true;

            tipNotify.KeepVisibleOnMousOver = true;

            tipNotify.ReShowOnMouseOver = true;

            tipNotify.Show(title, content, Constant.nTimeToShow, nShowTime, Constant.nTimeToHide);
        }

        /// <summary>
        /// 短信提醒
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        /// <param name="nShowTime">显示时间</param>
        public static void AdvanceWindows(string title, string content, int nShowTime)
        {
            // Same as poupWindows, except the click reads dtAdvance, which is filled by
            // birthTipAdvance. It too is read at click time, not at show time.
            TaskbarNotifier tipNotify = new TaskbarNotifier();

            string fileName = Application.StartupPath + "/";
            Directory.SetCurrentDirectory(fileName);

            //通过现有绑定皮肤为背景图片
            tipSkin = skinContainer.getTipPic();

            tipClose = new FileInfo(Directory.GetCurrentDirectory() + "/Images/close.bmp");

            //设置背景
            tipNotify.SetBackgroundBitmap(new Bitmap(tipSkin.FullName), Color.FromArgb(255, 0, 255));

            //设置关闭按扭
            tipNotify.SetCloseBitmap(new Bitmap(tipClose.FullName), Color.FromArgb(255, 0, 255), new Point(127, 8));

            //设置标题位置
            tipNotify.TitleRectangle = new Rectangle(40, 9, 70, 25);

            //设置内容位置
            tipNotify.ContentRectangle = new Rectangle(8, 41, 133, 68);

            //绑定事件
            tipNotify.ContentClick += (s, e) => ContentClick(dtAdvance);

            //绑定类型    
            tipNotify.CloseClickable = true;

            tipNotify.TitleClickable = false;

            tipNotify.ContentClickable = true;

            tipNotify.EnableSelectionRectangle = true;

            tipNotify.KeepVisibleOnMousOver = true;

            tipNotify.ReShowOnMouseOver = true;

            tipNotify.Show(title, content, Constant.nTimeToShow, nShowTime, Constant.nTimeToHide);
        }

        /// <summary>
        /// 自定义字段提醒tip
        /// </summary>
        public static void custompopWindows(string title, string content, int nShowTime)
        {
            TaskbarNotifier tipNotify = new TaskbarNotifier();


            //得到提醒窗体的下标!
            string sNumTemp = title.Substring(title.Length - 1, 1);
            // Only the title's last character is read. A title ending in "3" gives index 2, which
            // is the third table in cds. This allows only single-digit pop-up numbers, and a
            // non-digit last character makes int.Parse throw before anything is shown.
            tempTipNum = int.Parse(sNumTemp)-1;


            string fileName = Application.StartupPath + "/";
            Directory.SetCurrentDirectory(fileName);

            //通过现有绑定皮肤为背景图片
            tipSkin = skinContainer.getTipPic();


            tipClose = new FileInfo(Directory.GetCurrentDirectory() + "/Images/close.bmp");

            //设置背景
            tipNotify.SetBackgroundBitmap(new Bitmap(tipSkin.FullName), Color.FromArgb(255, 0, 255));

            //设置关闭按扭
            tipNotify.SetCloseBitmap(new Bitmap(tipClose.FullName), Color.FromArgb(255, 0, 255), new Point(127, 8));

            //设置标题位置
            tipNotify.TitleRectangle = new Rectangle(40, 9, 70, 25);

            //设置内容位置
            tipNotify.ContentRectangle = new Rectangle(8, 41, 133, 68);

            //绑定事件
            if (tempTipNum < cds.Tables.Count && (bool)cds.Tables[tempTipNum].ExtendedProperties["ViewForm"])
            {
                // The table is copied into a local so the lambda keeps this pop-up's own table.
                // tempTipNum is overwritten by the next custom pop-up, and cds is replaced by the
                // next customdtTip call. When the index is out of range or ViewForm is false, no
                // handler is attached, so a content click does nothing. The (bool) cast works
                // because customdtTip sets ViewForm on every table it adds to cds.
                DataTable table = cds.Tables[tempTipNum];
                tipNotify.ContentClick += (s, e) => CustomContentClick(table);
            }



            //绑定类型    
            tipNotify.CloseClickable = true;

            tipNotify.TitleClickable = false;

            tipNotify.ContentClickable = true;

            tipNotify.EnableSelectionRectangle = true;

            tipNotify.KeepVisibleOnMousOver = true;

            tipNotify.ReShowOnMouseOver = true;

            tipNotify.Show(title, content, Constant.nTimeToShow, nShowTime, Constant.nTimeToHide);
        }


        private static void CloseClick(object obj, EventArgs ea)
        {
            PopupTip.tipOK("Closed was Clicked");
        }

        private static void TitleClick(object obj, EventArgs ea)
        {
            PopupTip.tipOK("Title was Clicked");
        }


        /// <summary>
        /// 生日提示点击事件
        /// 发送生日祝福短信的窗口
        /// </summary>
        /// <param name="dt">the birthday list of the clicked pop-up</param>
        private static void ContentClick(DataTable dt)
        {
            // Any exception thrown while building the list or opening the form ends up in the
            // empty catch, and nothing is shown.
            try
            {
                // Each entry in the single column is a phone number padded with spaces to 11
                // characters, followed directly by the name. For example, number "12345" and name
                // "X" give "12345" plus six spaces plus "X".
                DataTable smsCL = new DataTable();  //短信发送窗体中联系人列表

                smsCL.Columns.Add("手机号码");

                //转换通讯录表格，把一条记录中多个手机号分成多条记录
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Column 0 is the phone number and column 1 the name, matching the column
                    // order of the birthday queries.
                    string mobile = dt.Rows[i][0].ToString();

                    string name = dt.Rows[i][1].ToString();

                    DataRow smsDr = smsCL.NewRow();

                    // Up to 11 characters means a single number. An empty value becomes 11 spaces
                    // followed by the name, and an 11-character number gets no padding.
                    if (mobile.Length <= 11)
                    {
                        // The loop bound uses the row's original length rather than the growing
                        // mobile string, so the number of spaces added stays fixed at 11 minus
                        // that length.
                        for (int j = 0; j < 11 - dt.Rows[i][0].ToString().Length; j++)
                        {
                            mobile = mobile + " ";
                        }

                        string outMobile = mobile + dt.Rows[i][1].ToString();

                        smsDr[0] = outMobile;

                        smsCL.Rows.Add(smsDr);
                    }
                    else if (mobile.Length > 11)
                    {
                        // Longer strings are treated as a comma-separated list, one row per number.
                        string[] sArray = mobile.Split(new Char[] { ',' });

                        // With two or three parts, each part gets its own row that repeats the
                        // name. A part shorter than 11 is padded and a longer one is kept as is,
                        // so the name then starts right after it.
                        if (sArray.Length == 2)
                        {
                            string Mobile1 = sArray[0];

                            if (Mobile1.Length < 11)
                            {
                                string OutMobile;
                                OutMobile = Mobile1;

                                for (int j = 0; j < 11 - Mobile1.Length; j++)
                                {
                                    OutMobile = OutMobile + " ";
                                }
                                smsDr[0] = OutMobile + name;
                            }
                            else
                            {
                                smsDr[0] = Mobile1 + name;
                            }

                            smsCL.Rows.Add(smsDr);

                            DataRow smsDr1 = smsCL.NewRow();

                            string Mobile2 = sArray[1];

                            if (Mobile2.Length < 11)
                            {
                                string OutMobile;
                                OutMobile = Mobile2;

                                for (int j = 0; j < 11 - Mobile2.Length; j++)
                                {
                                    OutMobile = OutMobile + " ";
                                }

                                smsDr1[0] = OutMobile + name;
                            }
                            else
                            {
                                smsDr1[0] = Mobile2 + name;
                            }

                            smsCL.Rows.Add(smsDr1);
                        }
                        else if (sArray.Length == 3)
                        {
                            string Mobile1 = sArray[0];

                            if (Mobile1.Length < 11)
                            {
                                string OutMobile;
                                OutMobile = Mobile1;

                                for (int j = 0; j < 11 - Mobile1.Length; j++)
                                {
                                    OutMobile = OutMobile + " ";
                                }
                                smsDr[0] = OutMobile + name;
                            }
                            else
                            {
                                smsDr[0] = Mobile1 + name;
                            }

                            smsCL.Rows.Add(smsDr);

                            DataRow smsDr1 = smsCL.NewRow();

                            string Mobile2 = sArray[1];

                            if (Mobile2.Length < 11)
                            {
                                string OutMobile = Mobile2;

                                for (int j = 0; j < 11 - Mobile2.Length; j++)
                                {
                                    OutMobile = OutMobile + " ";
                                }

                                smsDr1[0] = OutMobile + name;
                            }
                            else
                            {
                                smsDr1[0] = Mobile2 + name;
                            }

                            smsCL.Rows.Add(smsDr1);

                            DataRow smsDr2 = smsCL.NewRow();

                            string Mobile3 = sArray[2];

                            if (Mobile3.Length < 11)
                            {
                                string OutMobile = Mobile3;

                                for (int j = 0; j < 11 - Mobile3.Length; j++)
                                {
                                    OutMobile = OutMobile + " ";
                                }

                                smsDr2[0] = OutMobile + name;
                            }
                            else
                            {
                                smsDr2[0] = Mobile3 + name;
                            }

                            smsCL.Rows.Add(smsDr2);
                        }
                        else
                        {
                            // This branch covers four or more parts, and also a single part longer
                            // than 11 with no comma. PadRight(11) pads the same way as the loops
                            // above and leaves longer strings unchanged. For example, a
                            // 13-character number without commas yields one row with the name
                            // appended right after it.
                            foreach (string m in sArray)
                            {
                                DataRow row = smsCL.NewRow();
                                row[0] = m.PadRight(11) + name;
                                smsCL.Rows.Add(row);
                            }
                        }
                    }
                }

                // The static BirthDt and notify settings on MultiMs are set before ShowDialog,
                // after the list has gone through FormMain.BirthTable. An empty birthday list
                // opens the composer with nothing preset.
                if (dt.Rows.Count > 0)
                {
                    WinForm.MultiMs mms = new WinForm.MultiMs();

                    smsCL = FormMain.BirthTable(smsCL);

                    WinForm.MultiMs.BirthDt = smsCL;

                    WinForm.MultiMs.notify = true;

                    mms.ShowDialog();
                }
                else
                {
                    WinForm.MultiMs mms = new WinForm.MultiMs();

                    mms.ShowDialog();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 自定义字段提醒点击事件
        /// 发送短信的窗口
        /// </summary>
        /// <param name="table">the contacts of the clicked pop-up</param>
        private static void CustomContentClick(DataTable table)
        {
            // Nothing opens for an empty table. The table is passed on unchanged, with only the
            // MobilePhone column selected by customdtTip. No padded name text is added and it does
            // not go through FormMain.BirthTable.
            if (table.Rows.Count > 0)
            {
                WinForm.MultiMs mms = new WinForm.MultiMs();

                WinForm.MultiMs.BirthDt = table;

                WinForm.MultiMs.notify = true;

                mms.ShowDialog();
            }
        }

        /// <summary>
        /// 当天的提示
        /// </summary>
        /// <returns></returns>
        public static string birthTip(int ShowTime)
        {
            // An empty return means no contact's birthday falls on today. The year of Birthday is
            // never compared, so a matching date in any year counts.
            string tip = "";

            // Month and day are unpadded strings, so March 5 gives "3" and "5". These are compared
            // as quoted text against Month(Birthday) and Day(Birthday).
            string dbMonth = DateTime.Now.Month.ToString();

            string dbDay = DateTime.Now.Day.ToString();

            string sqlStr = "select MobilePhone,ClientName from IXLETOR_ClientInfo where ((Month(Birthday) ='" + dbMonth + "') and (Day(Birthday) = '" + dbDay + "'))  ";

            // Replaces today's list that a click on today's pop-up will use.
            dt = DbConnect.gettable(sqlStr);

            if (dt.Rows.Count > 0)
            {
                string sTip = "";

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // With one match, the name is appended without a separator. With several,
                    // every name is followed by "|", including the last, so names A and B give
                    // "A|B|".
                    if (dt.Rows.Count ==1)
                    {

                        sTip = sTip + dt.Rows[i][1].ToString();

                    }
                    else
                    {
                        sTip = sTip + dt.Rows[i][1].ToString() + "|";
                    }
                
                
                }
                tip = "今天：通讯录中有" + dt.Rows.Count.ToString() + "个人(" + sTip + ")过生日！点击发送祝福！";
            }

            return tip;
        }

        /// <summary>
        /// 明天的提示
        /// </summary>
        /// <returns></returns>
        public static string birthTipAdvance(int ShowTime)
        {
            string tip = "";

            // AddDays rolls over month and year ends, so December 31 looks up month 1, day 1. In
            // years that are not leap years, tomorrow is never February 29, so those birthdays
            // never appear here.
            DateTime tomorrow = DateTime.Now.AddDays(1);

            string dbMonth = tomorrow.Month.ToString();

            int dbDay = tomorrow.Day;

            string sqlStr = "select MobilePhone,ClientName from IXLETOR_ClientInfo where ((Month(Birthday) ='" + dbMonth + "') and (Day(Birthday) = '" + dbDay.ToString() + "'))  ";

            // The local dt hides the static field of the same name. The result is published to
            // dtAdvance on the next line, and the static dt is left untouched.
            DataTable dt = DbConnect.gettable(sqlStr);

            dtAdvance = dt;

            if (dt.Rows.Count > 0)
            {
                string sTip = "";

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows.Count == 1)
                    {

                        sTip = sTip + dt.Rows[i][1].ToString();

                    }
                    else
                    {
                        sTip = sTip + dt.Rows[i][1].ToString() + "|";
                    }
                }

                tip = "明天：通讯录中有" + dt.Rows.Count.ToString() + "个人(" + sTip + ")过生日！点击发送祝福！";
            }

            return tip;
        }

        /// <summary>
        /// 节日提示
        /// </summary>
        /// <returns></returns>
        public static string festivalTip(int showTime)
        {
            string tip = "";

            CNDate cn = new CNDate();

            string sFestTip = cn.GetAllHoliday();

            // GetAllHoliday's text is inserted between fixed phrases. An empty result leaves the
            // tip empty, and the message starts with a space.
            if (sFestTip != "")
            {
                tip = " 今天是" + sFestTip + "点击发送祝福！";
            }

            return tip;
        }

        /// <summary>
        /// 短信余额提示
        /// </summary>
        /// <returns></returns>
        public static string balanceTip(string banNUm, int showTime)
        {
            string tip = "";

            // Both values are parsed with long.Parse, so a non-numeric balance or threshold
            // throws. The division is integer division: a balance of 1234 gives 24. With banNUm
            // "30", 24 is below 30, so the tip reports 24.
            long clientBalance = long.Parse(pulic.getBalance());

            long banNumLog = long.Parse(banNUm);

            if (clientBalance / 50 < banNumLog)
            {
                tip = "您当前彩信剩余条数为：" + clientBalance / 50 + "条，请及时联系客服预存，以免影响您的使用！";
            }
            return tip;
        }

        /// <summary>
        /// 自定义字段提醒 tip
        /// </summary>
        /// <returns></returns>
        public static string customdtTip()
        {
            // Columns come back in a fixed order that the loop reads by index. These are 0 field
            // name, 1 ignore-year flag, 2 ignore-month flag, 3 reminder text and 4 ViewForm.
            string tips="";

            //得到自定义表中的所有信息!
            DataTable CDtable = DbConnect.gettable("SELECT  IXLETOR_CustomFields.AFieldName as 字段名称,IXLETOR_CustomNotify.CIgnoreYear as 忽略年份,IXLETOR_CustomNotify.CIgnoreMonth as 忽略月份,IXLETOR_CustomNotify.CContent as 提醒内容,IXLETOR_CustomNotify.ViewForm FROM IXLETOR_CustomFields INNER JOIN IXLETOR_CustomNotify ON IXLETOR_CustomFields.CID = IXLETOR_CustomNotify.CCustomfieldID ");

            //登录时间.
            string myMonth = DateTime.Now.Month.ToString();
            string myYear = DateTime.Now.Year.ToString();
           
            string myDay = DateTime.Now.Day.ToString();

            string ADname = "";     //实例(生日,结婚纪念日...)
            string ADfilter = "";   //匹配年
            string ADmonth = "";
            string Content = "";     //提示内容.

             // cds is replaced on every call, so earlier tables drop out of it. Pop-ups that
             // already captured their own table keep it.
             cds = new DataSet();
            // The LIKE pattern only keeps MobilePhone values of exactly 11 characters that start
            // with 1 and continue with ten digits.
            string baseQuery = "select MobilePhone  from IXLETOR_ClientInfo where MobilePhone like '[1][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]'";
            string queryStr = baseQuery;


            // queryStr is reset for each rule, so filters from one custom field never carry over
            // to the next.
            for (int i = 0; i < CDtable.Rows.Count; i++)
            {
                queryStr = baseQuery;

                ADname = CDtable.Rows[i][0].ToString();  
               
                Content = CDtable.Rows[i][3].ToString();

                // A year filter is added only when the ignore-year value reads "false" in any
                // letter case. Any other value, including an empty one, skips the filter, so that
                // rule matches in every year. For example, with year ignored and month not ignored
                // on March 5, the query ends with "and Month(F) ='3' and Day(F)='5'" for a field
                // F.
                if (CDtable.Rows[i][1].ToString().ToLower() == "false")
                {
                     ADfilter = "Year(" + ADname + ") ='" + myYear + "'";
                     queryStr = queryStr + "  and " + ADfilter + " ";

                }
                if (CDtable.Rows[i][2].ToString().ToLower() == "false")
                {
                     ADmonth = "Month(" + ADname + ") ='" + myMonth + "'";
                     queryStr = queryStr + " and " + ADmonth + " ";
                }

                //根据是否提醒内容后是否带有发送短信按扭，进行处理.
                if (CDtable.Rows[i][4].ToString().ToLower() == "false")
                {
                    conClick = false;
                }
                else
                {
                    conClick = true;
                }

                // The day filter is always added, so every rule matches on at least the day of the
                // month.
                queryStr = queryStr + " and Day(" + ADname + ")='" + myDay + "' ";

              DataTable  matchTable = DbConnect.gettable(queryStr);

              // Only rules that match at least one contact add their text and their table, which
              // keeps the text and the cds tables in step.
              if (matchTable.Rows.Count > 0)
              {
                tips =tips+ Content + ",";//获得提示语!

                // The flag is stored on the table itself so that custompopWindows can read it
                // later, after conClick has moved on to other rules.
                matchTable.ExtendedProperties["ViewForm"] = conClick;
                cds.Tables.Add(matchTable);
              }

            }

            // TrimEnd removes every trailing comma, including any that end the last reminder text
            // itself.
            if (tips != "")
            {
                // The tips are joined with commas and the trailing comma is removed. The
                // result is empty when nothing matched.
                tips = tips.TrimEnd(',');
            }
            return tips;
        }
    }
}
