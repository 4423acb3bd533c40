/*
 * Reads and writes message groups (IXLETOR_SmsGroup) and messages (IXLETOR_SmsLibrary) by building
 * SQL text, with quoted text values passed through EscapeSql. loadTree and loadDgv fill WinForms
 * controls. The three import methods read Excel sheets, a parsed text table or raw text lines, and
 * insert one message per row over a single opened connection that their finally blocks close. Most
 * methods report back through a status string, while Modifyms and delSMLibrary show popups. The
 * only shared state is intLoad, which loadTree sets.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    /// <summary>
    /// Static helpers for message groups (IXLETOR_SmsGroup) and messages (IXLETOR_SmsLibrary). Results go
    /// back as display text or are shown through PopupTip.
    /// </summary>
    class library
    {
        /// <summary>
        /// Static, so there is one value for every caller; in this class only loadTree writes it.
        /// </summary>
        public static int intLoad = 0; //判断TreeView刷新结果，0为刷新失败，-1为刷新成功

        /// <summary>
        /// 加载树状列表
        /// </summary>
        /// <param name="tv">TreeView组件</param>
        public static void loadTree(TreeView tv)
        {
            // Set to -1 only after Load has run, so it stays 0 if Load throws.
            intLoad = 0;
            // Ordering by PID ascending hands the groups to Load lowest id first.
            commonOperate.Load("select * from IXLETOR_SmsGroup order by PID asc  ", tv);
            intLoad = -1;
        }

        /// <summary>
        /// 加载短信列表
        /// </summary>
        /// <param name="dgv">DataGridView组件</param>
        /// <param name="tid">树状LIST所选分组id</param>
        public static void loadDgv(DataGridView dgv, string tid)
        {
            // tid goes into the SQL unquoted, so it must be the group id as plain digits. The
            // alias 短信内容 becomes the grid's column header.
            string sql = "SELECT LID,SmsContent as 短信内容 from IXLETOR_SmsLibrary where ParentId=" + tid + " ";
            dgv.DataSource = DbConnect.gettable(sql);
            // Column 0 is LID. It is hidden but stays in the row so that delSMLibrary can read
            // each message id from Cells[0].
            dgv.Columns[0].Visible = false;
            //修改DataGridView背景色为白色
            dgv.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            //设置选中列头居中对齐
            dgv.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始文本</param>
        /// <returns>可放入SQL字符串常量的文本</returns>
        private static string EscapeSql(string value)
        {
            // A null value becomes an empty string. Each quote is doubled, so it's becomes it''s,
            // which stays inside a '...' SQL literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 采用新方式批量导入Excel短信
        /// <summary>
        /// 采用新方式批量导入Excel短信
        /// </summary>
        /// <param name="filePath">要导入的Excel文件的路径</param>
        /// <param name="pid">所属分组的ID</param>
        /// <returns>提示字符串</returns>
        public static string ImportExcelSm(string filePath, string pid)
        {
            string result = "";
            string insertSql = "";

            // Each row of this table names one sheet in its TABLE_NAME column, and the loop below
            // reads that sheet.
            DataTable dataTbl = Note.getExcelSheet(filePath, "yes");

            //插入
            System.Data.OleDb.OleDbConnection cn = DbConnect.getConnection();
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            try
            {
                command.Connection = cn;
                // One open connection serves every insert. The finally block closes it whether the
                // loop finishes or throws.
                cn.Open();
              
                for (int i = 0; i < dataTbl.Rows.Count; i++)
                {
                    // Every sheet listed in dataTbl is read, not only the first.
                    DataTable dataTbl2 = Note.getExcelSheetData(filePath, "yes", dataTbl.Rows[i]["TABLE_NAME"].ToString());
                    for (int j = 0; j < dataTbl2.Rows.Count; j++)
                    {
                        // Only the first column of each sheet row is stored. pid is placed
                        // unquoted as a numeric ParentID.
                        insertSql = "insert into IXLETOR_SmsLibrary (SmsContent,ParentID) values('" + EscapeSql(dataTbl2.Rows[j][0].ToString()) + "'," + pid + ")";

                        command.CommandText = insertSql;
                        // No transaction wraps the loop, so rows inserted before an exception
                        // remain in the table while the caller gets the failure text.
                        command.ExecuteNonQuery();
                    }
                }
                result = "导入成功！";
            }
            catch (Exception e)
            {
                result = "系统异常！\r\n导入失败，请重新操作！";
                // The same message that goes back to the caller is logged together with the
                // exception.
                NoteImport.WriteErrLog(result, e);
            }
            finally
            {
                cn.Close();
            }
            return result;
        }
        #endregion

        #region 采用旧方式添加短信
        /// <summary>
        /// 采用旧方式批量导入TXT短信
        /// </summary>
        /// <param name="filePath">要导入的TXT文件的路径</param>
        /// <param name="pid">所属分组的ID</param>
        /// <returns>提示字符串</returns>
        public static string ImportTxtSm(string filePath, string pid)
        {
            string result = "";
            string insertSql = "";
            OleDbConnection cn = DbConnect.getConnection();
            OleDbCommand command = new OleDbCommand();
            try
            {
                command.Connection = cn;
                cn.Open();
                // Reading the file happens after cn.Open, so a read failure also falls into the
                // catch and the connection is still closed.
                DataTable dataTbl = DbConnect.getTxtData(filePath);
                for (int i = 0; i < dataTbl.Rows.Count; i++)
                {
                    // As in the Excel import, only column 0 of each parsed row is inserted.
                    insertSql = "insert into IXLETOR_SmsLibrary (SmsContent,ParentID) values('" + EscapeSql(dataTbl.Rows[i][0].ToString()) + "'," + pid + ")";
                    command.CommandText = insertSql;
                    command.ExecuteNonQuery();
                }
                result = "导入成功！";
            }
            catch (Exception e)
            {
                result = "系统异常！\r\n导入失败，请重新操作！";
                NoteImport.WriteErrLog(result, e);
            }
            finally
            {
                cn.Close();
            }
            return result;
        }
        #endregion

        #region 采用新方式批量导入txt短信
        /// <summary>
        /// 采用新方式批量导入TXT短信
        /// </summary>
        /// <param name="filePath">要导入的TXT文件的路径</param>
        /// <param name="pid">所属分组的ID</param>
        /// <returns>提示字符串</returns>
        public static string ImportTxtSm2(string filePath, string pid)
        {
            string result = "";
            string insertSql = "";
            OleDbConnection cn = DbConnect.getConnection();
            OleDbCommand command = new OleDbCommand();
            try
            {
                command.Connection = cn;
                cn.Open();
                // Encoding.Default is the system's default code page, so the file must be saved in
                // that encoding for the text to read correctly.
                using (System.IO.StreamReader objReader = new System.IO.StreamReader(filePath, System.Text.Encoding.Default))
                {
                    string sLine = "";
                    // Peek returns -1 at end of stream. Every line, empty ones included, becomes
                    // one message, and ReadLine drops the line break.
                    while (objReader.Peek() > -1)
                    {
                        sLine = objReader.ReadLine();
                        insertSql = "insert into IXLETOR_SmsLibrary (SmsContent,ParentID) values('" + EscapeSql(sLine) + "'," + pid + ")";
                        command.CommandText = insertSql;
                        command.ExecuteNonQuery();
                    }
                    // This is set only after every line has been inserted, so an exception partway
                    // leaves the failure text instead.
                    result = "导入成功！";
                }
            }
            catch (Exception e)
            {
                result = "系统异常！\r\n导入失败，请重新操作！";
                NoteImport.WriteErrLog(result, e);
            }
            finally
            {
                cn.Close();
            }
            return result;
        }
        #endregion

        /// <summary>
        /// 保存新添加的分组
        /// </summary>
        /// <param name="gName">分组名称</param>
        /// <param name="pid">父节点</param>
        /// <returns></returns>
        public static string AddGroup(string gName, string pid)
        {
            string result = ""; //保存返回值
            //检查是否存在重名的分组名称
            string check = "select * from IXLETOR_SmsGroup where GroupName='" + EscapeSql(gName) + "' ";
            // The duplicate check matches GroupName across all groups with no ParentID filter, so
            // two parents cannot each hold a child with the same name.
            if (DbConnect.checkExist(check))
            {
                result = "该分组已经存在!";
            }
            else
            {
                // The value -1 from the combo box means no parent. It is stored as 0, the root.
                if (pid == "-1") //添加时父节点setComboBox()传入值为—1,修改为父节点存为0。
                {
                    pid = "0";
                }
                // Here ParentID is written as a quoted string, unlike the unquoted numeric pid in
                // the message inserts.
                string sqlStr = "insert into IXLETOR_SmsGroup(GroupName,ParentID) " + "values('" + EscapeSql(gName) + "','" + EscapeSql(pid) + "') ";
                try
                {
                    DbConnect.insertRow(sqlStr);
                    result = "添加成功！";
                }
                catch (Exception)
                {
                    // The exception is dropped without being logged, unlike in the import methods.
                    result = "系统异常！\r\n添加失败，请重新操作！";
                }
            }
            return result;
        }

        /// <summary>
        /// 删除构选分组
        /// </summary>
        /// <param name="pid">id</param>
        /// <returns></returns>
        public static string DelGroup(string pid)
        {
            string result = "";  //保存返回值
            // Only the group whose PID equals pid is deleted. Groups whose ParentID is pid are not
            // touched by these statements.
            string sqlStr = "delete from IXLETOR_SmsGroup where PID=" + pid + " ";
            string sqlStr2 = "delete from IXLETOR_SmsLibrary where ParentID=" + pid + " ";
            try
            {
                DbConnect.delData(sqlStr);
                // This runs after the group row is gone. If it throws, the group stays deleted,
                // its messages remain, and the caller sees the failure text.
                DbConnect.delData(sqlStr2);//同时删除短信库里该分组下的短信

                result = "删除成功！";
            }
            catch (Exception)
            {
                result = "系统异常！\r\n删除失败，请重新操作！";
            }
            return result;
        }

        /// <summary>
        /// 修改信息时更新数据库
        /// </summary>
        /// <param name="lid">DataGridView隐藏列的id</param>
        /// <param name="ms">DataGridView所选的短信</param>
        public static void Modifyms(string lid, string ms)
        {
            string sqlstr = "update IXLETOR_SmsLibrary set SmsContent='" + EscapeSql(ms) + "' where LID=" + lid + " ";
            try
            {
                string res = DbConnect.updatedata(sqlstr);
                // Only the exact string "1" counts as success. Any other value shows the failure
                // popup.
                if (res != "1")
                    PopupTip.tipError("修改失败！");
                else
                    PopupTip.tipOK("修改成功！");
            }
            catch (Exception)
            {
                // Exceptions are reported as a popup, not rethrown, so callers get no return value
                // either way.
                PopupTip.tipError("系统异常！\r\n添加失败，请重新操作！");
            }
        }

        /// <summary>
        /// 添加短信时保存数据
        /// </summary>
        /// <param name="content">短信内容</param>
        /// <param name="lid">树状列表所选分组id</param>
        /// <returns></returns>
        public static string AddData(string content, string pid)
        {
            string result = "";   //保存返回值
            string sqlstr = "insert into IXLETOR_SmsLibrary (SmsContent,ParentID) values('" + EscapeSql(content) + "'," + pid + ")";
            int affectedRows;
            try
            {
                affectedRows = DbConnect.insertRow(sqlstr);
                // Zero affected rows without an exception gives the plain failure text instead of
                // the system error text.
                if (affectedRows > 0)
                    result = "添加成功！";
                else
                    result = "添加失败! ";
            }
            catch (Exception)
            {
                result = "系统异常！\r\n添加失败，请重新操作！";
            }
            return result;
        }

        /// <summary>
        /// 删除某条记录
        /// </summary>
        /// <param name="dgv">DataGridView组件</param>
        public static void delSMLibrary(DataGridView dgv)
        {
            string result;
            DataGridViewSelectedRowCollection collection = dgv.SelectedRows;//获取DataGridView所有选中行
            int intNum = 0;//用于记录DataGridView已选择的行数
            string sqlLIDS = "";
            // With no rows selected, nothing is deleted and no popup is shown.
            if (collection.Count > 0)
            {
                try
                {
                    // The hidden LID column values are joined with commas. For example, selected
                    // rows with LIDs 5, 9 and 12 give "5,9,12", and the statement becomes where
                    // LID in (5,9,12).
                    sqlLIDS = collection[0].Cells[0].Value.ToString();
                    if (collection.Count > 1)
                    {
                        for (int i = 1; i < collection.Count; i++)
                        {
                            sqlLIDS += "," + collection[i].Cells[0].Value.ToString();
                        }
                    }
                    string sqlstr = "delete from  IXLETOR_SmsLibrary where LID in (" + sqlLIDS + ") ";
                    // delData returns text that is parsed as the deleted-row count. Non-numeric
                    // text throws a FormatException, which the catch shows along with its message.
                    intNum = int.Parse(DbConnect.delData(sqlstr));
                    result = "删除成功！删除" + intNum.ToString() + "条记录！";
                    PopupTip.tipOK(result);
                }
                catch (Exception e1)
                {
                    // The exception's Message is appended so the popup shows the underlying cause.
                    result = "系统异常！\r\n删除出错，请重新操作！\r\n错误原因：" + e1.Message;
                    PopupTip.tipError(result);
                }
            }
        }

    }
}
