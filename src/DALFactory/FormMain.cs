/*
 * Static helpers behind the main messaging form skin grids, menus and date pickers, gather
 * recipients and send single SMS or MMS messages. SendGroupSM, GroupSM and getSelectCustom query
 * IXLETOR_ClientInfo or read grid rows, pull each 11-digit run starting with 1 out of a phone
 * field, and write one-column rows of the form number, three spaces, name. fileterRepeat and
 * BirthTable then drop repeats by the first 11 characters, so that layout must hold. Ids placed
 * into SQL pass through safeIdList. sendPerSM and sendPerMM build a packet, send it over the
 * socket with timed retries, and file the outcome into a box chosen by the server response.
 */
using System;
using System.Text;

using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using EVVIZO.Business;
using EVVIZO.WinForm;

namespace EVVIZO.DALFactory
{
    public class FormMain
    {
        #region================ 页面设置 ====

        /// <summary>
        /// 设置DataGridView样式
        /// </summary> 

        public static void SkinDGV(params DataGridView[] dgv)
        {
            for (int i = 0; i < dgv.Length; i++)
            {
                skinContainer.skinDgv(dgv[i]);
                // The grid is unbound after skinning, so it shows nothing until a caller assigns a
                // new DataSource.
                dgv[i].DataSource = null;
            }
        }

        /// <summary>
        ///设置控件右键菜单
        /// </summary>
        public static void skinCmp(params ContextMenuStrip[] cmp)
        {
            for (int i = 0; i < cmp.Length; i++)
            {
                skinContainer.skincontextMenuStrip(cmp[i]);
                cmp[i].ShowImageMargin = false;

                // Each menu gets a 200-pixel margin on every side and starts hidden.
                Padding p = new Padding();
                p.All = 200;
                cmp[i].Margin = p;
                cmp[i].Visible = false;

            }
        }

        /// <summary>
        /// 设置DateTimePicker
        /// </summary>
        public static void skinDtp(params DateTimePicker[] dtp)
        {
            for (int i = 0; i < dtp.Length; i++)
            {
                skinContainer.skinDTP(dtp[i]);
            }
        }

        #endregion

        /// <summary>
        /// 只保留数字编号及分隔符
        /// </summary>
        private static string safeIdList(string ids)
        {
            // Everything other than digits, commas and hyphens is removed before the text goes
            // into SQL, e.g. "4, 7" becomes "4,7"; null becomes an empty string.
            return Regex.Replace(ids ?? "", @"[^0-9,\-]", "");
        }

        #region==========响应ContextMenuStrip==
        /// <summary>
        /// 选择客户类别
        /// </summary>
        public static DataTable SendGroupSM(string groupName)
        {
            string levelID = "";
            DataTable target;
            //从客户类别出获取所有手机号码字符串
            DataTable mobdt;
            DataTable namedt = new DataTable();

            System.Collections.ArrayList mobilelist2 = new System.Collections.ArrayList();

            // "-1" selects every customer; any other value is treated as a group id. Phones and
            // names come from two separate queries, and the loop below pairs them by row position,
            // so both must return the same rows in the same order.
            if (groupName == "-1")
            {
                target = DbConnect.gettable("SELECT MobilePhone FROM IXLETOR_ClientInfo ");
                mobdt = DbConnect.gettable("SELECT ClientName FROM IXLETOR_ClientInfo ");
            }
            else
            {
                //获取当前节点及所有子节点的ID
                if (WinForm.FormJXT.blRdb)
                {
                    levelID = groupName;
                }
                else
                {
                    // Otherwise the id list is the group plus its direct children only (rows whose
                    // ParentID equals it). For example, group 4 with children 7 and 9 gives
                    // "4,7,9"; grandchildren are not added.
                    DataTable levelIDdt = DbConnect.gettable("SELECT GID from IXLETOR_GroupInfo where ParentID=" + safeIdList(groupName));
                    levelID = groupName;
                    for (int i = 0; i < levelIDdt.Rows.Count; i++)
                    {
                        //获取id链的字符串 
                        levelID = levelID + "," + levelIDdt.Rows[i][0].ToString();
                    }
                }
                target = DbConnect.gettable("SELECT MobilePhone FROM IXLETOR_ClientInfo where GroupID in(" + safeIdList(levelID) + ")");
                mobdt = DbConnect.gettable("SELECT ClientName FROM IXLETOR_ClientInfo where GroupID in(" + safeIdList(levelID) + ")");

            }
            //加载手机号码
            if (target.Rows.Count > 0)
            {
                // namedt takes target's single column and receives one "number   name" row per
                // number found. If target is empty, namedt stays a table with no columns and no
                // rows.
                namedt = target.Clone();
                namedt.Clear();
                for (int i = 0; i < target.Rows.Count; i++)
                {

                    string encodeTarget = target.Rows[i][0].ToString();
                    string encodeName = mobdt.Rows[i][0].ToString();
                    string[] arrayTarget;
                    // Every 11-character window of the phone text is tested, so numbers need no
                    // fixed separator. For "13800000001,13900000002" (23 chars), j runs 0..12 and
                    // matches only at 0 and 12. A window matches only when all 11 characters are
                    // digits and the first is 1.
                    for (int j = 0; j <= encodeTarget.Length - 11; j++)
                    {
                        string number = encodeTarget.Substring(j, 11);
                        if (number != "" && Regex.IsMatch(number, @"^(1[0-9])\d{9}$"))
                            mobilelist2.Add(number);
                    }
                    arrayTarget = (string[])mobilelist2.ToArray(typeof(string));
                    mobilelist2.Clear();
                    // Only customers yielding one, two or three matches produce rows; zero
                    // matches, or four or more, add nothing for that customer.
                    if (arrayTarget.Length == 2)
                    {
                        string mob1 = arrayTarget[0].Trim();
                        //添加手机号码
                        if (mob1.Length == 11)
                        {
                            DataRow mobRow = namedt.NewRow();
                            // Three spaces separate number and name; fileterRepeat relies on the
                            // number occupying the first 11 characters.
                            mobRow[0] = mob1 + "   " + encodeName;
                            namedt.Rows.Add(mobRow);
                        }
                        //添加手机号码
                        string mob2 = arrayTarget[1];
                        if (mob2.Length == 11)
                        {
                            DataRow mobRow2 = namedt.NewRow();
                            mobRow2[0] = mob2 + "   " + encodeName;
                            namedt.Rows.Add(mobRow2);
                        }
                    }
                    else if (arrayTarget.Length == 3)
                    {
                        //添加手机号码
                        string mob1 = arrayTarget[0];
                        if (mob1.Length == 11)
                        {
                            DataRow mobRow = namedt.NewRow();
                            mobRow[0] = mob1 + "   " + encodeName;
                            namedt.Rows.Add(mobRow);
                        }
                        //添加手机号码
                        string mob2 = arrayTarget[1];
                        if (mob2.Length == 11)
                        {
                            DataRow mobRow2 = namedt.NewRow();
                            mobRow2[0] = mob2 + "   " + encodeName;
                            namedt.Rows.Add(mobRow2);
                        }
                        //添加手机号码
                        string mob3 = arrayTarget[2];
                        if (mob3.Length == 11)
                        {
                            DataRow mobRow3 = namedt.NewRow();
                            mobRow3[0] = mob3 + "   " + encodeName;
                            namedt.Rows.Add(mobRow3);
                        }
                    }
                    else if (arrayTarget.Length == 1)
                    {
                        //添加手机号码
                        if (arrayTarget[0].Length == 11)
                        {
                            DataRow dnsRow = namedt.NewRow();
                            dnsRow[0] = arrayTarget[0] + "   " + encodeName;
                            namedt.Rows.Add(dnsRow);
                        }
                    }
                }

            }
            // Repeated numbers collapse to their first row.
            return fileterRepeat(namedt);
        }

        /// <summary>
        /// 按选择客户
        /// </summary>
        public static DataTable GroupSM(string[] groupName)
        {
            //目标号码表 和目标姓名表
            DataTable target, mobdt,namedt;
            //实际号码表
            System.Collections.ArrayList mobilelist = new System.Collections.ArrayList();
            //多个分组添加分割符
            string AllGid = "";
            // Group ids are joined with commas, e.g. {"2","5"} gives "2,5" once the trailing comma
            // is trimmed below.
            for (int i = 0; i < groupName.Length; i++)
            {
                AllGid = AllGid + groupName[i] + ",";
            }

            AllGid = AllGid.TrimEnd(',');
            
            target = DbConnect.gettable("SELECT  MobilePhone FROM IXLETOR_ClientInfo where GroupID in(" + safeIdList(AllGid) + ")");
            mobdt=DbConnect.gettable("SELECT  ClientName FROM IXLETOR_ClientInfo where GroupID in(" + safeIdList(AllGid) + ")");
            // Here namedt is built from target unconditionally, so an empty result still carries
            // target's column.
            namedt = target.Clone();
            //清空原始数据集表内容
            namedt.Clear();
            for (int i = 0; i < target.Rows.Count; i++)
            {
                string encodeTarget = target.Rows[i][0].ToString().Trim();
                string name = mobdt.Rows[i][0].ToString().Trim();
                //添加实际号码表
                for (int j = 0; j <= target.Rows[i][0].ToString().Length - 11; j++)
                {
                    string number = target.Rows[i][0].ToString().Substring(j, 11);
                    if (number != "" && Regex.IsMatch(number, @"^(1[0-9])\d{9}$"))
                        mobilelist.Add(number);
                }
                string[] arrayTarget = (string[])mobilelist.ToArray(typeof(string));
                mobilelist.Clear();

                if (arrayTarget.Length == 2)
                {
                    string mob1 = arrayTarget[0].Trim();
                    //添加手机号码
                    if (mob1.Length == 11)
                    {
                        DataRow mobRow = namedt.NewRow();
                        mobRow[0] = mob1+"   "+name;
                        namedt.Rows.Add(mobRow);
                    }
                    //添加手机号码
                    string mob2 = arrayTarget[1];
                    if (mob2.Length == 11)
                    {
                        DataRow mobRow2 = namedt.NewRow();
                        mobRow2[0] = mob2 + "   " + name;
                        //添加手机号码  
                        namedt.Rows.Add(mobRow2);
                    }
                }
                else if (arrayTarget.Length == 3)
                {
                    //添加手机号码
                    string mob1 = arrayTarget[0];
                    if (mob1.Length == 11)
                    {
                        DataRow mobRow = namedt.NewRow();
                        mobRow[0] = mob1 + "   " + name;
                        namedt.Rows.Add(mobRow);
                    }
                    //添加手机号码
                    string mob2 = arrayTarget[1];
                    if (mob2.Length == 11)
                    {
                        DataRow mobRow2 = namedt.NewRow();
                        mobRow2[0] = mob2 + "   " + name;
                        namedt.Rows.Add(mobRow2);
                    }
                    //添加手机号码
                    string mob3 = arrayTarget[2];
                    if (mob3.Length == 11)
                    {
                        DataRow mobRow3 = namedt.NewRow();
                        mobRow3[0] = mob3 + "   " + name;
                        namedt.Rows.Add(mobRow3);
                    }
                }
                else if (arrayTarget.Length == 1)
                {
                    if (arrayTarget[0].Length == 11)
                    { 
                        DataRow dnsRow = namedt.NewRow();
                        dnsRow[0] = arrayTarget[0] + "   " + name;
                        namedt.Rows.Add(dnsRow);
                    }
                }

            }
            DataTable result= fileterRepeat(namedt);

            //去除手机号码重复
            return result;
        }
        /// <summary>
        /// 去掉重复的手机号码
        /// </summary>
        /// <param name="mydt">这是一个手机号码考姓名的数据集合</param>
        /// <returns></returns>
        public static DataTable fileterRepeat(DataTable mydt)
        {

            // Copy then Clear keeps the schema without the rows. Each row's first 11 characters
            // are its key and the rest is kept, so an output row reads exactly as its input row.
            // The first row for a number wins: "13800000001   Li" followed by "13800000001   Wang"
            // keeps only Li. A row shorter than 11 characters makes Substring throw to the caller.
            DataTable result = mydt.Copy();
            // names holds the keys already emitted; Contains scans it linearly, so the cost grows
            // with the square of the row count.
            System.Collections.ArrayList names = new System.Collections.ArrayList();
            //清空原始数据集表内容
            result.Clear();
            for (int i = 0; i < mydt.Rows.Count; i++)
            {
                string mobilename = mydt.Rows[i][0].ToString();
                string mod = mobilename.Substring(0,11);
                string name = mobilename.Substring(11);
                DataRow row = result.NewRow();
                row[0] = mod + name;
                if (result.Rows.Count == 0)
                {
                    result.Rows.Add(row);
                    names.Add(mod);
                }
                else
                {
                    if (!names.Contains(mod))
                    {
                        result.Rows.Add(row);
                        names.Add(mod);
                    }
                }

            }

            return result;

        }

        public static DataTable BirthTable(DataTable mydt)
        {
            // result holds bare numbers for the duplicate check and returnResult the rows handed
            // back; both start as empty copies of mydt's schema.
            DataTable result = mydt.Copy();
            DataTable returnResult = mydt.Copy();
            //清空原始数据集表内容
            result.Clear();
            returnResult.Clear();
            for (int i = 0; i < mydt.Rows.Count; i++)
            {
                int sign = 0;
                string mobilename = mydt.Rows[i][0].ToString();
                string mod = mobilename.Substring(0, 11);
                string name = mobilename.Substring(11);
                DataRow row = result.NewRow();
                DataRow rowsno = returnResult.NewRow();

                // name already begins with whatever followed the number, so an input of
                // "13800000001   Li" comes back as the number, six spaces, then "Li".
                rowsno[0] = mod +"   "+name;
                row[0] = mod;
                if (result.Rows.Count == 0)
                {
                    result.Rows.Add(row);
                    returnResult.Rows.Add(rowsno);
                }
                else
                {
                    // sign counts earlier rows with the same number, and the row is kept only when
                    // it is zero, so the first occurrence wins.
                    for (int j = 0; j < result.Rows.Count; j++)
                    {
                        if (result.Rows[j][0].ToString() == mod)
                        {
                            sign++;
                        }
                    }
                    if (sign == 0)
                    {
                        result.Rows.Add(row);
                        returnResult.Rows.Add(rowsno);
                    }
                }
            }
            return returnResult;
        }

        /// <summary>
        /// 选中客户
        /// </summary>
        public static DataTable getSelectCustom(DataGridView dgv)
        {

            System.Collections.ArrayList mobilelist = new System.Collections.ArrayList();
            //实例化目标号码表
            DataTable targetTable = new DataTable();
            // Only the phone column exists, and each row holds "number   name" text.
            DataColumn mobCol = new DataColumn("手机号码", typeof(string));
            //实例化目标号码表
            targetTable.Columns.Add(mobCol);


            //判断输入形式
            if (dgv.Columns.Contains("手机号码"))
            {
                // 返回选中的datagridview行集合
                DataGridViewSelectedRowCollection dgvrow = dgv.SelectedRows;
                // When the grid has a 手机号码 column, number and name come directly from each
                // selected row's 手机号码 and 姓名 cells and are extracted as in SendGroupSM. This
                // branch has no try, so a missing 姓名 column or a null cell throws to the caller.
                for (int i = 0; i < dgvrow.Count; i++)
                {
                    // 获取选中号码集合
                    string encodeTarget = dgvrow[i].Cells["手机号码"].Value.ToString();
                    string names = dgvrow[i].Cells["姓名"].Value.ToString();
                    for (int j = 0; j <= dgvrow[i].Cells["手机号码"].Value.ToString().Length - 11; j++)
                    {
                        string number = encodeTarget.Substring(j, 11);
                        if (number != "" && Regex.IsMatch(number, @"^(1[0-9])\d{9}$"))
                            mobilelist.Add(number);
                    }
                    string[] arrayTarget = (string[])mobilelist.ToArray(typeof(string));
                    mobilelist.Clear();
                    if (arrayTarget.Length == 2)
                    {
                        string mob1 = arrayTarget[0].Trim();
                        //添加手机号码
                        if (mob1.Length == 11)
                        {

                            DataRow mobRow = targetTable.NewRow();
                            mobRow[0] =mob1 + "   " + names;
                            targetTable.Rows.Add(mobRow);
                        }
                        string mob2 = arrayTarget[1].Trim();
                        //添加手机号码
                        if (mob2.Length == 11)
                        {

                            DataRow mobRow2 = targetTable.NewRow();
                            mobRow2[0] =mob2 + "   " + names;
                            targetTable.Rows.Add(mobRow2);
                        }
                    }
                    else if (arrayTarget.Length == 3)
                    {
                        //添加手机号码
                        string mob1 = arrayTarget[0];
                        if (mob1.Length == 11)
                        {
                            DataRow mobRow = targetTable.NewRow();
                            mobRow[0] = mob1 + "   " + names;
                            targetTable.Rows.Add(mobRow);
                        }
                        //添加手机号码
                        string mob2 = arrayTarget[1];
                        if (mob2.Length == 11)
                        {
                            DataRow mobRow2 = targetTable.NewRow();
                            mobRow2[0] = mob2 + "   " + names;
                            targetTable.Rows.Add(mobRow2);
                        }
                        //添加手机号码
                        string mob3 = arrayTarget[2];
                        if (mob3.Length == 11)
                        {
                            DataRow mobRow3 = targetTable.NewRow();
                            mobRow3[0] = mob3 + "   " + names;
                            targetTable.Rows.Add(mobRow3);
                        }
                    }
                    else if (arrayTarget.Length == 1)
                    {
                        //添加手机号码
                        if (arrayTarget[0].Length == 11)
                        {
                            DataRow mobRow = targetTable.NewRow();
                            mobRow[0] = arrayTarget[0] + "   " + names;
                            targetTable.Rows.Add(mobRow);
                        }
                    }
                }
            }
            else
            {
                // 查询选中客户，获取手机号码
                OleDbConnection myConn = DbConnect.getConnection();
                // Other grids are read as customer lists whose cell 0 holds the CID; one
                // connection serves all selected rows, and each row runs its own query.
                OleDbCommand myComm = new OleDbCommand();
                string myCommText = "SELECT MobilePhone FROM IXLETOR_ClientInfo where CID=";
                string cid = "";
                myComm.Connection = myConn;
                OleDbDataReader dr = null;

                myConn.Open();
                DataGridViewSelectedRowCollection dgvrow = dgv.SelectedRows;
                for (int i = 0; i < dgvrow.Count; i++)
                {
                    try
                    {
                        DataRow mobRow = targetTable.NewRow();
                        cid = dgvrow[i].Cells[0].Value.ToString();
                        myComm.CommandText = myCommText + safeIdList(cid);
                        dr = myComm.ExecuteReader();
                        // When no customer matches, Read returns false and GetString throws, and
                        // the inner catch skips that row, so missing or null phones are dropped
                        // silently. Rows here hold the raw MobilePhone text with no name suffix.
                        dr.Read();
                        try
                        {
                            mobRow[0] = dr.GetString(0);
                            targetTable.Rows.Add(mobRow);

                        }
                        catch
                        { }
                    }
                    catch { }
                    finally
                    {
                        // The reader is closed in finally because the same command and connection
                        // run the next row's query, and an ADO.NET connection allows only one open
                        // reader.
                        if (dr != null)
                            dr.Close();
                    }
                }
                myConn.Close();
            }
            return targetTable;
        }

        /// <summary>
        /// 选中客户
        /// </summary>
        public static DataTable getCustomMob(string cid)
        {
            //通过cid查询手机号码
            OleDbConnection myConn = DbConnect.getConnection();
            OleDbCommand myComm = new OleDbCommand();
            string myCommText = "SELECT MobilePhone FROM IXLETOR_ClientInfo where CID=";
            myComm.Connection = myConn;

            OleDbDataReader dr;
            //实例化目标号码表
            DataTable targetTable = new DataTable();
            DataColumn mobCol = new DataColumn("手机号码", typeof(string));
            //添加列表
            targetTable.Columns.Add(mobCol);
            myConn.Open();

            DataRow mobRow = targetTable.NewRow();
            // The CID is reduced to digits, commas and hyphens; a successful read yields a one-row
            // table holding the first matching MobilePhone text.
            myComm.CommandText = myCommText + safeIdList(cid);
            dr = myComm.ExecuteReader();
            try
            {
                dr.Read();
                mobRow[0] = dr.GetString(0);
                dr.Close();
                targetTable.Rows.Add(mobRow);

            }
            catch
            {
                // Any read failure, including no matching customer, reports an invalid number and
                // returns null.
                dr.Close();
                myConn.Close();
                PopupTip.tipError("手机号码不合法！无法发送短信！");

                return null;
            }
            myConn.Close();
            return targetTable;
        }

        public static DataTable getCustomMob(DataGridView dgv)
        {

            OleDbConnection myConn = DbConnect.getConnection();
            OleDbCommand myComm = new OleDbCommand();
            string myCommText = "SELECT MobilePhone FROM IXLETOR_ClientInfo where CID=";

            myComm.Connection = myConn;
            OleDbDataReader dr;
            //实例化目标号码表
            DataTable targetTable = new DataTable();
            DataColumn mobCol = new DataColumn("手机号码", typeof(string));
            //添加列表
            targetTable.Columns.Add(mobCol);
            DataGridViewSelectedRowCollection dgvrow = dgv.SelectedRows;
            myConn.Open();

            // Each selected row's cell 0 is queried as a CID. Here, unlike getSelectCustom, the
            // first row that fails to read closes the connection, shows the error and returns
            // null, and any rows already collected are discarded.
            for (int i = 0; i < dgvrow.Count; i++)
            {
                //新建表行
                DataRow mobRow = targetTable.NewRow();
                myComm.CommandText = myCommText + safeIdList(dgvrow[i].Cells[0].Value.ToString());
                dr = myComm.ExecuteReader();
                try
                {
                    dr.Read();
                    mobRow[0] = dr.GetString(0);
                    dr.Close();
                    targetTable.Rows.Add(mobRow);

                }
                catch
                {
                    dr.Close();
                    myConn.Close();
                    PopupTip.tipError("手机号码不合法！无法发送短信！");

                    return null;
                }
            }
            myConn.Close();
            return targetTable;
        }

        #endregion

        #region ========收件发件删除移动等设置====
        /// <summary>
        /// 单选操作菜单设置
        /// </summary>
        public static void setCMSReceiveSM(ToolStripMenuItem tsm, string str, ContextMenuStrip cms,ToolStripMenuItem tsmagain)
        {
            // cms is enabled for the inbox folder, but the final assignment hides tsm in every
            // case, so the inbox test only affects cms.
            if (str == Constant.SMIn_NAME)
            {
                cms.Enabled = true;
                tsm.Visible = true;
            }
            else
            {
                tsm.Visible = false;
            }
            //暂时禁止短信群发
            tsm.Visible = false;
        }
        /// <summary>
        /// 发件操作菜单设置
        /// </summary>
        public static void setCMSendMs(ToolStripMenuItem tsm, string str, ToolStripMenuItem reply)
        {
            // tsm shows only when str equals Constant.SMSent_NAME, SMDRAFT_NAME, SMFAIL_NAME or
            // SMOUT_NAME; reply shows only for Constant.SMIn_NAME.
            if (str == Constant.SMSent_NAME||str==Constant.SMDRAFT_NAME||str==Constant.SMFAIL_NAME||str==Constant.SMOUT_NAME )
            {
                tsm.Visible = true;
            }
            else
            {
                tsm.Visible = false;
            }

            if (str == Constant.SMIn_NAME)
            {
                reply.Visible = true;
            }
            else
            {
                reply.Visible = false;
            }
        }
        /// <summary>
        /// 根据DGV集合中信息多少"dgv.Rows.Count"
        /// 判断显示有无ContextMenuStrip菜单
        /// </summary>
        public static void setCMS(DataGridView dgv, ContextMenuStrip cms)
        {
            // An empty grid disables the menu so its actions cannot run with no row present.
            if (dgv.Rows.Count < 1)
            {
                cms.Enabled = false;
            }
            else
            {
                cms.Enabled = true;
            }
        }
        #endregion

        #region======设置企业信息

        public static void setAgentInfo(Label lb)
        {
            // NUL characters are stripped from the returned text before it is shown.
            string str = pulic.getAgentInfo().Replace("\0", "");
            lb.Text = str;
        }
        #endregion
        //========定时发送======
        #region======短信发送和彩信发送======
        public static bool sendPerSM(string tel, string con, string conBox, string atTime, string frombox, string vts)
        {
            bool isdealconBox;
            // isdealconBox is true only when frombox is non-empty and is neither Constant.SMIn nor
            // Constant.SMSent; it decides how a successful send is recorded below.
            if (frombox == Constant.SMIn || frombox == Constant.SMSent)
            {
                isdealconBox = false;
            }
            else if (frombox == "")
            {
                isdealconBox = false;
            }
            else
            {
                isdealconBox = true;
            }

            //默认发送不成功
            bool sendOKSign = false;
            //短信字节流
            Byte[] btCon = null;
            //服务器返回消息
            Byte[] serverMess;
            int sendNum = 0;
            //短短信发送
            if (con.Length <= Constant.MmLen)
            {
                //定时发送：判断定时时间是否有效
                if (atTime == ""||!commonOperate.IsValueDate(atTime))
                {
                    // An empty atTime, or one that IsValueDate rejects, sends at once; a valid one
                    // builds the scheduled packet. Text no longer than Constant.MmLen uses the
                    // short builders, longer text the long ones.
                    btCon = IXLETORMessageByte.subMitsms(JLogin.accountName, JLogin.accountPwd, 1, con, 1L, tel);
                }
                else
                {
                    btCon = IXLETORMessageByte.subMitschsms(JLogin.accountName, JLogin.accountPwd, 1, con, atTime, 1L, tel);
                }
            }
            else
            {
                //定时发送：判断定时时间是否有效
                if (atTime == ""||!commonOperate.IsValueDate(atTime))
                {
                    btCon = IXLETORMessageByte.subLongMitsms(JLogin.accountName, JLogin.accountPwd, 1, con, 1L, tel);
                }
                else
                {
                    btCon = IXLETORMessageByte.subLongMitschsms(JLogin.accountName, JLogin.accountPwd, 1, con, atTime, 1L, tel);
                } 
            }
            // One attempt is made, then while no reply arrives it retries every 10 seconds up to
            // Constant.CONNECTNUM attempts in total. With CONNECTNUM 3 that means attempts at
            // about 0, 10 and 20 seconds, all blocking the calling thread; a value of 1 or less
            // allows just the first attempt.
            serverMess = IXLETORSocket.getJXTsocket(btCon, Constant.SMRESP);
            sendNum++;
            while (serverMess == null && Constant.CONNECTNUM - sendNum > 0)
            {
                System.Threading.Thread.Sleep(10000);
                serverMess = IXLETORSocket.getJXTsocket(btCon, Constant.SMRESP);
                sendNum++;
            }
            // The same subLongSm_resp parser reads replies to short and long packets alike, and a
            // null serverMess left after the retries is passed to it as well.
            string response = IXLETORServerResponse.subLongSm_resp(serverMess);
            if (response == Constant.successOk)
            {
                sendOKSign = true;
                string addsms;
                try
                {
                    // Messages sent from another box are recorded with AddSendedDeal, which also
                    // receives frombox and vts; other messages, or any exception from that call,
                    // fall back to addsend into Constant.SMSent. A result other than
                    // Constant.okStr writes a log entry through saveBlog.
                    if (isdealconBox)
                    {
                        addsms = NoteBox.AddSendedDeal(conBox, tel, Constant.SMSent, "",frombox,vts,"");
                    }
                    else
                    {
                        addsms = NoteBox.addsend(conBox, tel, Constant.SMSent, "", "");
                    }

                }
                catch
                {
                    addsms = NoteBox.addsend(conBox, tel, Constant.SMSent, "", "");
                }
                if (addsms != Constant.okStr)
                {
                    NoteBox.saveBlog("发送成功", conBox, tel, JLogin.accountName);
                }
            }
            else if (response == Constant.networkException)
            {
                // A network failure stores the message in Constant.SMOUT, but only when frombox is
                // non-empty.
                sendOKSign = false;
                //"发送失败，请检查网络是否正常重新发送
                if (frombox != "") 
                    NoteBox.addsend(conBox, tel, Constant.SMOUT, "", "");
            }
            else
            {
                // Other failures go to Constant.SMFAIL unless frombox is empty or is already that
                // box, so a failed resend from it adds no new entry.
                sendOKSign = false;
                //保存数据库并存入发件失败箱
                if (frombox != ""&&frombox!=Constant.SMFAIL)
                    NoteBox.addsend(conBox, tel, Constant.SMFAIL, "", "");
            }
            return sendOKSign;
        }

        public static bool sendPerMM(string strName,string tel, Byte[] btCon, string atTime, string frombox, string vts)
        {
            int blackHits = 0;
            int sendNum = 0;
            bool isDealAtMesbox;
            // isDealAtMesbox follows the same rule as isdealconBox in sendPerSM, using
            // Constant.MMIn and Constant.MMSent.
            if (frombox == Constant.MMIn || frombox == Constant.MMSent)
            {
                isDealAtMesbox = false;
            }
            else if (frombox == "")
            {
                isDealAtMesbox = false;
            }
            else
            {
                isDealAtMesbox = true;
            }

            //是否发送成功
            bool sendOKSign = false;
            //Mms字节流
            Byte[] mms, serverMess;
            //缓存黑名单号集合
            string blackSql;
            //查询指定号码表
            DataTable mobTel = DbConnect.gettable("SELECT MobilePhone  from IXLETOR_ViceTableRecord where ViceTableSign='" + (vts ?? "").Replace("'", "''") + "' ");

            // The incoming tel is discarded. Recipients come only from the
            // IXLETOR_ViceTableRecord rows marked with vts, minus blacklisted numbers.
            tel = "";
            // Recipients are the vts rows, with vts embedded in the query with quotes doubled and
            // null taken as empty. The blacklist is queried again for each recipient and compared
            // after trimming both sides, and only numbers with no hit are appended. For rows A, B,
            // C with B listed, tel becomes ",A,C", which the trims below turn into "A,C".
            for (int i = 0; i < mobTel.Rows.Count; i++)
            {
                //此次循环前先置为0，防止上次黑名单发送
                blackHits = 0;
                //判断黑名单
                blackSql = "select BlacPhone from IXLETOR_Black";
                //查询黑名单号码
                DataTable blacktab = DbConnect.gettable(blackSql);
                //判断是否黑名单
                for (int j = 0; j < blacktab.Rows.Count; j++)
                {
                    if (blacktab.Rows[j][0].ToString().Trim() == mobTel.Rows[i][0].ToString().Trim())
                    {
                        blackHits++;
                    }
                }
                if (blackHits == 0)
                {
                    //excel导出发送采用共享变量"tel"
                    tel = tel + "," + mobTel.Rows[i][0].ToString();
                }
            }
            tel = tel.TrimStart(',');
            tel = tel.TrimEnd(',');

            // Only an empty atTime sends at once, and no date validation is done here. The
            // immediate packet is built with Constant.accountName and accountPwd, the scheduled
            // one with JLogin's.
            if (atTime == "")
            {
                mms = IXLETORMessageByte.subMSMitsms(Constant.accountName, Constant.accountPwd, strName.Trim(), btCon, 1L, tel);
            }
            else
            {
                mms = IXLETORMessageByte.subMSMitschsms(JLogin.accountName, JLogin.accountPwd, strName.Trim(), btCon, atTime, 1L, tel);
            }

            serverMess = IXLETORSocket.getJXTsocket(mms, Constant.SMRESP);
            sendNum++;
            // Same retry loop as sendPerSM: at most Constant.CONNECTNUM attempts, 10 seconds
            // apart.
            while (serverMess == null && Constant.CONNECTNUM - sendNum > 0)
            {
                System.Threading.Thread.Sleep(10000);
                serverMess = IXLETORSocket.getJXTsocket(mms, Constant.SMRESP);
                sendNum++;
            }
            // MMS replies are read with subMitsms_resp.
            string response = IXLETORServerResponse.subMitsms_resp(serverMess);
            if (response == Constant.successOk)
            {
                sendOKSign = true;
                string addMms;
                try
                {

                    if (isDealAtMesbox)
                    {
                        // AddSendedDealMM receives mobTel.Rows.Count, which counts every vts row
                        // including blacklisted ones, not the numbers in tel. If the trimmed call
                        // throws, the catch repeats it with the untrimmed strName.
                        addMms = NoteBox.AddSendedDealMM(strName.Trim(),btCon, mobTel.Rows.Count, Constant.MMSent, "",frombox,vts,atTime);
                    }
                    else
                    {
                        addMms = NoteBox.addMSsend(strName.Trim(), btCon, tel, Constant.MMSent, "", atTime);
                    }
                }
                catch
                {
                    if (isDealAtMesbox)
                    {
                        addMms = NoteBox.AddSendedDealMM(strName, btCon, mobTel.Rows.Count, Constant.MMSent, "", frombox, vts, atTime);
                    }
                    else
                    {
                        addMms = NoteBox.addMSsend(strName, btCon, tel, Constant.MMSent, "", atTime);
                    }
                }
               // A result other than Constant.okStr writes a log entry with the final recipient
               // list.
               if (addMms != Constant.okStr)
                   {
                    NoteBox.saveBlog("发送成功",strName, tel, JLogin.accountName);
                   }
            }
            else if (response == Constant.networkException)
            {
                sendOKSign = false;
                // A network failure stores the message in Constant.MMOUT when frombox is
                // non-empty; the schedule time is not passed on here.
                if (frombox != "")
                {
                    NoteBox.addMSsend(strName, btCon, tel, Constant.MMOUT, "", "");
                }
            }
            else
            {
                // Other failures go to Constant.MMFAIL unless frombox is empty or is already
                // Constant.MMFAIL.
                sendOKSign = false;
                //保存数据库并存入发件失败箱
                if (frombox != ""&&frombox!=Constant.MMFAIL)
                {
                    NoteBox.addMSsend(strName, btCon, tel, Constant.MMFAIL, "", "");
                }
            }
            return sendOKSign;
        }
        #endregion
    }

}
