/*
 * Stores, moves and exports short and picture messages in OLE DB box tables. Each write method
 * opens its own connection from DbConnect.getConnection and tags a new message with a fresh GUID
 * sign. It then writes the box row and the recipient rows under that sign. Move methods delete the
 * source row and insert into the target box under the same sign, so recipients stay attached. The
 * string-taking wrappers first split their number list with gettelArray. The export methods join a
 * box to IXLETOR_ViceTableRecord and hand the resulting DataTable to NoteImport. Results come back
 * as strings: Constant.okStr, the new sign, or error text.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.IO;
using EVVIZO.Business;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    /// <summary>
    /// Static data access for the message boxes. A message row in a box table is tied to its
    /// recipient rows in IXLETOR_ViceTableRecord by a shared GUID string in ViceTableSign. Moving
    /// a message between boxes keeps that sign, so the recipient rows need no change.
    /// </summary>
    public class NoteBox
    {

        /// <summary>
        /// Writes one recipient row per entry of telNum, all under the sign passed in unicode, on a
        /// single connection opened before the loop. Entries are not filtered, so an empty string
        /// becomes a row with an empty number and a null becomes "". Each insert runs without a
        /// transaction, so a failure part way keeps the rows already written. Returns
        /// Constant.okStr, or the fixed error text when anything throws, including a null telNum at
        /// the Length check.
        /// </summary>
        public static string InsertviceTable(string[] telNum, string unicode)
        {
            string ok = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            try
            {
                //短彩信发送
                string strSql = "insert into  IXLETOR_ViceTableRecord (ViceTableSign,MobilePhone) values(@ViceTableSign,@MobilePhone)";
                OleDbCommand myCommand = new OleDbCommand();
                myCommand.Connection = mydbcon;
                mydbcon.Open();
                for (int i = 0; i < telNum.Length; i++)
                {
                    myCommand.CommandText = strSql;
                    // The same command is reused on every pass, so its parameters are cleared
                    // first; without this the collection would grow by two on each pass.
                    myCommand.Parameters.Clear();
                    // OleDb binds parameters by the order they are added, not by their names, so
                    // the sign must be added before the number to match the placeholder order in
                    // strSql.
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = unicode ?? "";
                    myCommand.Parameters.Add("@MobilePhone", OleDbType.VarChar).Value = telNum[i] ?? "";
                    myCommand.ExecuteNonQuery();
                }
                mydbcon.Close();
                ok = Constant.okStr;
            }
            catch (Exception)
            {
                ok = "系统异常！";
            }
            finally
            {
                mydbcon.Dispose();
            }
            return ok;
        }

        /// <summary>
        /// 往收件箱中插入数据
        /// </summary>
        public static string AddSendedInBox(string msContent, string mobilePhone, string boxName, string atTime, string standardTime)
        {
            //去掉\0
            msContent = msContent.Replace("\\0", "");
            // Records one message for one number in boxName inside a single transaction: first the
            // box row with ArticleCount 1 and a new sign, then the matching recipient row.
            // SendTime is parsed from atTime rather than taken from the clock. After a commit both
            // rows exist; after a rollback neither does. The Replace above sits outside the try,
            // so a null msContent throws straight to the caller. It removes the two-character text
            // backslash-zero, not a NUL character.
            string ok = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                // The GUID string is the only link between the box row and its recipient row, so
                // both inserts below must use this same vts.
                Guid guid = Guid.NewGuid();
                string vts = guid.ToString();
                myCommand.Connection = mydbcon;
                mydbcon.Open();
                //短彩信发送
                string strSql = "";
                // The transaction is stored on the command, so every ExecuteNonQuery below runs
                // inside it until the Commit or the Rollback in the catch.
                myCommand.Transaction = mydbcon.BeginTransaction();
                //20XX-0X-0X XX:XX:XX格式化日期,防止不同机器上输出不一致
                //整理atTime的格式
                string strYear = atTime.Substring(0, 4);
                // atTime must hold at least 14 characters in yyyyMMddHHmmss order. A shorter
                // string makes Substring throw inside the try, which rolls back and returns the
                // error text.
                string strMonth = atTime.Substring(4, 2);
                string strDay = atTime.Substring(6, 2);
                string strHour = atTime.Substring(8, 2);
                string strMinute = atTime.Substring(10, 2);
                string strSecond = atTime.Substring(12, 2);
                // Rebuilds the compact yyyyMMddHHmmss text as yyyy-MM-dd HH:mm:ss by slicing at
                // offsets 0, 4, 6, 8, 10 and 12.
                string strTime = strYear + "-" + strMonth + "-" + strDay + " " + strHour + ":" + strMinute + ":" + strSecond;
                // An impossible component, such as month 13 or hour 25, makes the parse throw,
                // which rolls back before anything is written.
                DateTime activeTime = Convert.ToDateTime(strTime);
                // Only a non-empty standardTime selects the statement with the extra AtTime
                // column; null and "" both take the shorter form. The same test is repeated before
                // the parameters are added, and the two tests must stay in step or the parameter
                // count will not match the placeholders.
                if (!(standardTime == null || standardTime == ""))
                {
                    strSql = "insert into " + boxName + "(ArticleCount,SmsContent,SendTime,ViceTableSign,AtTime)" +
                    "values(@ArticleCount,@SmsContent,@SendTime,@ViceTableSign,@AtTime) ";
                }
                else
                {
                    strSql = "insert into " + boxName + "(ArticleCount,SmsContent,SendTime,ViceTableSign)" +
                       "values(@ArticleCount,@SmsContent,@SendTime,@ViceTableSign) ";
                }
                myCommand.CommandText = strSql;
                if (!(standardTime == null || standardTime == ""))
                {
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = 1;
                    myCommand.Parameters.Add("@SmsContent", OleDbType.VarChar).Value = msContent;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = activeTime;
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                    // standardTime is handed to a Date parameter as a string. A value the provider
                    // cannot read as a date makes ExecuteNonQuery throw, and the box insert is
                    // rolled back.
                    myCommand.Parameters.Add("@AtTime", OleDbType.Date).Value = standardTime;

                }
                else
                {
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = 1;
                    myCommand.Parameters.Add("@SmsContent", OleDbType.VarChar).Value = msContent;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = activeTime;
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;

                }
                //执行命令
                myCommand.ExecuteNonQuery();

                // The recipient insert reuses the command and its transaction. Clearing removes
                // the four or five box parameters so the sign and number bind to the two new
                // placeholders.
                strSql = "insert into  IXLETOR_ViceTableRecord (ViceTableSign,MobilePhone) values(@ViceTableSign,@MobilePhone) ";
                myCommand.CommandText = strSql;
                myCommand.Parameters.Clear();
                myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                myCommand.Parameters.Add("@MobilePhone", OleDbType.VarChar).Value = mobilePhone ?? "";
                myCommand.ExecuteNonQuery();
                //提交命令
                myCommand.Transaction.Commit();
                mydbcon.Close();

                ok = Constant.okStr;
            }
            catch (Exception)
            {
                // Transaction is still null when the failure happened before BeginTransaction, for
                // example when Open throws. The check keeps the catch from failing on a null
                // reference.
                if (myCommand.Transaction != null) myCommand.Transaction.Rollback();
                ok = "系统异常！";
            }
            finally
            {
                // Dispose runs on every path, so the connection is released even when Open, an
                // insert or the commit failed.
                mydbcon.Dispose();
                mydbcon = null;
            }
            return ok;
        }


        /// <summary>
        /// 短信发送记录
        /// </summary>
        public static string AddSendedPer(string msContent, string mobilePhone, string boxName, string atTime, string standardTime)
        {
            // Uses the same two-row transaction as AddSendedInBox for one message and one number.
            // Here SendTime comes from GetTime.DataTimeNow, and msContent is neither cleaned nor
            // time-parsed. Returns Constant.okStr after the commit, or the fixed error text after
            // a rollback.
            string ok = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = new OleDbCommand();

            try
            {
                Guid guid = Guid.NewGuid();
                string vts = guid.ToString();
                myCommand.Connection = mydbcon;
                mydbcon.Open();
                //短彩信发送
                string strSql = "";

                myCommand.Transaction = mydbcon.BeginTransaction();

                // As in AddSendedInBox, this test and the one before the parameters decide
                // together whether AtTime is written, so they must stay identical.
                if (!(standardTime == null || standardTime == ""))
                {
                    strSql = "insert into " + boxName + "(ArticleCount,SmsContent,SendTime,ViceTableSign,AtTime)" +
                    "values(@ArticleCount,@SmsContent,@SendTime,@ViceTableSign,@AtTime) ";
                }
                else
                {
                    strSql = "insert into " + boxName + "(ArticleCount,SmsContent,SendTime,ViceTableSign )" +
                       "values(@ArticleCount,@SmsContent,@SendTime,@ViceTableSign)";
                }
                myCommand.CommandText = strSql;
                if (!(standardTime == null || standardTime == ""))
                {
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = 1;
                    myCommand.Parameters.Add("@SmsContent", OleDbType.VarChar).Value = msContent;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                    myCommand.Parameters.Add("@AtTime", OleDbType.Date).Value = standardTime;

                }
                else
                {
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = 1;
                    myCommand.Parameters.Add("@SmsContent", OleDbType.VarChar).Value = msContent;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;

                }


                //执行命令
                myCommand.ExecuteNonQuery();
                // The single mobilePhone value is stored as given in one recipient row; a null
                // becomes an empty number.
                strSql = "insert into IXLETOR_ViceTableRecord (ViceTableSign,MobilePhone) values(@ViceTableSign,@MobilePhone) ";
                myCommand.CommandText = strSql;
                myCommand.Parameters.Clear();
                myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                myCommand.Parameters.Add("@MobilePhone", OleDbType.VarChar).Value = mobilePhone ?? "";
                myCommand.ExecuteNonQuery();

                //提交命令
                myCommand.Transaction.Commit();
                mydbcon.Close();

                ok = Constant.okStr;
            }
            catch (Exception)
            {
                if (myCommand.Transaction != null) myCommand.Transaction.Rollback();
                ok = "系统异常！";
            }
            finally
            {
                mydbcon.Dispose();
                mydbcon = null;
            }
            return ok;
        }

        //处理短信成功发送后做的各种信箱间搬移操作至事务集中执行
        public static string AddSendedDeal(string msContent, string mobilePhone, string boxName, string atTime,string frombox,string vts,string standardTime)
        {
            // Moves a message between boxes in one transaction. It deletes every frombox row
            // carrying vts, then inserts the message into boxName under the same vts, with
            // ArticleCount 1 and the current time. No recipient row is written here, because the
            // rows already linked to vts still match the new box row. On failure it rolls back,
            // calls PopupTip.tipError, and returns the exception message rather than a fixed text.
            string ok = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {                
                myCommand.Connection = mydbcon;
                mydbcon.Open();
                //短彩信发送
                string strSql = "";

                myCommand.Transaction = mydbcon.BeginTransaction();
                //插入SM***box前先从vts中的表中删除记录
                string deleteSql;
                // The delete comes first inside the transaction; if the insert then fails, the
                // rollback restores the deleted rows, so the message is never lost from both
                // boxes.
                deleteSql = " delete from " + frombox + " where ViceTableSign=@ViceTableSign ";
                myCommand.CommandText = deleteSql;
                myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts ?? "";
                myCommand.ExecuteNonQuery();
                // Clearing drops the delete's sign parameter so the insert's parameters bind from
                // the first placeholder onward.
                myCommand.Parameters.Clear();
                if (!(standardTime == null || standardTime == ""))
                {
                    strSql = "insert into " + boxName + "(ArticleCount,SmsContent,SendTime,ViceTableSign,AtTime)" +
                    "values(@ArticleCount,@SmsContent,@SendTime,@ViceTableSign,@AtTime) ";
                }
                else
                {
                    strSql = "insert into " + boxName + "(ArticleCount,SmsContent,SendTime,ViceTableSign )" +
                       "values(@ArticleCount,@SmsContent,@SendTime,@ViceTableSign) ";
                }
                myCommand.CommandText = strSql;
                if (!(standardTime == null || standardTime == ""))
                {
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = 1;
                    myCommand.Parameters.Add("@SmsContent", OleDbType.VarChar).Value = msContent;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                    // standardTime is parsed here with Convert.ToDateTime while the parameters are
                    // built. A bad value therefore throws before the insert runs and rolls back
                    // the earlier delete as well.
                    myCommand.Parameters.Add("@AtTime", OleDbType.Date).Value = Convert.ToDateTime(standardTime);
                }
                else
                {
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = 1;
                    myCommand.Parameters.Add("@SmsContent", OleDbType.VarChar).Value = msContent;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                }
 
                //执行命令
                myCommand.ExecuteNonQuery();

                //提交命令
                myCommand.Transaction.Commit();
                mydbcon.Close();

                ok = Constant.okStr;
            }
            catch (Exception ex)
            {
                if (myCommand.Transaction != null) myCommand.Transaction.Rollback();
                ok = ex.Message;
                PopupTip.tipError("短信保存到信箱失败，短信发送记录以保存到日志文件！");
            }
            finally
            {
                mydbcon.Dispose();
                mydbcon = null;
            }
            return ok;
        }

        public static string AddSendedDealS(string msContent, int phoneNum, string boxName, string atTime, string frombox, string vts, string standardTime)
        {
            // Performs the same delete-then-insert move as AddSendedDeal under the same sign, but
            // ArticleCount takes phoneNum instead of 1. A caller passing 3 stores 3. Failure
            // handling is also the same: rollback, an error tip, and the exception message as the
            // result.
            string ok = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                myCommand.Connection = mydbcon;
                mydbcon.Open();
                //短彩信发送
                string strSql = "";

                myCommand.Transaction = mydbcon.BeginTransaction();
                //插入SM***box前先从vts中的表中删除记录
                string deleteSql;
                deleteSql = " delete from " + frombox + " where ViceTableSign=@ViceTableSign ";
                myCommand.CommandText = deleteSql;
                myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts ?? "";
                myCommand.ExecuteNonQuery();
                myCommand.Parameters.Clear();
                if (!(standardTime == null || standardTime == ""))
                {
                    strSql = "insert into " + boxName + "(ArticleCount,SmsContent,SendTime,ViceTableSign,AtTime)" +
                    "values(@ArticleCount,@SmsContent,@SendTime,@ViceTableSign,@AtTime) ";
                }
                else
                {
                    strSql = "insert into " + boxName + "(ArticleCount,SmsContent,SendTime,ViceTableSign)" +
                       "values(@ArticleCount,@SmsContent,@SendTime,@ViceTableSign) ";
                }
                myCommand.CommandText = strSql;
                if (!(standardTime == null || standardTime == ""))
                {
                    // phoneNum goes into the box row unchanged and is not checked against the
                    // recipient rows that share vts.
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = phoneNum;
                    myCommand.Parameters.Add("@SmsContent", OleDbType.VarChar).Value = msContent;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                    myCommand.Parameters.Add("@AtTime", OleDbType.Date).Value = Convert.ToDateTime(standardTime);
                }
                else
                {
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = phoneNum;
                    myCommand.Parameters.Add("@SmsContent", OleDbType.VarChar).Value = msContent;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                }
                //执行命令
                myCommand.ExecuteNonQuery();

                //提交命令
                myCommand.Transaction.Commit();
                mydbcon.Close();

                ok = Constant.okStr;
            }
            catch (Exception ex)
            {
                if (myCommand.Transaction != null) myCommand.Transaction.Rollback();
                ok = ex.Message;
                PopupTip.tipError("短信保存到信箱失败，短信发送记录以保存到日志文件！");
            }
            finally
            {
                mydbcon.Dispose();
                mydbcon = null;
            }
            return ok;

        }
        /// <summary>
        /// 彩信发送成功后，插入到彩信发件箱并从彩信草稿夹删除
        /// </summary>
        public static string AddSendedDealMM(string strTitle, byte[] btCon, int phoneNum, string boxName, string atTime, string frombox, string vts, string standardTime)
        {
            // Picture-message form of the move. It deletes the frombox rows carrying vts, then
            // inserts a row with MsTitle, the count phoneNum and the bytes btCon under the same
            // vts, all in one transaction. Recipient rows are left untouched. A rollback, an error
            // tip and the exception message follow any failure.
            string ok = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                myCommand.Connection = mydbcon;
                mydbcon.Open();
                //短彩信发送
                string strSql = "";

                myCommand.Transaction = mydbcon.BeginTransaction();
                //插入SM***box前先从vts中的表中删除记录
                string deleteSql;
                deleteSql = " delete from " + frombox + " where ViceTableSign=@ViceTableSign ";
                myCommand.CommandText = deleteSql;
                myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts ?? "";
                myCommand.ExecuteNonQuery();
                myCommand.Parameters.Clear();
                if (!(standardTime == null || standardTime == ""))
                {
                    strSql = "insert into " + boxName + "(MsTitle,ArticleCount,SmsContent,SendTime,ViceTableSign,AtTime )" +
                    "values(@MsTitle,@ArticleCount,@SmsContent,@SendTime,@ViceTableSign,@AtTime) ";
                }
                else
                {
                    strSql = "insert into " + boxName + "(MsTitle,ArticleCount,SmsContent,SendTime,ViceTableSign )" +
                       "values(@MsTitle,@ArticleCount,@SmsContent,@SendTime,@ViceTableSign) ";
                }
                myCommand.CommandText = strSql;
                if (!(standardTime == null || standardTime == ""))
                {
                    myCommand.Parameters.Add("@MsTitle", OleDbType.VarChar).Value = strTitle;
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = phoneNum;
                    // SmsContent is bound as Binary here, so a picture box row holds the raw bytes
                    // of btCon, while the short-message methods bind the same column as VarChar
                    // text.
                    myCommand.Parameters.Add("@SmsContent", OleDbType.Binary).Value = btCon;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                    myCommand.Parameters.Add("@AtTime", OleDbType.Date).Value = Convert.ToDateTime(standardTime);
                }
                else
                {
                    myCommand.Parameters.Add("@MsTitle", OleDbType.VarChar).Value = strTitle;
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = phoneNum;
                    myCommand.Parameters.Add("@SmsContent", OleDbType.Binary).Value = btCon;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;

                }
                //执行命令
                myCommand.ExecuteNonQuery();

                //提交命令
                myCommand.Transaction.Commit();
                mydbcon.Close();

                ok = Constant.okStr;
            }
            catch (Exception ex)
            {
                if (myCommand.Transaction != null) myCommand.Transaction.Rollback();
                ok = ex.Message;
                PopupTip.tipError("彩信保存到信箱失败，彩信发送记录以保存到日志文件！");
            }
            finally
            {
                mydbcon.Dispose();
                mydbcon = null;
            }
            return ok;
        }


        /// <summary>
        /// 往群组短信发送箱插入数据
        /// </summary>
        public static string AddSendedSM(string msContent, string mobilePhone, string boxName, string atTime, string code)
        {
            // Creates a group message in boxName in one transaction. The content is stored as
            // bytes in SmsmContent and code in SmsmCode. The whole comma-separated mobilePhone
            // string goes into a single recipient row rather than one row per number. Returns
            // Constant.okStr, or the fixed error text after a rollback; a null mobilePhone throws
            // at Split and takes that path.
            string ok = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                Guid guid = Guid.NewGuid();
                string vts = guid.ToString();
                myCommand.Connection = mydbcon;
                mydbcon.Open();
                //短彩信发送
                string strSql = "";

                myCommand.Transaction = mydbcon.BeginTransaction();
                strSql = "insert into " + boxName + "(ArticleCount,SmsmContent,SmsmCode,SendTime,ViceTableSign )" +
                   "values(@aCount,@tempcon,@smcode,@stime,@vsign) ";

                myCommand.CommandText = strSql;
                OleDbParameter aCount = new OleDbParameter("@aCount", OleDbType.Integer);
                // The count is the number of comma-separated numbers in mobilePhone.
                aCount.Value = mobilePhone.Split(',').Length;
                // Empty pieces are counted too: "a,b," gives 3 and "" gives 1.
                myCommand.Parameters.Add(aCount);
                OleDbParameter tempcon1 = new OleDbParameter("@tempcon", OleDbType.Binary);
                // Encoding.Unicode produces UTF-16 little-endian bytes, so a two-letter text such
                // as "ab" becomes four bytes.
                tempcon1.Value = System.Text.Encoding.Unicode.GetBytes(msContent);
                myCommand.Parameters.Add(tempcon1);
                OleDbParameter smcode1 = new OleDbParameter("@smcode", OleDbType.Integer);
                // code is a string placed in an Integer parameter. A value the provider cannot
                // convert fails at execute time and rolls back both inserts.
                smcode1.Value = code;
                myCommand.Parameters.Add(smcode1);
                OleDbParameter stime1 = new OleDbParameter("@stime", OleDbType.Date);
                // Only an exact empty atTime means the current time; any other text is passed
                // unchanged to the Date parameter.
                if (atTime == "")
                    stime1.Value = EVVIZO.Business.GetTime.DataTimeNow();
                else
                    stime1.Value = atTime;
                myCommand.Parameters.Add(stime1);
                // The declared size of 50 holds the sign, since a GUID in its default string form
                // is 36 characters.
                OleDbParameter vsign1 = new OleDbParameter("@vsign", OleDbType.VarChar, 50);
                vsign1.Value = vts;
                myCommand.Parameters.Add(vsign1);

                myCommand.CommandText = strSql;
                //执行命令
                myCommand.ExecuteNonQuery();

                strSql = "insert into  IXLETOR_ViceTableRecord (ViceTableSign,MobilePhone) values(@ViceTableSign,@MobilePhone) ";
                myCommand.CommandText = strSql;
                myCommand.Parameters.Clear();
                myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                myCommand.Parameters.Add("@MobilePhone", OleDbType.VarChar).Value = mobilePhone;
                myCommand.ExecuteNonQuery();
                //提交命令
                myCommand.Transaction.Commit();
                mydbcon.Close();

                ok = Constant.okStr;
            }
            catch (Exception)
            {
                if (myCommand.Transaction != null) myCommand.Transaction.Rollback();
                ok = "系统异常！";
            }
            finally
            {
                mydbcon.Dispose();
                mydbcon = null;
            }
            return ok;
        }


        /// <summary>
        /// 往群组短信发送箱插入数据
        /// </summary>
        public static string AddSendedSMDealed(string msContent, string mobilePhone, string boxName, string atTime, string code, string vts, string frombox)
        {
            // Group-message form of the move. It encodes msContent as UTF-16 bytes, deletes the
            // frombox rows carrying vts, and inserts a group row into boxName under the same vts,
            // all in one transaction. The count comes from splitting mobilePhone on commas, as in
            // AddSendedSM. No recipient row is written. Failure rolls back, shows an error tip and
            // returns the exception message.
            string ok = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                // Encoding happens before the connection opens. A null msContent throws here while
                // Transaction is still null, so the catch skips the rollback.
                byte[] tempMsContent = System.Text.Encoding.Unicode.GetBytes(msContent);

                myCommand.Connection = mydbcon;
                mydbcon.Open();
                //短彩信发送
                string strSql = "";

                myCommand.Transaction = mydbcon.BeginTransaction();
                //插入SM***box前先从vts中的表中删除记录
                string deleteSql;
                deleteSql = "delete from " + frombox + " where ViceTableSign=@ViceTableSign ";
                myCommand.CommandText = deleteSql;
                myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts ?? "";
                myCommand.ExecuteNonQuery();
                myCommand.Parameters.Clear();
                strSql = "insert into " + boxName + "(ArticleCount,SmsmContent,SmsmCode,SendTime,ViceTableSign )" +
                "values(@aCount,@tempcon,@smcode,@stime,@vsign) ";
                myCommand.CommandText = strSql;
                OleDbParameter aCount = new OleDbParameter("@aCount", OleDbType.Integer);
                // Empty pieces count: "a,,b" gives 3.
                aCount.Value = mobilePhone.Split(',').Length;
                myCommand.Parameters.Add(aCount);
                OleDbParameter tempcon1 = new OleDbParameter("@tempcon", OleDbType.Binary);
                tempcon1.Value = tempMsContent;
                myCommand.Parameters.Add(tempcon1);
                OleDbParameter smcode1 = new OleDbParameter("@smcode", OleDbType.Integer);
                smcode1.Value = code;
                myCommand.Parameters.Add(smcode1);
                OleDbParameter stime1 = new OleDbParameter("@stime", OleDbType.Date);
                if (atTime == "")
                    stime1.Value = EVVIZO.Business.GetTime.DataTimeNow();
                else
                    stime1.Value = atTime;
                myCommand.Parameters.Add(stime1);
                OleDbParameter vsign1 = new OleDbParameter("@vsign", OleDbType.VarChar, 50);
                vsign1.Value = vts;
                myCommand.Parameters.Add(vsign1);

                myCommand.CommandText = strSql;
                //执行命令
                myCommand.ExecuteNonQuery();

                //提交命令
                myCommand.Transaction.Commit();
                mydbcon.Close();

                ok = Constant.okStr;
            }
            catch (Exception ex)
            {
                if (myCommand.Transaction != null) myCommand.Transaction.Rollback();
                ok = ex.Message;
                PopupTip.tipError("短信保存到信箱失败，已写入日志文件！");
            }
            finally
            {
                mydbcon.Dispose();
                mydbcon = null;
            }
            return ok;
        }

        public static string AddSended(string msContent, string[] mobilePhone, string boxName, string atTime, string standardTime)
        {
            // Creates a short message with one box row and one recipient row per non-empty number.
            // On success it returns the new sign rather than Constant.okStr, so callers can refer
            // to the message. On failure it logs and returns Constant.sysException. The statements
            // run without a transaction, so a failure part way leaves the rows already written.
            string ok = "";
            string strSql = "";
            // tempStr always holds the text of the statement about to run, so the error log can
            // name the SQL that failed.
            string tempStr = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = new OleDbCommand();
            
            
            try
            {
                Guid guid = Guid.NewGuid();
                string vts = guid.ToString();
                myCommand.Connection = mydbcon;
                //短彩信发送

                string str1 = "";
                // Only a non-empty standardTime adds AtTime. Because Convert.ToDateTime runs while
                // the parameters are built, a bad value fails before any row is written.
                if (!(standardTime == null || standardTime == ""))
                    str1 = "insert into " + boxName + "(ArticleCount,SmsContent,SendTime,ViceTableSign,AtTime )"
                      + "values(@ArticleCount,@SmsContent,@SendTime,@ViceTableSign,@AtTime) ";
                else
                    str1 = "insert into " + boxName + "(ArticleCount,SmsContent,SendTime,ViceTableSign )" +  
                     "values(@ArticleCount,@SmsContent,@SendTime,@ViceTableSign) ";

                mydbcon.Open();
                
                tempStr = str1;
                myCommand.CommandText = str1;
                if (!(standardTime == null || standardTime == ""))
                {
                    // ArticleCount counts every array entry, including empty ones that the loop
                    // below skips: ["a","","b"] stores 3 but writes two recipient rows.
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = mobilePhone.Length.ToString();
                    myCommand.Parameters.Add("@SmsContent", OleDbType.VarChar).Value = msContent;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                    myCommand.Parameters.Add("@AtTime", OleDbType.Date).Value = Convert.ToDateTime(standardTime);

                }
                else
                {
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = mobilePhone.Length.ToString();
                    myCommand.Parameters.Add("@SmsContent", OleDbType.VarChar).Value = msContent;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;

                }
                //执行命令
                myCommand.ExecuteNonQuery();


                for (int i = 0; i < mobilePhone.Length; i++)
                {
                    // Empty entries arise from inputs such as "a,,b" after gettelArray. Skipping
                    // them keeps blank numbers out of IXLETOR_ViceTableRecord.
                    if (mobilePhone[i] == "")
                        continue;

                    strSql = "insert into  IXLETOR_ViceTableRecord (ViceTableSign,MobilePhone) values(@ViceTableSign,@MobilePhone) ";
                    tempStr = strSql;
                    myCommand.CommandText = strSql;
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                    myCommand.Parameters.Add("@MobilePhone", OleDbType.VarChar).Value = mobilePhone[i] ?? "";
                    myCommand.ExecuteNonQuery();
                }

                // The sign is the success result, so callers tell success from failure by
                // comparing with Constant.sysException.
                ok = vts;
            }
            catch (Exception ex)
            {
                // The log text names the method, the box and the last statement from tempStr, then
                // NoteImport.WriteErrLog records it with the exception.
                string str3 = "（AddSended）插入" + boxName + "异常,出错的SQL语句为" + tempStr;
                NoteImport.WriteErrLog(str3, ex);
                ok = Constant.sysException;
            }
            finally
            {
                mydbcon.Dispose();
                mydbcon.Close();
                mydbcon = null;
            }
            return ok;
        }


        public static string AddandDel(string boxName, string unicode)
        {
            // Moves a short message from IXLETOR_SMOutBox into boxName under the same sign, then
            // deletes the outbox row. The recipient rows stay linked through the unchanged sign.
            string ok = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = mydbcon.CreateCommand();

            try
            {
                // The outbox is read through DbConnect.gettable before mydbcon is opened. Single
                // quotes in the sign are doubled so the literal stays closed. A null unicode
                // throws here and is caught. If no row has this sign, the Rows[0] access below
                // throws and the catch handles it.
                string sql = "SELECT ArticleCount,SmsContent,AtTime FROM IXLETOR_SMOutBox where ViceTableSign='" + unicode.Replace("'", "''") + "' ";
                System.Data.DataTable data = DbConnect.gettable(sql);

                string insertSql = "";
                // DBNull.ToString() returns "", so an outbox row without AtTime takes the shorter
                // insert.
                if (!(data.Rows[0][2].ToString() == "" || data.Rows[0][2].ToString() == null))
                    insertSql = "insert into " + boxName + "(ArticleCount,SmsContent,SendTime,AtTime,ViceTableSign )" +
                  "values(@ArticleCount,@SmsContent,@SendTime,@AtTime,@ViceTableSign) ";
                else
                    insertSql = "insert into " + boxName + "(ArticleCount,SmsContent,SendTime,ViceTableSign )" +
                  "values(@ArticleCount,@SmsContent,@SendTime,@ViceTableSign) ";
                mydbcon.Open();
                myCommand.CommandText = insertSql;
                // This statement puts AtTime before ViceTableSign, and the parameters below are
                // added in the same order. OleDb binds by position, so both lists must stay
                // aligned.
                if (!(data.Rows[0][2].ToString() == "" || data.Rows[0][2].ToString() == null))
                {
                    // ArticleCount and AtTime are copied from the row as strings and left to the
                    // provider to convert to Integer and Date.
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = data.Rows[0][0].ToString();
                    myCommand.Parameters.Add("@SmsContent", OleDbType.VarChar).Value = data.Rows[0][1].ToString();
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@AtTime", OleDbType.Date).Value = data.Rows[0][2].ToString();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = unicode;

                }
                else
                {
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = data.Rows[0][0].ToString();
                    myCommand.Parameters.Add("@SmsContent", OleDbType.VarChar).Value = data.Rows[0][1].ToString();
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = unicode;

                }
                // The insert and the delete are separate statements with no transaction. If the
                // delete fails, the message stays in both IXLETOR_SMOutBox and boxName, and the
                // method returns the error text.
                myCommand.ExecuteNonQuery();
                string deleteOutboxSql = "delete FROM IXLETOR_SMOutBox where ViceTableSign=@ViceTableSign ";
                myCommand.CommandText = deleteOutboxSql;
                myCommand.Parameters.Clear();
                myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = unicode;
                myCommand.ExecuteNonQuery();
                ok = Constant.okStr;
            }
            catch (Exception ex)
            {
                // The catch shows the exception message in a tip, writes the log entry, and
                // returns the same method-and-box text as the result.
                string str = "（AddandDel方法）插入" + boxName + "异常";
                PopupTip.tipError(ex.Message);
                NoteImport.WriteErrLog(str, ex);
                ok ="（AddandDel方法）插入" + boxName + "异常";
            }
            finally
            {
                mydbcon.Dispose();
                mydbcon.Close();
                mydbcon = null;
            }
            return ok;
        }

        public static string smsAddSended(string msContent, string[] mobilePhone, string boxName, string scode)
        {
            // Group-box insert that writes its recipients to IXLETOR_SMSMViceTable, not
            // IXLETOR_ViceTableRecord. Unlike AddSended, empty numbers are written too.
            string ok = "";
            // The group row and every recipient row share one transaction, so either all are
            // committed or the rollback removes them together. Returns Constant.okStr or the fixed
            // error text; the content is stored as UTF-16 bytes and SendTime is always the current
            // time.
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                byte[] tempMsContent = System.Text.Encoding.Unicode.GetBytes(msContent);
                Guid guid = Guid.NewGuid();
                string vts = guid.ToString();
                myCommand.Connection = mydbcon;
                //短彩信发送
                string strSql = "";

                strSql = "insert into " + boxName + "(ArticleCount,SmsmContent,SmsmCode,SendTime,ViceTableSign )" +
                   "values(@aCount,@tempcon,@smcode,@stime,@vsign) ";
                mydbcon.Open();
                myCommand.Transaction = mydbcon.BeginTransaction();
                myCommand.CommandText = strSql;
                OleDbParameter aCount = new OleDbParameter("@aCount", OleDbType.Integer);
                // ArticleCount is the array length including empty entries; gettelArray("a,b")
                // yields two entries, so 2 is stored.
                aCount.Value = mobilePhone.Length.ToString();
                myCommand.Parameters.Add(aCount);
                OleDbParameter tempcon1 = new OleDbParameter("@tempcon", OleDbType.Binary);
                tempcon1.Value = tempMsContent;
                myCommand.Parameters.Add(tempcon1);
                OleDbParameter smcode1 = new OleDbParameter("@smcode", OleDbType.Integer);
                smcode1.Value = scode;
                myCommand.Parameters.Add(smcode1);
                OleDbParameter stime1 = new OleDbParameter("@stime", OleDbType.Date);

                stime1.Value = EVVIZO.Business.GetTime.DataTimeNow();

                myCommand.Parameters.Add(stime1);
                OleDbParameter vsign1 = new OleDbParameter("@vsign", OleDbType.VarChar, 50);
                vsign1.Value = vts;
                myCommand.Parameters.Add(vsign1);
                myCommand.ExecuteNonQuery();


                strSql = "insert into  IXLETOR_SMSMViceTable (ViceTableSign,MobilePhone) values(@ViceTableSign,@MobilePhone) ";
                // One row per entry is written under the same vts; a null entry is stored as "".
                for (int i = 0; i < mobilePhone.Length; i++)
                {
                    myCommand.CommandText = strSql;
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                    myCommand.Parameters.Add("@MobilePhone", OleDbType.VarChar).Value = mobilePhone[i] ?? "";
                    myCommand.ExecuteNonQuery();
                }
                //提交命令
                myCommand.Transaction.Commit();
                ok = Constant.okStr;
            }
            catch (Exception)
            {
                if (myCommand.Transaction != null) myCommand.Transaction.Rollback();
                ok = "系统异常！";
            }
            finally
            {
                mydbcon.Close();
                mydbcon = null;
            }
            return ok;
        }

        //处理String字符
        public static string addsend(string msContent, string mobilePhones, string boxName, string atTime, string standardTime)
        {
            // Splits the comma list with gettelArray and passes the array to AddSended. It returns
            // that method's result: the new sign, or Constant.sysException.
            string ok = "";
            string[] destPhone = gettelArray(mobilePhones);
            ok = AddSended(msContent, destPhone, boxName, atTime, standardTime);
            return ok;
        }

        public static string smsaddsend(string msContent, string mobilePhones, string boxName, string code)
        {
            // Splits the list with gettelArray and hands it to smsAddSended, returning
            // Constant.okStr or its error text.
            string ok = "";
            string[] destPhone = gettelArray(mobilePhones);
            ok = smsAddSended(msContent, destPhone, boxName, code);
            return ok;
        }
        /// <summary>
        /// Strips separators from the ends before splitting on commas: leading commas, trailing
        /// commas, trailing '|' characters, then trailing commas once more. For example "11,22,|"
        /// loses "|" and then the exposed comma, giving ["11","22"]. Inner empty pieces are kept,
        /// so "11,,22" gives three entries, and "" gives one empty entry. A null argument throws at
        /// TrimStart.
        /// </summary>
        public static string[] gettelArray(string mPhones)
        {
            mPhones = mPhones.TrimStart(',');
            mPhones = mPhones.TrimEnd(',');
            mPhones = mPhones.TrimEnd('|');
            mPhones = mPhones.TrimEnd(',');
            string[] destPhone = mPhones.Split(',');
            return destPhone;
        }


        //将短信的发送记录写入日志文件
        public static string saveBlog(string smStatues, string mobileStr, string Content, string user)
        {
            // Writes one send record as five labelled lines into a new text file under the log
            // folder of fileLocation.getRootlogFile, and returns Constant.okStr.
            string ok = "";
            string logPath = "";
            FileStream oFileStream;
            StreamWriter oFileWriter;

            try
            {
                // The file name joins the year, month, day, hour, minute and second without zero
                // padding. Hour 9, minute 5 and second 7, for example, contribute "957".
                // FileMode.Create replaces any existing file of the same name, so two records in
                // the same second keep only the later one.
                logPath = fileLocation.getRootlogFile() + "\\log\\" + System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString();
                logPath = logPath + System.DateTime.Now.Hour.ToString() + System.DateTime.Now.Minute.ToString() + System.DateTime.Now.Second.ToString() + ".txt";
                oFileStream = new FileStream(logPath, FileMode.Create);
                oFileWriter = new StreamWriter(oFileStream);
                oFileWriter.WriteLine("用户名：" + user);
                oFileWriter.WriteLine("发送短信内容:" + Content);
                oFileWriter.WriteLine("发送手机号码：" + mobileStr);
                oFileWriter.WriteLine("发送状态:" + smStatues);
                oFileWriter.WriteLine("发送时间：" + System.DateTime.Now.ToString());

                oFileWriter.Flush();
                oFileWriter.Close();
                oFileStream.Close();
                ok = Constant.okStr;
            }
            catch
            {
                // The catch builds the name afresh and repeats the same write. If this attempt
                // also throws, for example because the log folder does not exist, the exception
                // leaves the method.
                logPath = fileLocation.getRootlogFile() + "\\log\\" + System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString();
                logPath = logPath + System.DateTime.Now.Hour.ToString() + System.DateTime.Now.Minute.ToString() + System.DateTime.Now.Second.ToString() + ".txt";
                oFileStream = new FileStream(logPath, FileMode.Create);
                oFileWriter = new StreamWriter(oFileStream);
                oFileWriter.WriteLine("用户名：" + user);
                oFileWriter.WriteLine("发送短信内容:" + Content);
                oFileWriter.WriteLine("发送手机号码：" + mobileStr);
                oFileWriter.WriteLine("发送状态:" + smStatues);
                oFileWriter.WriteLine("发送时间：" + System.DateTime.Now.ToString());
                oFileWriter.Flush();
                oFileWriter.Close();
                oFileStream.Close();
                ok = Constant.okStr;
            }


            return ok;
        }
        //清空短彩信box
        public static string ClearSMBox(string boxName)
        {
            string strResult = "";
            try
            {
                // Removes every row of the box. Recipient rows in IXLETOR_ViceTableRecord are
                // left in place.
                string sqlDel = " delete from  " + boxName;
                // The count in the message is whatever text DbConnect.delData returns for the
                // delete. Any exception turns into the fixed failure message rather than reaching
                // the caller.
                string delSMBox = DbConnect.delData(sqlDel);
                strResult = "删除完毕！共删除" + delSMBox + "条";
            }
            catch (Exception)
            {
                strResult = "系统异常！\r\n删除失败，请重新操作！";
            }
            return strResult;
        }
        /// <summary>
        /// 短信导出
        /// </summary>
        /// <param name="boxName"></param>
        /// <returns></returns>
        public static System.Data.DataTable getImportSMDT(string boxName)
        {
            // The inner join yields one row per recipient, so a message with three numbers exports
            // three rows, and a message with no recipient row does not appear. The Chinese aliases
            // become the column names of the returned DataTable.
            string sqlSM = "SELECT b.MobilePhone as 手机号码, a.SmsContent as 短信内容,a.SendTime as 发送时间 from ";
            sqlSM += boxName + " a INNER JOIN IXLETOR_ViceTableRecord b on a.ViceTableSign=b.ViceTableSign";

            System.Data.DataTable dtMS = DbConnect.gettable(sqlSM);
            return dtMS;
        }

        /// <summary>
        /// 封存箱彩信发件箱导出
        /// </summary>
        /// <param name="boxName"></param>
        /// <returns></returns>
        public static System.Data.DataTable getImportTimeSM(string boxName,DateTime dtFrom, DateTime dtTo)
        {
            // Selects title, number and sign for messages whose SendTime lies between dtFrom and
            // dtTo. BETWEEN includes both ends. The two dates are passed to DbConnect.gettable
            // together with the SQL that names them @dtFrom and @dtTo.
            string sqlSM = "SELECT b.MobilePhone as 手机号码, a.MsTitle as 彩信标题,a.ViceTableSign from ";
            sqlSM += boxName + " a INNER JOIN IXLETOR_ViceTableRecord b on a.ViceTableSign=b.ViceTableSign "
                + "where a.SendTime between @dtFrom and @dtTo";

            System.Data.DataTable dtMS = DbConnect.gettable(sqlSM, dtFrom, dtTo);
            return dtMS;
        }
        public static void ImportSM(DataTable dt, string path)
        {
            // Saves the table to path as sheet1 through NoteImport.SaveExcel, then reports the row
            // count in a tip.
            NoteImport.SaveExcel(dt, "", path, "sheet1");
            PopupTip.tipOK("导出记录完毕！共导出" + dt.Rows.Count.ToString() + "条记录！");
        }
        public static void ImportTimeSM(string pid, string path, string boxName)
        {

        }
        public static void ImportPerSM(string pid, string path, string boxName)
        {
            // Exports every recipient row of the one message whose sign is pid. A null pid becomes
            // "", and single quotes are doubled so the literal stays closed.
            string sqlSM = "SELECT b.MobilePhone as 手机号码, a.SmsContent as 短信内容,a.SendTime as 发送时间 from ";
            sqlSM += boxName + " a INNER JOIN IXLETOR_ViceTableRecord b on a.ViceTableSign=b.ViceTableSign where a.ViceTableSign='" + (pid ?? "").Replace("'", "''") + "' ";

            System.Data.DataTable dtSM = DbConnect.gettable(sqlSM);
            string str = NoteImport.SaveExcel(dtSM, "", path, "sheet1");
            PopupTip.tipOK("导出记录完毕！共导出" + dtSM.Rows.Count.ToString() + "条记录！");
        }

        public static void ImportPerMM(string pid, string path, string boxName, string strFile)
        {
            // The query returns four columns, so the column added below sits at index 4. Only the
            // first row receives strFile; the other recipient rows of the same message leave it
            // empty. If the sign matches no row, Rows[0] throws and, with no catch here, reaches
            // the caller.
            string sqlSM = "SELECT b.MobilePhone as 手机号码, a.MsTitle as 彩信标题,a.SendTime as 发送时间,a.AtTime as 定时时间 from ";
            sqlSM += boxName + " a INNER JOIN IXLETOR_ViceTableRecord b on a.ViceTableSign=b.ViceTableSign where a.ViceTableSign='" + (pid ?? "").Replace("'", "''") + "' ";

            System.Data.DataTable dtMM = DbConnect.gettable(sqlSM);
            dtMM.Columns.Add("彩信详情存放地址");
            dtMM.Rows[0][4] = strFile;
            string str = NoteImport.SaveExcelMM(dtMM, "", path, "sheet1");
            PopupTip.tipOK("导出记录完毕！共导出" + dtMM.Rows.Count.ToString() + "条记录！");
        }
        public static void ImportPerMMmany(ArrayList arrSign, string path, string boxName, ArrayList arrFile)
        {
            // Exports several picture messages into one sheet. arrFile[i] belongs to arrSign[i],
            // so arrFile needs at least as many entries as arrSign. Each sign must match at least
            // one row, and an empty arrSign throws at arrSign[0]. As in ImportPerMM, only the
            // first row of each message receives its file path.
            string sqlSM = "SELECT b.MobilePhone as 手机号码, a.MsTitle as 彩信标题,a.SendTime as 发送时间,a.AtTime as 定时时间 from ";
            sqlSM += boxName + " a INNER JOIN IXLETOR_ViceTableRecord b on a.ViceTableSign=b.ViceTableSign where a.ViceTableSign='" + Convert.ToString(arrSign[0]).Replace("'", "''") + "' ";

            System.Data.DataTable dtMM = DbConnect.gettable(sqlSM);
            dtMM.Columns.Add("彩信详情存放地址");
            dtMM.Rows[0][4] = arrFile[0];
            // Clone copies only the schema; Merge then appends the rows of the first message,
            // since the table has no primary key to match rows on.
            System.Data.DataTable dtMM2 = dtMM.Clone();
            dtMM2.Merge(dtMM);
            // Starts at 1 because the first sign was already queried and merged above.
            for (int i = 1; i < arrSign.Count; i++)
            {
                sqlSM = "SELECT b.MobilePhone as 手机号码, a.MsTitle as 彩信标题,a.SendTime as 发送时间,a.AtTime as 定时时间 from ";
                sqlSM += boxName + " a INNER JOIN IXLETOR_ViceTableRecord b on a.ViceTableSign=b.ViceTableSign where a.ViceTableSign='" + Convert.ToString(arrSign[i]).Replace("'", "''") + "' ";
                System.Data.DataTable dtMM3 = DbConnect.gettable(sqlSM);
                dtMM3.Columns.Add("彩信详情存放地址");
                dtMM3.Rows[0][4] = arrFile[i];
                dtMM2.Merge(dtMM3);
            }
            string str = NoteImport.SaveExcelMM(dtMM2, "", path, "sheet1");
            PopupTip.tipOK("导出记录完毕！共导出" + dtMM2.Rows.Count.ToString() + "条记录！");
        }

        /// <summary>
        /// 发送彩信插入数据库处理
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="bt"></param>
        /// <param name="mobilePhones"></param>
        /// <param name="boxName"></param>
        /// <param name="atTime"></param>
        /// <returns></returns>
        public static string addMSsend(string strName, byte[] bt, string mobilePhones, string boxName, string atTime, string standardTime)
        {
            // Splits the list with gettelArray and returns AddMSSended's result: the new sign, or
            // the error text.
            string ok = "";
            string[] destPhone = gettelArray(mobilePhones);
            ok = AddMSSended(strName, bt, destPhone, boxName, atTime, standardTime);
            return ok;
        }

        public static string addMSsend2(string strName, byte[] bt, string mobilePhones, string boxName, string atTime, string standardTime)
        {
            // Splits the list with gettelArray and returns AddMSSended2's result, although that
            // method writes a fixed placeholder number rather than these numbers.
            string ok = "";
            string[] destPhone = gettelArray(mobilePhones);
            ok = AddMSSended2(strName, bt, destPhone, boxName, atTime, standardTime);
            return ok;
        }

        public static string AddMSSended(string strName, byte[] bt, string[] mobilePhone, string boxName, string atTime, string standardTime)
        {
            // Creates a picture message: one box row with title and bytes, then one recipient row
            // per non-empty number, all under a new sign. There is no transaction, so a failure
            // part way keeps the rows already written. Returns the sign on success; on failure it
            // logs and returns the same text it logged.
            string ok = "";
            string vts = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                vts = Guid.NewGuid().ToString();
                myCommand.Connection = mydbcon;
                //短彩信发送

                string str1 = "";
                // Only an exact empty standardTime selects the form without AtTime; any other
                // value, null included, takes the AtTime form.
                if (standardTime == "")
                    str1 = "insert into " + boxName + "(MsTitle,ArticleCount,SmsContent,SendTime,ViceTableSign )" +
                    "values(@MsTitle,@ArticleCount,@SmsContent,@SendTime,@ViceTableSign) ";
                else
                    str1 = "insert into " + boxName + "(MsTitle,ArticleCount,SmsContent,SendTime,ViceTableSign,AtTime )" +
                    "values(@MsTitle,@ArticleCount,@SmsContent,@SendTime,@ViceTableSign,@AtTime) ";

                mydbcon.Open();
                myCommand.CommandText = str1;
                if (standardTime == "")
                {
                    myCommand.Parameters.Add("@MsTitle", OleDbType.VarChar).Value = strName;
                    // ArticleCount counts every entry, including empty ones that the loop below
                    // skips.
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = mobilePhone.Length.ToString();
                    myCommand.Parameters.Add("@SmsContent", OleDbType.Binary).Value = bt;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;

                }
                else
                {
                    myCommand.Parameters.Add("@MsTitle", OleDbType.VarChar).Value = strName;
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = mobilePhone.Length.ToString();
                    myCommand.Parameters.Add("@SmsContent", OleDbType.Binary).Value = bt;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                    myCommand.Parameters.Add("@AtTime", OleDbType.Date).Value = standardTime;
                }
                //执行命令
                myCommand.ExecuteNonQuery();

                string strSql = "insert into  IXLETOR_ViceTableRecord (ViceTableSign,MobilePhone) values(@ViceTableSign,@MobilePhone) ";
                for (int i = 0; i < mobilePhone.Length; i++)
                {
                    if (mobilePhone[i] == "")
                        continue;
                    myCommand.CommandText = strSql;
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                    myCommand.Parameters.Add("@MobilePhone", OleDbType.VarChar).Value = mobilePhone[i] ?? "";
                    myCommand.ExecuteNonQuery();

                }
                ok = vts;
            }
            catch (Exception ex)
            {
                string str3 = "（AddSended）插入" + boxName + "异常";
                NoteImport.WriteErrLog(str3, ex);
                ok = "（AddSended）插入" + boxName + "异常";
            }
            finally
            {
                mydbcon.Close();
                mydbcon = null;
            }
            return ok;
        }


        public static string AddMSSended2(string strName, byte[] bt, string[] mobilePhone, string boxName, string atTime, string standardTime)
        {
            // Creates a picture message with ArticleCount 0 and a single recipient row holding the
            // fixed text 未添加号码 in place of a number. The entries of mobilePhone are not written.
            // Returns the new sign, or the logged error text.
            string ok = "";
            string vts = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                vts = Guid.NewGuid().ToString();
                myCommand.Connection = mydbcon;
                //短彩信发送

                string str1 = "";
                if (standardTime == "")
                    str1 = "insert into " + boxName + "(MsTitle,ArticleCount,SmsContent,SendTime,ViceTableSign )" +
                    "values(@MsTitle,@ArticleCount,@SmsContent,@SendTime,@ViceTableSign) ";
                else
                    str1 = "insert into " + boxName + "(MsTitle,ArticleCount,SmsContent,SendTime,ViceTableSign,AtTime )" +
                    "values(@MsTitle,@ArticleCount,@SmsContent,@SendTime,@ViceTableSign,@AtTime) ";

                mydbcon.Open();

                myCommand.CommandText = str1;
                if (standardTime == "")
                {
                    myCommand.Parameters.Add("@MsTitle", OleDbType.VarChar).Value = strName;
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = 0;
                    myCommand.Parameters.Add("@SmsContent", OleDbType.Binary).Value = bt;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;

                }
                else
                {
                    myCommand.Parameters.Add("@MsTitle", OleDbType.VarChar).Value = strName;
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = 0;
                    myCommand.Parameters.Add("@SmsContent", OleDbType.Binary).Value = bt;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = vts;
                    myCommand.Parameters.Add("@AtTime", OleDbType.Date).Value = standardTime;
                }
                //执行命令
                myCommand.ExecuteNonQuery();

                // vts is a GUID string made above from hexadecimal digits and hyphens, so putting
                // it inside the quoted literal keeps the statement's quotes balanced.
                string strSql = "insert into  IXLETOR_ViceTableRecord (ViceTableSign,MobilePhone) values('" + vts + "','未添加号码')";
                myCommand.CommandText = strSql;
                myCommand.ExecuteNonQuery();
                ok = vts;
            }
            catch (Exception ex)
            {
                string str3 = "（AddSended）插入" + boxName + "异常";
                NoteImport.WriteErrLog(str3, ex);
                ok = "（AddSended）插入" + boxName + "异常";
            }
            finally
            {
                mydbcon.Close();
                mydbcon = null;
            }

            return ok;
        }




        public static string AddandDelMMS(string boxName2, string unicode, byte[] bt)
        {
            // Moves a picture message from IXLETOR_MmOutBox into boxName2 under the same sign.
            // The title, count and AtTime are copied from the first outbox row, but the content is
            // taken from bt, not from the outbox. The outbox row is deleted afterwards.
            string ok = "";
            OleDbConnection mydbcon = DbConnect.getConnection();
            OleDbCommand myCommand = mydbcon.CreateCommand();

            try
            {
                // Single quotes in the sign are doubled before it is placed in the literal. If no
                // outbox row matches, the Rows[0] access below throws and the catch logs it.
                string sql = "SELECT MsTitle,ArticleCount,SmsContent,AtTime FROM IXLETOR_MmOutBox where ViceTableSign='" + unicode.Replace("'", "''") + "' ";

                System.Data.DataTable data = DbConnect.gettable(sql);

                string insertSql = "";
                // DBNull.ToString() returns "", so an outbox row without AtTime takes the shorter
                // insert.
                if (!(data.Rows[0][3].ToString() == "" || data.Rows[0][3].ToString() == null))
                    insertSql = "insert into " + boxName2 + "(MsTitle,ArticleCount,SmsContent,SendTime,AtTime,ViceTableSign )" +
                  "values(@MsTitle,@ArticleCount,@SmsContent,@SendTime,@AtTime,@ViceTableSign)";
                else
                    insertSql = "insert into " + boxName2 + "(MsTitle,ArticleCount,SmsContent,SendTime,ViceTableSign )" +
                  "values(@MsTitle,@ArticleCount,@SmsContent,@SendTime,@ViceTableSign) ";
                mydbcon.Open();
                myCommand.CommandText = insertSql;
                if (!(data.Rows[0][3].ToString() == "" || data.Rows[0][3].ToString() == null))
                {
                    myCommand.Parameters.Add("@MsTitle", OleDbType.VarChar).Value = data.Rows[0][0].ToString();
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = data.Rows[0][1].ToString();
                    myCommand.Parameters.Add("@SmsContent", OleDbType.Binary).Value = bt;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    // The stored AtTime is turned into a string and parsed back with
                    // Convert.ToDateTime under the current culture before being rebound as a Date.
                    myCommand.Parameters.Add("@AtTime", OleDbType.Date).Value = Convert.ToDateTime(data.Rows[0][3].ToString());
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = unicode;

                }
                else
                {
                    myCommand.Parameters.Add("@MsTitle", OleDbType.VarChar).Value = data.Rows[0][0].ToString();
                    myCommand.Parameters.Add("@ArticleCount", OleDbType.Integer).Value = data.Rows[0][1].ToString();
                    myCommand.Parameters.Add("@SmsContent", OleDbType.Binary).Value = bt;
                    myCommand.Parameters.Add("@SendTime", OleDbType.Date).Value = EVVIZO.Business.GetTime.DataTimeNow();
                    myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = unicode;

                }
                // The insert and the delete run as separate statements with no transaction. If the
                // delete fails, the message remains in both IXLETOR_MmOutBox and boxName2.
                myCommand.ExecuteNonQuery();
                string deleteOutboxSql = "delete FROM IXLETOR_MmOutBox where ViceTableSign=@ViceTableSign ";
                myCommand.CommandText = deleteOutboxSql;
                myCommand.Parameters.Clear();
                myCommand.Parameters.Add("@ViceTableSign", OleDbType.VarChar).Value = unicode;
                myCommand.ExecuteNonQuery();
                ok = Constant.okStr;
            }
            catch (Exception ex)
            {
                // Unlike AddandDel, the catch shows no tip: it only writes the log entry and
                // returns the method-and-box text.
                string str = "（AddandDelMMS方法）插入" + boxName2 + "异常";

                NoteImport.WriteErrLog(str, ex);
                ok = "（AddandDelMMS方法）插入" + boxName2 + "异常";
            }
            finally
            {
                mydbcon.Close();
                mydbcon = null;
            }
            return ok;

        }
    }
}
