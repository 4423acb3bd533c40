/*
 * Database operations behind the contact and group screens: schema upgrade of the message tables,
 * loading the group tree, creating, renaming and deleting groups, filling a grid with a view's
 * chosen columns and deleting clients. Every statement is built by string concatenation and run
 * through DbConnect. Text typed by the user passes through sqlText, which doubles single quotes.
 * Most methods report their results as message strings or popup tips rather than exceptions.
 * fillDataGridView and getgroupID share the static gidStr to collect a group together with all its
 * descendants.
 */
using System;
using System.Data;
using System.Data.OleDb;

using System.Windows.Forms;
using System.Xml.Serialization;
using EVVIZO.Business;
using EVVIZO.DALFactory;

namespace EVVIZO.DALFactory
{
    class fMNote
    {
        public static void AddMMSField()
        {
            #region 查找表中的字段
            //如果没有MsTitle字段，则 AddMMSField
            OleDbConnection TheConn = DbConnect.getConnection();
            OleDbCommand comm = new OleDbCommand();

            // A probe result of -1 is taken to mean MsTitle is missing; only the draft box table
            // is probed, and the upgrade of all five tables runs only in that case.
            int count = DbConnect.GetBlackTable("select MsTitle from IXLETOR_MMDraftBox");
            if (count == -1)
            {
                try
                {
                    comm.Connection = TheConn;
                    TheConn.Open();
                    // All ten ALTER statements share one transaction, committed only after the
                    // last succeeds; any exception rolls it back, logs the error and shows a tip.
                    comm.Transaction = TheConn.BeginTransaction();

                    #region draft
                    string tableName = Constant.MMDRAFT;
                    string addTitleSql = "ALTER TABLE " + tableName + " ADD column MsTitle char";
                    comm.CommandText = addTitleSql;
                    comm.ExecuteNonQuery();
                    string addTxtSql = "ALTER TABLE " + tableName + " ALTER COLUMN SmsContent longbinary";
                    comm.CommandText = addTxtSql;
                    comm.ExecuteNonQuery();
                    #endregion

                    #region failure
                    tableName = Constant.MMFAIL;
                    addTitleSql = "ALTER TABLE " + tableName + " ADD column MsTitle char";
                    comm.CommandText = addTitleSql;
                    comm.ExecuteNonQuery();
                    addTxtSql = "ALTER TABLE " + tableName + " ALTER COLUMN SmsContent longbinary";
                    comm.CommandText = addTxtSql;
                    comm.ExecuteNonQuery();
                    #endregion

                    #region inbox
                    tableName = Constant.MMIn;
                    addTitleSql = "ALTER TABLE " + tableName + " ADD column MsTitle char";
                    comm.CommandText = addTitleSql;
                    comm.ExecuteNonQuery();
                    addTxtSql = "ALTER TABLE " + tableName + " ALTER COLUMN SmsContent longbinary";
                    comm.CommandText = addTxtSql;
                    comm.ExecuteNonQuery();
                    #endregion

                    #region outbox
                    tableName = Constant.MMOUT;
                    addTitleSql = "ALTER TABLE " + tableName + " ADD column MsTitle char";
                    comm.CommandText = addTitleSql;
                    comm.ExecuteNonQuery();
                    addTxtSql = "ALTER TABLE " + tableName + " ALTER COLUMN SmsContent longbinary";
                    comm.CommandText = addTxtSql;
                    comm.ExecuteNonQuery();
                    #endregion

                    #region sendbox
                    tableName = Constant.MMSent;
                    addTitleSql = "ALTER TABLE " + tableName + " ADD column MsTitle char";
                    comm.CommandText = addTitleSql;
                    comm.ExecuteNonQuery();
                    addTxtSql = "ALTER TABLE " + tableName + " ALTER COLUMN SmsContent longbinary";
                    comm.CommandText = addTxtSql;
                    comm.ExecuteNonQuery();
                    #endregion

                    comm.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    if (comm.Transaction != null) comm.Transaction.Rollback();
                    NoteImport.WriteErrLog("AddMMSField出错！", ex);
                    PopupTip.tipError("系统异常！\r\n数据库升级失败！");
                }
                finally
                {
                    // The connection is closed on every path, including after a rollback.
                    TheConn.Close();
                    TheConn = null;
                }
            }


            #endregion
        }

        /// <summary>
        /// 加载节点函数
        /// </summary>
        public static void Load(TreeView tv)
        {
            string s = "select * from IXLETOR_GroupInfo order by GID asc ";
            commonOperate.Load(s, tv);
        }

        public static string AddNoteGroup(string gName, int pId)
        {
            string str = "";
            ////检查添加的分组是否存在
            string str1 = " select * from IXLETOR_GroupInfo where GroupName='" + sqlText(gName) + "' ";
            // Group names must be unique across the whole table, not just under one parent, so a
            // name used anywhere is refused before inserting.
            if (DbConnect.checkExist(str1))
            {
                str = "该分组已经存在，不能创建已经存在的分组！";
                return str;
            }
            // -1 becomes 0, the same id that reNameGroup refuses to rename.
            if (pId == -1)
            {
                pId = 0;
            }
            string strsql = "insert into IXLETOR_GroupInfo (GroupName,ParentID)"
                       + "values('" + sqlText(gName) + "','" + pId + "')";
            try
            {
                // The success text is set only when exactly one row was inserted; any other count
                // returns the initial empty text.
                if (DbConnect.insertRow(strsql) == 1) str = "创建分组成功！";
            }
            catch (System.Exception)
            {
                str = "系统异常，请重新操作！";
            }
            return str;
        }
        /// <summary>
        /// 列表头显示
        /// </summary>
        /// <param name="vName">视图名称</param>
        /// <param name="gName">组名称</param>
        /// <param name="dgv">DataGridView控件</param>
        /// <param name="lb">状态栏控件</param>
        /// <param name="groupOnly">是否指定分组</param>
        public static void fillDataGridView(string vName, string gName, DataGridView dgv, Label lb, Boolean groupOnly)
        {
            try
            {
                // Reads the view's displayed fields (Display = -1) in DisplayOrder, each as a
                // field name and its caption.
                string showcolumns = "select a.AFieldName,a.AFieldCaption from IXLETOR_CustomFields a,IXLETOR_ViewInfo b where a.CID = b.FieldID " +
                    "and b.ViewName='" + sqlText(vName) + "' and b.Display=-1 order by b.DisplayOrder ";
                DataTable dataTable = DbConnect.gettable(showcolumns);
                // A view with no displayed fields leaves the grid untouched.
                if (dataTable.Rows.Count != 0)
                {
                    // The select list has CID first, then each field aliased to its caption, e.g.
                    // rows (F1, C1) and (F2, C2) give select CID,F1 as C1,F2 as C2.
                    string strsql = " select  CID," + dataTable.Rows[0][0].ToString()
                        + " as " + dataTable.Rows[0][1];

                    for (int K = 1; K < dataTable.Rows.Count; K++)
                    {
                        strsql = strsql + "," + dataTable.Rows[K][0].ToString()
                        + " as " + dataTable.Rows[K][1];
                    }

                    // gName "-1" means no particular group: with groupOnly, only clients whose
                    // GroupID is -1 are listed; otherwise every client is listed.
                    if (gName != "-1")
                    {
                        if (groupOnly)
                        {
                            strsql = strsql + " from IXLETOR_ClientInfo where  GroupID =" + gName + "  order by CID asc ";
                        }
                        else
                        {
                            // Seeds the shared gidStr with the chosen group before getgroupID
                            // appends its descendants, forming the list for the IN clause.
                            gidStr = gName;
                            fMNote.getgroupID(gName);
                            strsql = strsql + " from IXLETOR_ClientInfo where  GroupID in(" + fMNote.gidStr + ")  order by CID asc ";
                        }
                    }
                    else
                    {
                        if (groupOnly)
                        {
                            strsql = strsql + " from IXLETOR_ClientInfo where  GroupID= -1 order by CID asc ";
                        }
                        else
                        {
                            strsql = strsql + " from IXLETOR_ClientInfo order by CID asc ";
                        }
                    }
                    DataTable tb = DbConnect.gettable(strsql);
                    dgv.DataSource = tb;
                    // Column 0 is CID, hidden from the user but read back by delClient to identify
                    // rows.
                    dgv.Columns[0].Visible = false;
                    try
                    {
                        // Only a view that includes the phone-number caption has this column;
                        // otherwise the lookup throws and the width is left as it was.
                        dgv.Columns["手机号码"].Width = 177;//设置列宽
                    }
                    catch (Exception)
                    {
                    }
                    dgv.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    // Shows the number of rows loaded and the number currently selected.
                    lb.Text = "共" + tb.Rows.Count.ToString() + "行,选中" + dgv.SelectedRows.Count.ToString() + "行";
                }
            }
            catch (Exception ex)
            {
                string errstr = "fillDataGridView方法出错！";
                NoteImport.WriteErrLog(errstr, ex);
            }
        }

        /// <summary>
        /// Comma-separated group ids built by getgroupID; getgroupID only appends, so callers set a
        /// starting value before each walk.
        /// </summary>
        public static string gidStr = "";
        /// <summary>
        /// Walks the group tree depth first, appending each child id and then that child's own
        /// children; e.g. seeded with "1", where 1 has children 2 and 3 and 2 has child 4, it
        /// becomes 1,2,4,3.
        /// </summary>
        public static void getgroupID(string gid)
        {
            DataTable dataTable = DbConnect.gettable(" select GID from IXLETOR_GroupInfo where ParentID=" + gid + " ");
            for (int K = 0; K < dataTable.Rows.Count; K++)
            {
                gidStr = gidStr + "," + dataTable.Rows[K][0].ToString();
                fMNote.getgroupID(dataTable.Rows[K][0].ToString());
            }
        }

        /// <summary>
        /// 删除多个记录
        /// </summary>
        public static void delClient(DataGridView dgv)
        {
            string strError;
            DataGridViewSelectedRowCollection dgsrc;
            int delRows = 0;
            try
            {
                dgsrc = dgv.SelectedRows;
                string ids = "";
                //一次选中记录不能操作500条，所以分批操作
                if (dgsrc.Count < 500)
                {
                    // Each CID comes from hidden column 0; with no row selected this index throws
                    // and the catch shows the error tip.
                    ids = dgsrc[0].Cells[0].Value.ToString();
                    for (int k = 1; k < dgsrc.Count; k++)
                    {
                        ids = ids + "," + dgsrc[k].Cells[0].Value.ToString();
                    }

                    //删当前分组下的记录
                    string sql = "delete from IXLETOR_ClientInfo where CID in (" + ids + ") ";
                    DbConnect.delData(sql);
                    delRows = dgsrc.Count;
                }
                else
                {
                    // Each pass takes dgsrc[n] plus up to 499 more ids, so every delete holds at
                    // most 500; e.g. 1200 rows are deleted as 0-499, 500-999 and 1000-1199.
                    for (int n = 0; n < dgsrc.Count; )
                    {
                        ids = dgsrc[n].Cells[0].Value.ToString();
                        n++;
                        int count;
                        //还有500个或以上，则直接删500个记录
                        if (n + 499 < dgsrc.Count)
                        {
                            count = n + 499;
                            for (int k = n; k < count; k++)
                            {
                                ids = ids + "," + dgsrc[k].Cells[0].Value.ToString();
                            }

                            //删当前分组下的记录
                            string sql = "delete from IXLETOR_ClientInfo where CID in (" + ids + ") ";
                            DbConnect.delData(sql);
                        }
                        else
                        {//如果不到500个，则删剩余个数的记录
                            count = dgsrc.Count - n;
                            for (int k = n; k < n + count; k++)
                            {
                                ids = ids + "," + dgsrc[k].Cells[0].Value.ToString();
                            }

                            //删当前分组下的记录
                            string sql = "delete from IXLETOR_ClientInfo where CID in (" + ids + ") ";
                            DbConnect.delData(sql);
                        }
                        // n was already advanced by one above, so adding 499 moves it to the first
                        // row of the next batch.
                        n = n + 499;
                    }
                    delRows = dgsrc.Count;
                }
                // The reported count is the size of the selection, not a count returned by the
                // deletes.
                strError = "删除成功！删除" + delRows.ToString() + "条记录！";
                PopupTip.tipOK(strError);
            }
            catch (Exception)
            {
                strError = "系统异常！\r\n删除出错，请重新操作！";
                PopupTip.tipError(strError);
            }

        }

        /// <summary>
        /// 删除单个记录
        /// </summary>
        public static string delClient(string cid)
        {
            string str;
            try
            {
                //删当前分组下的记录
                string sql = "delete from IXLETOR_ClientInfo where CID =" + cid + " ";
                // cid is placed into the statement as given, so it is expected to be a numeric id;
                // any failure returns the error text instead of throwing.
                DbConnect.delData(sql);
                str = "删除成功！";
            }
            catch (Exception)
            {
                str = "系统异常！\r\n删除出错，请重新操作！";
            }
            return str;
        }
        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="nodeIndex">节点索引</param>
        public static string delNode(int nodeIndex)
        {
            string str = "";
            OleDbConnection TheConn = DbConnect.getConnection();
            OleDbCommand comm = new OleDbCommand();
            try
            {
                comm.Connection = TheConn;
                TheConn.Open();
                // Deletes the group row and the clients whose GroupID equals it in one
                // transaction; child groups and their clients are outside these statements.
                comm.Transaction = TheConn.BeginTransaction();
                //删表中数据
                string strsql = " delete from IXLETOR_GroupInfo where GID=" + nodeIndex.ToString() + " ";
                comm.CommandText = strsql;
                comm.ExecuteNonQuery();
                //删当前分组下的记录
                string sql = "delete from IXLETOR_ClientInfo where GroupID=" + nodeIndex.ToString() + " ";
                comm.CommandText = sql;
                comm.ExecuteNonQuery();
                comm.Transaction.Commit();
                TheConn.Close();
                str = "删除成功！";
            }
            catch (Exception)
            {
                // A failure rolls back both deletes and returns the error text; finally closes the
                // connection either way.
                if (comm.Transaction != null) comm.Transaction.Rollback();
                str = "系统异常！\r\n删除出错，请重新操作！";
            }
            finally
            {
                TheConn.Close();
            }
            return str;
        }

        /// <summary>
        /// GroupID
        /// </summary>
        public static int SelectGID(string strsql)
        {
            DataTable dt = DbConnect.gettable(strsql);
            // Returns the first column of the first row as an int; an empty result makes the row
            // lookup throw to the caller.
            int gid = Convert.ToInt32(dt.Rows[0][0].ToString());
            
            return gid;
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="nodeIndex">节点索引</param>
        public static string delNode2(int nodeIndex)
        {
            string str = "";
            OleDbConnection TheConn = DbConnect.getConnection();
            OleDbCommand comm = new OleDbCommand();
            try
            {
                comm.Connection = TheConn;
                TheConn.Open();
                // Only the group row is deleted; unlike delNode, its clients are kept.
                comm.Transaction = TheConn.BeginTransaction();
                //删表中数据
                string strsql = " delete from IXLETOR_GroupInfo where GID=" + nodeIndex.ToString() + " ";
                comm.CommandText = strsql;
                comm.ExecuteNonQuery();
                comm.Transaction.Commit();
                TheConn.Close();
                str = "删除成功！";
            }
            catch (Exception)
            {
                if (comm.Transaction != null) comm.Transaction.Rollback();
                str = "系统异常！\r\n删除出错，请重新操作！";
            }
            finally
            {
                TheConn.Close();
            }
            return str;
        }



        /// <summary>
        /// 重命名分组
        /// </summary>
        /// <param name="newName">分组名称</param>
        /// <param name="nodeId">分组ID</param>
        public static string reNameGroup(string newName, int nodeId)
        {
            string str = "";
            // Group 0 cannot be renamed.
            if (nodeId == 0)
            {
                str = "该组不能重命名！";
                return str;
            }
            try
            {
                //检查重命名的名字是否已经存在
                string str1 = "select * from IXLETOR_GroupInfo where GroupName='" + sqlText(newName) + "' ";
                // The check covers every group including this one, so renaming a group to its
                // current name is reported as already existing.
                if (DbConnect.checkExist(str1))
                {
                    str = "该分组已经存在，不能创建已经存在的分组！";
                    return str;
                }
                string str2 = "update IXLETOR_GroupInfo set GroupName='" + sqlText(newName) + "' where GID=" + nodeId + " ";
                DbConnect.updatedata(str2);
                str = "重命名成功！";
            }
            catch (System.Exception)
            {
                str = "系统异常！\r\n重命名出错，请重新操作！";
            }
            return str;
        }

        /// <summary>
        /// 重命名分组
        /// </summary>
        /// <param name="newName">分组名称</param>
        /// <param name="nodeId">分组ID</param>
        public static string reNameGroup2(string newName, int nodeId)
        {
            string str = "";
            if (nodeId == 0)
            {
                str = "该组不能重命名！";
                return str;
            }
            // Follows the same rules as reNameGroup, applied to IXLETOR_SmsGroup, whose key column
            // is PID.
            try
            {
                //检查重命名的名字是否已经存在
                string str1 = "select * from IXLETOR_SmsGroup where GroupName='" + sqlText(newName) + "' ";
                if (DbConnect.checkExist(str1))
                {
                    str = "该分组已经存在，不能创建已经存在的分组！";
                    return str;
                }
                string str2 = "update IXLETOR_SmsGroup set GroupName='" + sqlText(newName) + "' where PID=" + nodeId + " ";
                DbConnect.updatedata(str2);
                str = "重命名成功！";
            }
            catch (System.Exception)
            {
                str = "系统异常！\r\n重命名出错，请重新操作！";
            }
            return str;
        }
        /// <summary>
        /// 删除分组中记录
        /// </summary>
        public static void delGroupData(string gid)
        {
            //删当前分组下的记录
            string str1 = DbConnect.delData(" delete from IXLETOR_ClientInfo where GroupID= " + gid + "  ");
            ///根据删除条数做出判断提示
            if (str1 != "0")
            {
                // delData returns the affected count as text; "0", e.g. for a group with no
                // clients, is shown as a failure.
                PopupTip.tipOK("删除成功！");
            }
            else
            {
                PopupTip.tipError("删除失败，请重新操作！");
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string sqlText(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal, e.g. it's
            // becomes it''s; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
