/*
 * Holds the FormJXT handlers for the multimedia message boxes: paging the message grid, previewing
 * and exporting a stored message by unpacking it into folders, and opening MultiMs to send or
 * resend. It also copies customer records into another group and moves group nodes in treeViewNote
 * by drag and drop, rewriting the group tables. State is shared through form fields (currentPage,
 * pageNums, BoxName, strBoxName) and through static MultiMs fields that are set before its dialog
 * opens. Every send path first refuses when JLogin.intChb is -1, and after the dialog closes it
 * refreshes the balance label through pulic.getBalance.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using EVVIZO.Business;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    partial class FormJXT
    {
        /// <summary>
        /// All four text boxes route KeyPress through pulic.AlltoHalf, so they share the same key
        /// handling.
        /// </summary>
        private void txtCustomFind_KeyPress(object sender, KeyPressEventArgs e)//查询
        {
            DALFactory.pulic.AlltoHalf(e);
        }

        private void txbFcskey_KeyPress(object sender, KeyPressEventArgs e)//复制群
        {
            DALFactory.pulic.AlltoHalf(e);
        }

        private void txbKey_KeyPress(object sender, KeyPressEventArgs e)//查询
        {
            DALFactory.pulic.AlltoHalf(e);
        }

        private void txbSMDetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            DALFactory.pulic.AlltoHalf(e);
        }

        private void btnSMPagePre_Click(object sender, EventArgs e)
        {
            smpage(-1, false);
        }

        private void btnSmPageNext_Click(object sender, EventArgs e)
        {
            smpage(1, false);
        }

        private void btnSmPageJump_Click(object sender, EventArgs e)
        {
            // The jump target is absolute, unlike the Prev and Next buttons, which pass a relative
            // step of -1 or +1.
            int current = int.Parse(numericUpDownPage.Value.ToString());
            smpage(current, true);
        }
        /// <summary>
        /// When jump is true, current is the page itself; otherwise it is an offset. Pressing Prev
        /// on page 1 gives page 0: a tip is shown and the page is reset to 1 without reloading the
        /// grid. An out-of-range page above pageNums is likewise only clamped. A real load happens
        /// only when a box is selected, and loadMMDataPage's return value becomes the stored page.
        /// </summary>
        private void smpage(int current, bool jump)
        {
            if (jump)
                currentPage = current;
            else
                currentPage += current;

            if (currentPage == 0)
            {
                DALFactory.PopupTip.tipOK("当前已经是第一页！");
                currentPage = 1;
            }
            else if (currentPage > pageNums)
            {
                DALFactory.PopupTip.tipOK("当前已经是最后一页！");
                currentPage = pageNums;
            }
            else if (BoxName != null && BoxName != "")
            {
                currentPage = DALFactory.SMBox.loadMMDataPage(BoxName, dataGridViewMessage2, lblSmPageInfo, numericUpDownPage, currentPage);
                // After the reload the context menu is rebound and the detail text cleared, since
                // the old selection no longer exists.
                DALFactory.FormMain.setCMS(dataGridViewMessage2, contextMenuStripSendM);
                txbSMDetail.Text = "";
            }
        }

        private void menuItem8_Click(object sender, EventArgs e)
        {
            //数据库升级
            string tempString = DALFactory.dbUpgrade.searchKey("微宏捷信通(彩信版)");
            // searchKey's result is used as a folder prefix for the database file name. checkDB's
            // answer is either a question that ends with "?" or a plain message.
            string tempData = DALFactory.dbUpgrade.checkDB(tempString + "JieXinTongMMS.mdb");
            if (tempData.EndsWith("?"))
            {
                // Migration runs only after the user confirms the question. The note tree is then
                // reloaded so it shows the migrated groups.
                if (DALFactory.PopupTip.tipInformation(tempData))
                {
                    DALFactory.dbUpgrade.DBMigrate(tempString + "JieXinTongMMS.mdb", DALFactory.DbConnect.getConnection());
                    DALFactory.fMNote.Load(treeViewNote);
                }
            }
            else
            {
                DALFactory.PopupTip.tipOK(tempData);
            }
        }
        private void menuItem9_Click(object sender, EventArgs e)
        {

        }

        private void dataGridViewMessage_DoubleClick(object sender, EventArgs e)
        {
            // MsgOrPre is set before the selection check, so it changes even when nothing is
            // previewed.
            MsgOrPre = 1;
            if (dataGridViewMessage2.SelectedRows.Count == 1)
            {
                try
                {
                    // The row is taken from the current cell, not from SelectedRows, though the
                    // guard above ensures exactly one row is selected.
                    string vtsSms = dataGridViewMessage2.Rows[dataGridViewMessage2.CurrentCell.RowIndex].Cells["ViceTableSign"].Value.ToString();

                    string boxName = BoxName;

                    string strOldPath = Application.StartupPath + "\\Zip文件";

                    // Both working folders share a timestamp so that one preview's zip and unzip
                    // folders pair up. Only the unzip folder and the zip root are created here.
                    string strOldPathPre = Application.StartupPath + "\\Zip文件\\" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + "-" + DateTime.Now.Minute + "-" + DateTime.Now.Second;
                    string strNewPathPre = Application.StartupPath + "\\UnZip文件\\" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + "-" + DateTime.Now.Minute + "-" + DateTime.Now.Second; //最终解压的路径 
                    DirectoryInfo TheFolder = new DirectoryInfo(strOldPath);//指定要复制文件的文件夹路径;
                    if (!TheFolder.Exists)
                    {
                        TheFolder.Create();
                    }
                    DirectoryInfo newTheFolder = new DirectoryInfo(strNewPathPre);//指定要复制文件的文件夹路径;
                    if (!newTheFolder.Exists)
                    {
                        newTheFolder.Create();
                    }

                    //发件箱和失败箱 彩信预览
                    if (dataGridViewMessage2.Columns[5].Name == "信箱")
                    {
                        string strInboxName = dataGridViewMessage2.Rows[dataGridViewMessage2.CurrentCell.RowIndex].Cells["信箱"].Value.ToString();
                        if (strInboxName != "" && strInboxName.Trim() == "失败箱")
                        {
                            boxName = Constant.MMFAIL;
                        }
                        else if (strInboxName != "" && strInboxName.Trim() == "草稿箱")
                        {
                            boxName = Constant.MMDRAFT;
                        }
                        else if (strInboxName != "" && strInboxName.Trim() == "已发送")
                        {
                            boxName = Constant.MMSent;
                        }
                        else if (strInboxName != "" && strInboxName.Trim() == "发信箱")
                        {
                            boxName = Constant.MMOUT;
                        }
                    }

                    //解压彩信存到临时文件

                    DALFactory.MMSIndetail.loadTel(vtsSms, boxName, strOldPathPre, strNewPathPre);
                    string smilPath = ListFiles(strNewPathPre);
                    MultiMs.strSmilPath = smilPath;
                    MultiMs.strFilePath = strNewPathPre + "\\";
                    MultimsPreview form = new MultimsPreview();
                    form.ShowDialog();
                }
                catch (Exception ex)
                {
                    // Errors are only written to the error log, so a failed preview shows nothing
                    // to the user.
                    string temString = "双击短信箱消息事件异常！";
                    DALFactory.NoteImport.WriteErrLog(temString, ex);
                }
            }
        }






        /// <summary>
        /// 查找目录中的smil文件
        /// </summary>
        /// <param name="info">目录路径</param>
        /// <returns></returns>
        public static string ListFiles(string info)
        {
            string[] fileinfo = Directory.GetFileSystemEntries(info); //返回目录中所有文件和子目录 
            string dataFilePath = "";
            foreach (string file in fileinfo)//遍历所有的文件和目录  
            {
                string extName = Path.GetExtension(file);
                if (extName == ".smil")
                {
                    dataFilePath = file;
                }
            }
            return dataFilePath;
        }
        private void 发送彩信ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (JLogin.intChb == -1)
            {
                DALFactory.PopupTip.tipOK("脱机状态下不能发送彩信！");
                return;
            }
            TreeNode siblingNode = treeViewNote.SelectedNode;
            // The selected group node's Tag is passed to SendGroupSM, and its result becomes the
            // recipient table MultiMs reads.
            groupName = siblingNode.Tag.ToString();

            MultiMs form = new MultiMs();
            MultiMs.BirthDt = DALFactory.FormMain.SendGroupSM(groupName);
            form.ShowDialog();
            accountBalance = DALFactory.pulic.getBalance(lblbalance);
        }

        private void 导出此条短信ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string strFileName = "彩信导出" + DateTime.Now.ToShortDateString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();

            // The chosen save path is used as a new directory, not as a file, and everything
            // exported goes inside it.
            this.saveFileDialogSMBox.FileName = DateTime.Now.ToShortDateString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
            if (saveFileDialogSMBox.ShowDialog() == DialogResult.OK)
            {

                Directory.CreateDirectory(saveFileDialogSMBox.FileName);

                string tempTitle = dataGridViewMessage2.Rows[dataGridViewMessage2.CurrentCell.RowIndex].Cells["彩信标题"].Value.ToString().TrimEnd();
                string vtsSms = dataGridViewMessage2.Rows[dataGridViewMessage2.CurrentCell.RowIndex].Cells["ViceTableSign"].Value.ToString();
                string boxName = BoxName;
                string strOldPath = saveFileDialogSMBox.FileName + "\\Zip文件";
                string strNewPath = saveFileDialogSMBox.FileName + "\\彩信详细文件";
                string strNewPathPre = saveFileDialogSMBox.FileName + "\\Zip文件\\" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + "-" + DateTime.Now.Minute + "-" + DateTime.Now.Second;
                string strNewPathDetail = saveFileDialogSMBox.FileName + "\\彩信详细文件\\" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + "-" + DateTime.Now.Minute + "-" + DateTime.Now.Second; //最终解压的路径

                DirectoryInfo TheFolder = new DirectoryInfo(strOldPath);//指定要复制文件的文件夹路径;
                if (!TheFolder.Exists)
                {
                    TheFolder.Create();
                }

                DirectoryInfo newTheFolder = new DirectoryInfo(strNewPath);//指定要复制文件的文件夹路径;
                if (!newTheFolder.Exists)
                {
                    newTheFolder.Create();
                }

                //解压彩信存到临时文件
                DALFactory.MMSIndetail.loadTel(vtsSms, boxName, strNewPathPre, strNewPathDetail);

                string smilPath = ListFiles(strNewPathDetail);

                DirectoryInfo importPath = new DirectoryInfo(saveFileDialogSMBox.FileName + "\\Zip文件");

                if (importPath.Exists)
                {

                    DALFactory.MultiMs.DeleteFolder(saveFileDialogSMBox.FileName + "\\Zip文件");
                }

                // This uses the form's BoxName as it stands, with no per-row box mapping like the
                // one in the preview handler.
                DALFactory.NoteBox.ImportPerMM(dataGridViewMessage2.Rows[dataGridViewMessage2.CurrentCell.RowIndex].Cells["ViceTableSign"].Value.ToString(), saveFileDialogSMBox.FileName, BoxName, strNewPathDetail);

            }
        }

        private void notifyIconJXT_DoubleClick(object sender, EventArgs e)
        {
            // The window is restored before Show so that it reappears at normal size from the
            // tray.
            this.WindowState = FormWindowState.Normal;
            Business.progressOnly.activeSelf();
            this.Show();
        }

        private void dataGridViewNote_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking Delete as handled stops the grid from removing rows on its own; both grids
            // do this.
            if (e.KeyData == Keys.Delete)
                e.Handled = true;
        }

        private void dataGridViewMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
                e.Handled = true;
        }

        private void 按时间导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectTime se = new SelectTime();
            se.ShowDialog();
        }

        #region 复制客户资料
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            System.Collections.ArrayList list2 = new System.Collections.ArrayList();
            System.Collections.ArrayList list3 = new System.Collections.ArrayList();
            string cName = "";       //客户名称
            string sex = "";        //性别
            string birthday = "";        //生日
            string idCardNo = "";     //身份证号
            string HPn = "";     //手机
            string TPh = "";     //家里/公司电话
            string StrQQ = "";      //QQ
            string StrMSN = "";        //MSN
            string email = "";        //电子邮件
            string remark = "";        //备注
            string ClientAddress = "";     //客户地址
            string Tscorp = "";     //公司名称
            string CorpDept = "";        //部门
            string StrZw = "";       //职务
            string CorpPhone = "";     //公司电话
            string CorpFax = "";        //传真
            string CorpEmail = "";        //邮箱
            string CorpWeb = "";        //网址
            string CorpAddress = "";        //公司地址
            string CorpPostal = "";        //公司邮编
            // The combo item text is the target group's name. It is matched against column 1 of
            // IXLETOR_GroupInfo, and column 0 of the matching row supplies gid, which stays -1
            // when no name matches.
            string TscmbGroup = toolStripComboBox1.Items[toolStripComboBox1.SelectedIndex].ToString();
            int gid = -1;                   // 分组;
            int selectedCount = 0;
            int copiedCount = 0;
            string cid2 = "";
            string sql9 = "select * from IXLETOR_GroupInfo ";
            System.Data.DataTable dt = DALFactory.DbConnect.gettable(sql9);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][1].ToString() == TscmbGroup)
                {
                    gid = Convert.ToInt32(dt.Rows[i][0]);
                }
            }

            if (dataGridViewNote.CurrentCell != null)
            {
                // Each selected row's first cell holds a CID. Rows 5 and 9 build cid2 as "5,9,",
                // trimmed later to IN (5,9). datagridviewCid keeps the last CID read, which the
                // single-row query uses.
                selectedCount = dataGridViewNote.SelectedRows.Count;
                for (int i = 0; i < selectedCount; i++)
                {
                    int rowIndex = dataGridViewNote.SelectedRows[i].Index;
                    datagridviewCid = dataGridViewNote[0, rowIndex].Value.ToString();
                    cid2 = cid2 + datagridviewCid + ",";

                }
            }
            string sql10 = "";
            if (selectedCount == 1)
            {
                sql10 = "select * from IXLETOR_ClientInfo where CID=" + datagridviewCid;
            }
            else if (selectedCount > 1)
            {
                sql10 = "select * from IXLETOR_ClientInfo where CID in (" + cid2.TrimEnd(',') + ")";
            }
            System.Data.DataTable dt2 = DALFactory.DbConnect.gettable(sql10);
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                cName = dt2.Rows[i]["ClientName"].ToString();
                sex = dt2.Rows[i]["Sex"].ToString();
                birthday = Convert.IsDBNull(dt2.Rows[i]["Birthday"]) ? birthday : dt2.Rows[i]["Birthday"].ToString();
                idCardNo = dt2.Rows[i]["ClientNationID"].ToString();
                HPn = dt2.Rows[i]["MobilePhone"].ToString();
                TPh = dt2.Rows[i]["TelPhone"].ToString();
                StrQQ = dt2.Rows[i]["ClientQQ"].ToString();
                StrMSN = dt2.Rows[i]["ClientMSN"].ToString();
                email = dt2.Rows[i]["ClientEmail"].ToString();
                remark = dt2.Rows[i]["Remark"].ToString();
                ClientAddress = dt2.Rows[i]["ClientAddress"].ToString();
                Tscorp = dt2.Rows[i]["CompanyName"].ToString();
                CorpDept = dt2.Rows[i]["ClientDept"].ToString();
                StrZw = dt2.Rows[i]["ClientDuty"].ToString();
                CorpPhone = dt2.Rows[i]["CompanyPhone"].ToString();
                CorpFax = dt2.Rows[i]["CompanyFax"].ToString();
                CorpEmail = dt2.Rows[i]["CompanyEmail"].ToString();
                CorpWeb = dt2.Rows[i]["CompanyWeb"].ToString();
                CorpAddress = dt2.Rows[i]["CompanyAddress"].ToString();
                CorpPostal = dt2.Rows[i]["CompanyPostalCode"].ToString();
                // Labels and values are appended in step, so list[i] names list2[i]. getField
                // turns the labels into column names, and the INSERT pairs them by index with the
                // values.
                list.Add("姓名");
                list2.Add(cName);
                list.Add("身份证号");
                list2.Add(idCardNo);
                list.Add("手机号码");
                list2.Add(HPn);
                list.Add("QQ号码");
                list2.Add(StrQQ);
                list.Add("分组");
                list2.Add(gid);
                list.Add("家庭地址");
                list2.Add(ClientAddress);
                list.Add("公司名称");
                list2.Add(Tscorp);
                list.Add("部门");
                list2.Add(CorpDept);
                list.Add("职务");
                list2.Add(StrZw);
                list.Add("公司电话");
                list2.Add(CorpPhone);
                list.Add("公司地址");
                list2.Add(CorpAddress);
                list.Add("备注");
                list2.Add(remark);
                list.Add("性别");
                list2.Add(sex);
                list.Add("出生日期");
                list2.Add(birthday);
                list.Add("私人电话");
                list2.Add(TPh);
                list.Add("私人MSN");
                list2.Add(StrMSN);
                list.Add("电子邮箱");
                list2.Add(email);
                list.Add("公司传真");
                list2.Add(CorpFax);
                list.Add("公司邮箱");
                list2.Add(CorpEmail);
                list.Add("公司网址");
                list2.Add(CorpWeb);
                list.Add("公司邮编");
                list2.Add(CorpPostal);

                System.Collections.ArrayList columnNames = DALFactory.Custom.getField(list);
                int count = columnNames.Count;

                string sql11 = "insert into IXLETOR_ClientInfo (" + columnNames[0].ToString();

                for (int index = 1; index < count; index++)
                {
                    sql11 = sql11 + "," + columnNames[index].ToString();
                }

                // Each value goes through ToDBC and has its single quotes doubled. The finished
                // statement is passed through ToDBC once more.
                sql11 = sql11 + ") values('" + DALFactory.pulic.ToDBC(list2[0].ToString()).Replace("'", "''");

                for (int index = 1; index < count; index++)
                {
                    sql11 = sql11 + "','" + DALFactory.pulic.ToDBC(list2[index].ToString()).Replace("'", "''");
                }

                sql11 += "')";
                sql11 = DALFactory.pulic.ToDBC(sql11);
                list3.Add(sql11);
                // copiedCount counts rows found in the database, not rows actually inserted. So
                // the reported failures are selected rows with no matching record.
                copiedCount++;
                // The label and value lists are rebuilt for every client so the statements do not
                // build up each other's columns.
                list = new System.Collections.ArrayList();
                list2 = new System.Collections.ArrayList();

            }
            string[] sql = (string[])list3.ToArray(typeof(string));
            // All the INSERTs are sent together in one insertRowlibrary2 call after the loop.
            DALFactory.DbConnect.insertRowlibrary2(sql);

            DALFactory.PopupTip.tipOK("复制成功" + copiedCount + "条，失败" + (selectedCount - copiedCount) + "条！");
            contextMenuStripdgvNote.Hide();
            // The items are cleared after use; the DropDown handler reloads them through loadTscb
            // each time the list opens.
            toolStripComboBox1.Items.Clear();
        }

        private void toolStripComboBox1_DropDown(object sender, EventArgs e)
        {
            toolStripComboBox1.Items.Clear();
            DALFactory.Custom.loadTscb(toolStripComboBox1);
        }
        #endregion
        #region 拖拽节点
        private void treeViewNote_DragDrop(object sender, DragEventArgs e)
        {
            // Only leaf groups may move, and a Tag of -1 marks the default node, which stays in
            // place. Dropping on nothing, or on the node's current parent, does nothing.
            TreeNode TnSender = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

            //阻止子节点拖拽
            if (TnSender.Nodes.Count > 0)
            {
                DALFactory.PopupTip.tipOK("请先移动其子节点！");
                return;
            }

            System.Drawing.Point TargetPoint = ((TreeView)(sender)).PointToClient(new System.Drawing.Point(e.X, e.Y));

            TreeNode TnTarget = treeViewNote.GetNodeAt(TargetPoint);

            //阻止拖拽为默认节点
            if (Convert.ToInt32(TnSender.Tag.ToString()) == -1)
            {
                DALFactory.PopupTip.tipOK("该节点不能够移动至其他位置！");
                return;
            }

            //阻止拖拽到兄弟下面（存在问题）
            if (TnTarget == null || TnSender.Parent == TnTarget)
            {
                return;
            }
            TreeNode newNode = (TreeNode)TnSender.Clone();
            string strInsert;
            int gid;
            string strSelect;
            string strUpdateClient;
            if (MessageBox.Show("您确定要将【" + TnSender.Text + "】移动到【" + TnTarget.Text + "】目录下吗？", "移动目录", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Nodes are compared by display text, so a node dropped onto any node with the same
            // name is refused.
            if (TnSender.Text == TnTarget.Text)
            {
                DALFactory.PopupTip.tipOK("操作有误，请重新操作！");
            }
            else
            {

                // A move is done as insert-then-delete. The cloned node is added under the target,
                // and a new group row is inserted whose parent is 0 when the target is the default
                // node and the target's Tag otherwise.
                TnTarget.Nodes.Insert(TnTarget.Nodes.Count, newNode);//插入成功
                if (Convert.ToInt32(TnTarget.Tag) == -1)
                {
                    strInsert = "insert into IXLETOR_GroupInfo (GroupName,ParentID)values('" + newNode.Text.Replace("'", "''") + "','" + 0 + "')";
                }
                else
                {
                    strInsert = "insert into IXLETOR_GroupInfo (GroupName,ParentID)values('" + newNode.Text.Replace("'", "''") + "','" + TnTarget.Tag + "')";
                }
                try
                {
                    DALFactory.DbConnect.insertRow(strInsert);
                }
                catch (Exception)
                {
                    DALFactory.PopupTip.tipOK("系统异常，请重新操作！");
                    // If the INSERT fails, the clone is removed again so the tree matches the
                    // database.
                    newNode.Remove();
                    return;
                }
                treeViewNote.SelectedNode = newNode;

                TnTarget.Expand();//插入成功
                // Order matters from here. The old node and its group row go first, then the new
                // GID is looked up by name and parent, clients move from the old GID to the new
                // one, and the tree is reloaded from IXLETOR_GroupInfo.
                TnSender.Remove();
                DALFactory.fMNote.delNode2(Convert.ToInt32(TnSender.Tag));
                strSelect = "select GID from IXLETOR_GroupInfo where GroupName= '" + newNode.Text.Replace("'", "''") + "' and ParentID= " + (Convert.ToInt32(TnTarget.Tag) == -1 ? 0 : TnTarget.Tag) + "";
                gid = DALFactory.fMNote.SelectGID(strSelect);
                strUpdateClient = "Update IXLETOR_ClientInfo set GroupID = " + gid + " where GroupID=" + TnSender.Tag + "";
                DALFactory.DbConnect.updatedata(strUpdateClient);
                DALFactory.commonOperate.Load("select * from IXLETOR_GroupInfo order by GID asc ", treeViewNote);
            }
        }

        private void treeViewNote_DragEnter(object sender, DragEventArgs e)
        {
            // Any item dragged over the tree is offered as a move.
            e.Effect = DragDropEffects.Move;
        }

        private void treeViewNote_ItemDrag(object sender, ItemDragEventArgs e)
        {
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }
        #endregion

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void menuItem16_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ModifyList.txt"));
        }
        private void timerRoll_Tick(object sender, EventArgs e)
        {
            // The label slides 4 pixels left per tick. Once its right edge passes 0 it restarts at
            // panel2's right edge, so with a 500-pixel panel it reappears at Left 500.
            labelRoll.Left -= 4;
            if (labelRoll.Right < 0)
            {
                labelRoll.Left = panel2.Width;
            }
        }
        private void labelRoll_Click(object sender, EventArgs e)
        {
            ChannelDescription formDs = new ChannelDescription();
            formDs.ShowDialog();
        }
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            webBrowser1.Refresh();
        }

        private void 发送彩信ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (JLogin.intChb == -1)
            {
                DALFactory.PopupTip.tipOK("脱机状态下不能发送彩信！");
                return;
            }
            MultiMs form = new MultiMs();
            DataTable dt1 = new DataTable();
            try
            {
                // Failures in either step are shown but do not stop the dialog. If reading the
                // selection fails, an empty table is passed to fileterRepeat.
                dt1 = DALFactory.FormMain.getSelectCustom(dataGridViewNote);
            }
            catch (Exception ex)
            {
                DALFactory.PopupTip.tipError(ex.Message);

            }
            try
            {
                MultiMs.BirthDt = DALFactory.FormMain.fileterRepeat(dt1);
            }
            catch (Exception ex)
            {
                DALFactory.PopupTip.tipError(ex.Message);
            }
            form.ShowDialog();
            accountBalance = DALFactory.pulic.getBalance(lblbalance);
            form = null;
        }

        private void 多分组发送彩信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (JLogin.intChb == -1)
            {
                DALFactory.PopupTip.tipOK("脱机状态下不能发送彩信！");
                return;
            }
            MultiGroup mg = new MultiGroup();
            mg.label1.Text = "选择要发送彩信的分组：";
            if (mg.ShowDialog() == DialogResult.OK)
            {
                string[] str = mg.checkStr;
                // checkStr is cleared after use, and BirthDt is reset once the send dialog closes,
                // so later sends do not reuse this group list.
                mg.checkStr = null;

                MultiMs form = new MultiMs();
                MultiMs.BirthDt = DALFactory.FormMain.GroupSM(str);
                form.ShowDialog();
                accountBalance = DALFactory.pulic.getBalance(lblbalance);
                MultiMs.BirthDt = null;
            }
        }

        /// <summary>
        /// 再次发送彩信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 发送信息ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (DALFactory.PopupTip.tipInformation("是否再次发送该条彩信，请确认？"))
            {
                // tranAtTime is cleared first so a schedule from an earlier resend is not carried
                // over. The offline check comes only after the user confirms.
                tranAtTime = "";
                if (JLogin.intChb == -1)
                {
                    DALFactory.PopupTip.tipOK("脱机状态下不能发送短信！");
                    return;
                }
                try
                {
                    int index = dataGridViewMessage2.CurrentRow.Index;
                    int tScount = Convert.ToInt32(dataGridViewMessage2.Rows[index].Cells["条数"].Value);
                    string receiverMobileNo = dataGridViewMessage2.Rows[index].Cells["手机号码"].Value.ToString();
                    // The 未添加号码 placeholder marks a stored message with no recipient number, so it
                    // is refused before the balance is checked.
                    if (receiverMobileNo.Trim() == "未添加号码")
                    {
                        DALFactory.PopupTip.tipOK("该条信息没有添加手机号码，不能直接发送！");
                        return;
                    }
                    if (!DALFactory.MultiMs.balanceOK(tScount))
                    {
                        return;
                    }
                    vtsMMS = dataGridViewMessage2.Rows[index].Cells["ViceTableSign"].Value.ToString();
                    MMStitle = dataGridViewMessage2.Rows[index].Cells["彩信标题"].Value.ToString();
                    tranTel = dataGridViewMessage2.Rows[index].Cells["手机号码"].Value.ToString();
                    // A schedule is kept only when the 定时时间 cell holds a valid date. It is
                    // reformatted as a 14-digit yyyyMMddHHmmss string.
                    if (DALFactory.commonOperate.IsValueDate(dataGridViewMessage2.Rows[index].Cells["定时时间"].Value.ToString()))
                        tranAtTime = Convert.ToDateTime(dataGridViewMessage2.Rows[index].Cells["定时时间"].Value).ToString("yyyyMMddHHmmss");
                    // The message body is read as bytes from strBoxName's table by ViceTableSign,
                    // with single quotes doubled in the key.
                    string strSql = " SELECT SmsContent from " + strBoxName + " where ViceTableSign='" + vtsMMS.Replace("'", "''") + "'";
                    byte[] myByte = DALFactory.MMSIndetail.getByte(strSql);
                    // A message whose 条数 is above 1 goes through sendManyMM; otherwise it goes
                    // through sendPerMM. Either way the grid reloads only on success.
                    if (Convert.ToInt32(dataGridViewMessage2.Rows[index].Cells["条数"].Value.ToString()) > 1)
                    {
                        if (DALFactory.sendMs.sendManyMM(MMStitle, tranTel, myByte, tranAtTime, strBoxName, vtsMMS))
                        {
                            DALFactory.PopupTip.tipOK("发送成功！");
                            DALFactory.SMBox.loadMMData(BoxName, dataGridViewMessage2, lblSmPageInfo, numericUpDownPage);
                            DALFactory.FormMain.setCMS(dataGridViewMessage2, contextMenuStripSendM);
                        }
                        else
                        {
                            DALFactory.PopupTip.tipOK("发送失败！");
                        }
                    }
                    else
                    {
                        if (DALFactory.FormMain.sendPerMM(MMStitle, tranTel, myByte, tranAtTime, strBoxName, vtsMMS))
                        {
                            DALFactory.PopupTip.tipOK("发送成功！");
                            DALFactory.SMBox.loadMMData(BoxName, dataGridViewMessage2, lblSmPageInfo, numericUpDownPage);
                            DALFactory.FormMain.setCMS(dataGridViewMessage2, contextMenuStripSendM);
                        }
                        else
                        {
                            DALFactory.PopupTip.tipOK("发送失败！");
                        }

                    }
                    // The balance and the box tree are refreshed whether the send succeeded or
                    // failed.
                    accountBalance = DALFactory.pulic.getBalance(lblbalance);

                    DALFactory.SMBox.loadMmTree(treeViewMessage2, imageListSM, cmbRegion2);
                }
                catch (Exception ex)
                {
                    DALFactory.PopupTip.tipOK("发送失败！\r\n失败信息：" + ex.Message);
                }
            }
        }

        private void dataGridViewMessage_SelectionChanged(object sender, EventArgs e)
        {
            // Resend, export and forward all act on the current row only, so they are disabled
            // while more than one row is selected.
            if (dataGridViewMessage2.SelectedRows.Count > 1)
            {
                this.发送信息ToolStripMenuItem2.Enabled = false;
                this.导出此条短信ToolStripMenuItem.Enabled = false;
                this.转发ToolStripMenuItem.Enabled = false;
            }
            else
            {
                this.发送信息ToolStripMenuItem2.Enabled = true;
                this.导出此条短信ToolStripMenuItem.Enabled = true;
                this.转发ToolStripMenuItem.Enabled = true;
            }
        }

        private void btnSendMs_Click(object sender, EventArgs e)
        {
            // After the send dialog closes, the balance, box tree, date pickers and grid menu are
            // refreshed. Any exception is logged, not shown. menuItem6 follows the same flow.
            try
            {
                if (JLogin.intChb == -1)
                {
                    DALFactory.PopupTip.tipOK("脱机状态下不能发送彩信！");
                    return;
                }
                MultiMs form = new MultiMs();
                form.ShowDialog();
                accountBalance = DALFactory.pulic.getBalance(lblbalance);
                DALFactory.SMBox.loadMmTree(treeViewMessage2, imageListSM, cmbRegion2);
                DALFactory.FormMain.skinDtp(dtpSMBegin, dtpSMEnd);
                DALFactory.FormMain.setCMS(dataGridViewMessage2, contextMenuStripSendM);
            }
            catch (Exception ex)
            {
                DALFactory.NoteImport.WriteErrLog("发送彩信事件异常", ex);
            }
        }

        private void menuItem6_Click(object sender, EventArgs e)
        {
            try
            {
                if (JLogin.intChb == -1)
                {
                    DALFactory.PopupTip.tipOK("脱机状态下不能发送彩信！");
                    return;
                }
                MultiMs form = new MultiMs();
                form.ShowDialog();
                accountBalance = DALFactory.pulic.getBalance(lblbalance);
                DALFactory.SMBox.loadMmTree(treeViewMessage2, imageListSM, cmbRegion2);
                DALFactory.FormMain.skinDtp(dtpSMBegin, dtpSMEnd);
                DALFactory.FormMain.setCMS(dataGridViewMessage2, contextMenuStripSendM);
            }
            catch (Exception ex)
            {
                DALFactory.NoteImport.WriteErrLog("发送彩信事件异常", ex);
            }
        }

        private void mItemsmBox_Click(object sender, EventArgs e)//彩信箱
        {
            // Opening the box view reloads the tree, date pickers and grid menu each time, not
            // only on first use.
            tabControl1.SelectedTab = tabPageMessage;
            DALFactory.SMBox.loadMmTree(treeViewMessage2, imageListSM, cmbRegion2);
            DALFactory.FormMain.skinDtp(dtpSMBegin, dtpSMEnd);
            DALFactory.FormMain.setCMS(dataGridViewMessage2, contextMenuStripSendM);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
