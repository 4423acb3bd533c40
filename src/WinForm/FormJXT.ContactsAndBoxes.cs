/*
 * Event handlers of the main window for two areas: a contacts grid driven by a group tree, and a
 * grid of multimedia messages driven by a box tree. Tree and grid handlers store shared fields
 * such as groupName, parentID, BoxName and datagridviewCid, and later button and menu handlers
 * read them, so a node or row must be clicked before its actions run. Most actions open a modal
 * dialog, then reload the tree or grid through fMNote or SMBox and reattach the context menu with
 * FormMain.setCMS. The window procedure override turns this program's custom window messages into
 * popup notices, and a timer fetches account data every thirty minutes while JLogin.intChb is not
 * -1.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EVVIZO.DALFactory;
using EVVIZO.Business;

namespace EVVIZO.WinForm
{
    public partial class FormJXT : Form
    {
        /// <summary>
        /// 关于
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mItemAbout_Click(object sender, EventArgs e)
        {
            About aboutFm = new About();
            aboutFm.ShowDialog();
        }
        /// <summary>
        /// 自定义
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCustomFind_MouseClick(object sender, MouseEventArgs e)
        {
            // The box is cleared only while it still holds the placeholder prompt, so text the
            // user typed survives later clicks.
            if (txtCustomFind.Text.Trim() == "输入查找内容")
            {
                txtCustomFind.Text = "";
            }
        }
        private void menuItemCfM_Click(object sender, EventArgs e)
        {
            customNotifyM cf = new customNotifyM();
            cf.ShowDialog();
        }
        private void 添加分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGroup ag = new AddGroup();
            ag.ShowDialog();
        }
        private void 添加分组ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on this menu item sets the shared parentID to 1, the same field the
            // delete and rename group handlers check.
            if (e.Button == MouseButtons.Right)
            {
                parentID = 1;
            }
        }
        //通讯录管理
        private void treeViewNote_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click with a node already selected takes that node's Tag as parentID, and
            // anything else resets it to 0. treeViewNote_NodeMouseClick runs after this and
            // overwrites parentID with the right-clicked node's own Tag.
            if (e.Button == MouseButtons.Right && this.treeViewNote.SelectedNode != null)
            {
                parentID = Convert.ToInt32(this.treeViewNote.SelectedNode.Tag);
            }
            else
            {
                parentID = 0;
            }
        }

        private void menuItemlogin_Click(object sender, EventArgs e)
        {
            JLogin loginfm = new JLogin();
            // Only a successful login changes the account the window shows.
            if (loginfm.ShowDialog() == DialogResult.OK)
            {
                showAccount();
            }
        }
        private void mItemaddNo_Click(object sender, EventArgs e)
        {
            自定义字段提醒 f = new 自定义字段提醒();
            f.ShowDialog();
        }
        //群发信息
        private void btnCustomsms_Click(object sender, EventArgs e)
        {
            // The dialog is created first, but its data goes into the static MultiMs.BirthDt
            // before ShowDialog. Each step has its own try, so the dialog still opens after a
            // failure: if reading the selection throws, the empty DataTable created here is what
            // gets filtered.
            MultiMs mms = new MultiMs();

            DataTable dt = new DataTable();
            try
            {
                dt = FormMain.getSelectCustom(this.dataGridViewNote);

            }
            catch (Exception ex)
            {
                PopupTip.tipError(ex.Message);
            }
            try
            {
                MultiMs.BirthDt = FormMain.fileterRepeat(dt);
            }
            catch (Exception ex)
            {
                PopupTip.tipError(ex.Message);
            }

            mms.ShowDialog();
            //更新账户余额
            accountBalance = pulic.getBalance(this.lblbalance);

            mms = null;
        }
        //视图切换
        private void btncustomlist_Click(object sender, EventArgs e)
        {
            ViewSet v = new ViewSet();
            v.ShowDialog();
            // After the view dialog closes, cmbcustomlist is rebound, so the view list reflects
            // what the dialog saved.
            view.cmbNameBind(this.cmbcustomlist);
        }

        private void btnReplaceNote_Click(object sender, EventArgs e)
        {
            customReplace f = new customReplace();
            f.ShowDialog();

            TreeNode tn = treeViewNote.SelectedNode;
            // groupName is re-read from the selected node's Tag. With no node selected it becomes
            // empty, and the grid is then not refilled.
            groupName = tn == null ? "" : tn.Tag.ToString();

            if (groupName != "")
            {
                fMNote.fillDataGridView(this.cmbcustomlist.SelectedValue.ToString(), groupName,
                    this.dataGridViewNote, this.lblcustomnum, rdbOnlyGroup.Checked);
                //gread设置右键菜单
                FormMain.setCMS(this.dataGridViewNote, this.contextMenuStripdgvNote);
            }
        }

        private void btnFilterCustom_Click(object sender, EventArgs e)
        {
            customFilter f = new customFilter();
            f.ShowDialog();

            // Unlike the replace handler, this one uses groupName as last stored and does not
            // re-read the selected node.
            if (groupName != "")
            {
                fMNote.fillDataGridView(this.cmbcustomlist.SelectedValue.ToString(), groupName,
                    this.dataGridViewNote, this.lblcustomnum, rdbOnlyGroup.Checked);
                //gread设置右键菜单
                FormMain.setCMS(this.dataGridViewNote, this.contextMenuStripdgvNote);
            }
        }

        //客户通讯录
        private void 客户通讯录ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void treeViewNote_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (e.Button == MouseButtons.Left)
            {
                TreeNode tn = e.Node;
                // A left click stores the node's Tag as groupName. The replace, filter, search and
                // delete handlers all scope their work by this value.
                groupName = tn.Tag.ToString();

                fMNote.fillDataGridView(this.cmbcustomlist.SelectedValue.ToString(), groupName,
                    this.dataGridViewNote, this.lblcustomnum, rdbOnlyGroup.Checked);
                //gread设置右键菜单
                FormMain.setCMS(this.dataGridViewNote, this.contextMenuStripdgvNote);
            }
            else if (e.Button == MouseButtons.Right)
            {
                // The right-clicked node becomes the selected one, and its Tag (an int) the parent
                // id, for the add, delete, rename, import and export actions.
                parentID = Convert.ToInt32(e.Node.Tag.ToString());
                treeViewNote.SelectedNode = e.Node;
            }

            this.Cursor = Cursors.Arrow;
        }
        private void cmbcustomlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When no group has been chosen yet, groupName becomes "0" and keeps that value,
                // so later handlers see "0" rather than an empty string. Both branches fill the
                // grid the same way, and any exception from the fill is ignored.
                if (groupName == "")
                {
                    groupName = "0";

                    fMNote.fillDataGridView(this.cmbcustomlist.SelectedValue.ToString(), groupName,
                        this.dataGridViewNote, this.lblcustomnum, rdbOnlyGroup.Checked);
                    //gread设置右键菜单
                    FormMain.setCMS(this.dataGridViewNote, this.contextMenuStripdgvNote);
                }
                else
                {
                    fMNote.fillDataGridView(this.cmbcustomlist.SelectedValue.ToString(), groupName,
                        this.dataGridViewNote, this.lblcustomnum, rdbOnlyGroup.Checked);
                    //gread设置右键菜单
                    FormMain.setCMS(this.dataGridViewNote, this.contextMenuStripdgvNote);
                }
            }
            catch { }
        }

        private void dataGridViewNote_SelectionChanged(object sender, EventArgs e)
        {
            // The detail and edit menu items are enabled only with zero or one selected row.
            // Selecting three rows, for example, disables both.
            if (dataGridViewNote.SelectedRows.Count > 1)
            {
                查看详细信息ToolStripMenuItem.Enabled = false;
                修改信息ToolStripMenuItem.Enabled = false;
            }
            else
            {
                查看详细信息ToolStripMenuItem.Enabled = true;
                修改信息ToolStripMenuItem.Enabled = true;
            }
            if (dataGridViewNote.CurrentCell != null)
            {
                // Column 0 of the grid holds the contact id. It is copied into AddCustom.cid so the
                // detail and edit forms open the current row.
                int selectedIndex = dataGridViewNote.CurrentCell.RowIndex;
                datagridviewCid = dataGridViewNote[0, selectedIndex].Value.ToString();
                AddCustom.cid = datagridviewCid;
            }
            // The label reports total and selected rows: 20 rows with 3 selected gives 共20行,选中3行.
            lblcustomnum.Text = "共" + dataGridViewNote.Rows.Count.ToString() + "行,选中" + dataGridViewNote.SelectedRows.Count.ToString() + "行";
        }

        private void btnDelCustom_Click(object sender, EventArgs e)
        {
            // With no current cell, index 0 is passed, which customDel treats like a position of
            // 1.
            int selectedIndex = dataGridViewNote.CurrentCell == null ? 0 : dataGridViewNote.CurrentCell.RowIndex;
            customDel(selectedIndex);
        }
        /// <summary>
        /// cIndex is the zero-based row index of the current cell before deletion, but after the
        /// reload it is used as a one-based position. Example: index 5 with 10 rows left selects
        /// Rows[4]; index 0 is raised to 1 and selects Rows[0]; index 12 with 10 rows left is
        /// capped to 10 and selects Rows[9].
        /// </summary>
        private void customDel(int cIndex)//cIndex,定位用
        {
            if (this.dataGridViewNote.SelectedRows.Count > 0)
            {
                if (PopupTip.tipInformation("确认删除？"))
                {
                    // The delete runs before the refill, so the reloaded grid no longer holds the
                    // removed rows. Repositioning runs only if some rows remain.
                    fMNote.delClient(this.dataGridViewNote);
                    fMNote.fillDataGridView(this.cmbcustomlist.SelectedValue.ToString(), groupName,
                        this.dataGridViewNote, this.lblcustomnum, rdbOnlyGroup.Checked);
                    //gread设置右键菜单
                    FormMain.setCMS(this.dataGridViewNote, this.contextMenuStripdgvNote);
                    //定位
                    if (this.dataGridViewNote.Rows.Count > 0)
                    {
                        if (cIndex == 0) cIndex = 1;
                        // After deleting rows near the end, the last remaining row is selected.
                        if (cIndex > this.dataGridViewNote.Rows.Count) cIndex = this.dataGridViewNote.Rows.Count;
                        this.dataGridViewNote.ClearSelection();
                        this.dataGridViewNote.Rows[cIndex -1].Selected = true;
                        // The current cell is put on the 姓名 column, so the reloaded grid must
                        // contain a column with that name.
                        this.dataGridViewNote.CurrentCell = this.dataGridViewNote.Rows[cIndex-1].Cells["姓名"];
                    }
                }
            }
        }
        private void dataGridViewNote_DoubleClick(object sender, EventArgs e)
        {
            detailsCustom();
        }
        /// <summary>
        /// The static flags isModify, isLook and cid are set after the constructor has run, so only
        /// code the form runs when shown can see them. Save is disabled before the dialog opens, so
        /// the form only displays the contact in the current row.
        /// </summary>
        private void detailsCustom()
        {
            if (dataGridViewNote.CurrentCell != null)
            {
                int selectedIndex = dataGridViewNote.CurrentCell.RowIndex;
                datagridviewCid = dataGridViewNote[0, selectedIndex].Value.ToString();
                AddCustom fCAddCustom = new AddCustom();
                AddCustom.isModify = true;
                AddCustom.isLook = true;
                AddCustom.cid = datagridviewCid;
                fCAddCustom.btnSave.Enabled = false;
                fCAddCustom.ShowDialog();
            }
        }
        private void btnFindCustom_Click(object sender, EventArgs e)
        {
            // The search runs only when the text is non-empty and is not the placeholder. Text
            // made only of spaces passes both checks and searches with an empty key.
            if (this.txtCustomFind.Text != "" && this.txtCustomFind.Text.Trim() != "输入查找内容")
            {
                // The search is scoped by the stored groupName and the SelectedValue of the
                // current view.
                Custom.findData(this.txtCustomFind.Text.Trim(), groupName, cmbcustomlist.SelectedValue.ToString(),
                    this.dataGridViewNote, this.lblcustomnum);
            }
            else
            {
                PopupTip.tipOK("请先输入查找内容！");
            }
        }

        private void linkLabelAllCustom_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.dataGridViewNote.SelectAll();
        }

        private void linkLabelNoCustom_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Note.dgvNoSelect(this.dataGridViewNote);
        }
        private void linkLabelInvertCustom_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Note.dgvInvertSelect(this.dataGridViewNote);
        }

        /// <summary>
        /// 智能筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFcs_Click(object sender, EventArgs e)
        {
            // The checks run in order: start condition, keyword (empty or placeholder), end
            // condition. The first one that fails shows its prompt and nothing is searched. findD
            // gets the view's display Text, while the other handlers here pass its SelectedValue.
            if (cmbFcscon1.Text == "")
            {
                PopupTip.tipOK("请选择开始条件！");
            }
            else if (this.txbFcskey.Text == "" || this.txbFcskey.Text.Trim() == "输入关键字")
            {
                PopupTip.tipOK("请输入关键字！");
            }
            else if (cmbFcscon2.Text == "")
            {
                PopupTip.tipOK("请先选择结束条件！");
            }
            else cRepalce.findD(this.txbFcskey.Text.Trim(), this.cmbcsField.SelectedValue.ToString(), this.cmbcustomlist.Text, cmbFcscon1.Text, cmbFcscon2.Text, this.dataGridViewNote, this.lblcustomnum);
        }
        private void txbFcskey_MouseClick(object sender, MouseEventArgs e)
        {
            // Unlike txtCustomFind, this box is cleared on every click, whatever it holds.
            this.txbFcskey.Text = "";
        }

        //彩信
        //发信箱
        private void treeViewMessage_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The first three characters of the selected node's text go to setCMSendMs with the
            // send and reply menu items. This runs before the null check below, so the node text
            // must have at least three characters, or Substring throws.
            FormMain.setCMSendMs(this.发送信息ToolStripMenuItem2, this.treeViewMessage2.SelectedNode.Text.Substring(0, 3), this.回复ToolStripMenuItem);

            if (this.treeViewMessage2.SelectedNode != null)
            {
                if (this.treeViewMessage2.SelectedNode.Tag != null)
                {
                    // strBoxName is updated only when the node has a Tag. refeshBox reads BoxName
                    // from the Tag itself.
                    strBoxName = this.treeViewMessage2.SelectedNode.Tag.ToString();
                }
            }
            refeshBox();
        }
        /// <summary>
        /// 刷新收件箱
        /// </summary>
        public void refeshBox()
        {
            // Loads the first page of the selected box: loadMMData fills the grid, the page label
            // and the page spinner, and returns the page count kept in pageNums. currentPage is
            // reset to 1 and the detail box is cleared. Any exception, such as a node without a
            // Tag, is ignored and the grid is left as it was.
            try
            {
                BoxName = this.treeViewMessage2.SelectedNode.Tag.ToString();
                if ((null != BoxName) && (BoxName != ""))
                {
                    pageNums = SMBox.loadMMData(BoxName, this.dataGridViewMessage2, lblSmPageInfo, this.numericUpDownPage);
                    currentPage = 1;
                    FormMain.setCMS(this.dataGridViewMessage2, this.contextMenuStripSendM);
                    this.txbSMDetail.Text = "";
                }
            }
            catch { }
        }

        private void dataGridViewMessage_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dataGridViewMessage_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // tranAtTime is cleared on every cell click, before the row is read.
            tranAtTime = "";
            try
            {
                // The sign, the count in 条数 and the phone number come from the current row. A
                // count of 1 loads the detail with the phone number through loadTel2, and any
                // other count (3, say) goes through loadTel without it.
                string viceTableSign = this.dataGridViewMessage2.Rows[this.dataGridViewMessage2.CurrentCell.RowIndex].Cells["ViceTableSign"].Value.ToString();
                int number = Convert.ToInt32(this.dataGridViewMessage2.Rows[this.dataGridViewMessage2.CurrentCell.RowIndex].Cells["条数"].Value.ToString());
                string telNumber = this.dataGridViewMessage2.Rows[this.dataGridViewMessage2.CurrentCell.RowIndex].Cells["手机号码"].Value.ToString();
                if (number == 1)
                {
                    SMBox.loadTel2(viceTableSign, this.txbSMDetail, BoxName, telNumber);
                }
                else
                {
                    SMBox.loadTel(viceTableSign, this.txbSMDetail, BoxName);
                }
            }
            catch { }
        }

//分组栏菜单项
        private void toolStripMenuItemAddGroup_Click(object sender, EventArgs e)
        {
            // Level is zero-based, so roots are at 0. Adding is allowed under nodes at Levels 0 to
            // 8, which puts new children at most at Level 9, ten levels in all. A node must be
            // selected, or reading Level throws.
            if (this.treeViewNote.SelectedNode.Level < 9)
            {
                AddGroup ag = new AddGroup();
                ag.ShowDialog();
                //重新导入
                fMNote.Load(treeViewNote);
            }
            else
            {
                PopupTip.tipOK("子分组已经超过10级，请重新创建分组！");
            }
        }
        private void toolStripMenuItemDelGroup_Click(object sender, EventArgs e)
        {
            // parentID holds the right-clicked node's Tag, so a group refuses deletion when its
            // Tag is -1.
            if (parentID == -1)
            {
                PopupTip.tipOK("该组不能删除！");
            }
            else
            {
                // Only a group without child nodes can be deleted. delNode returns the message
                // shown to the user, and the tree is reloaded afterwards.
                if (this.treeViewNote.SelectedNode.Nodes.Count <= 0)
                {
                    if (PopupTip.tipInformation("该组内数据会一并删除，确认删除？"))
                    {
                        PopupTip.tipOK(fMNote.delNode(parentID));
                        //重新导入
                        fMNote.Load(treeViewNote);
                    }
                }
                else
                {
                    PopupTip.tipError("请先删除子分组！");
                }
            }
        }
        private void toolStripMenuItemReName_Click(object sender, EventArgs e)
        {
            // intTrueF is reset to -1 on every rename attempt, including a refused one.
            intTrueF = -1;
            if (parentID == -1)
            {
                PopupTip.tipOK("该组不能重命名！");
            }
            else
            {
                GroupReName a = new GroupReName();
                a.ShowDialog();

                //重新导入
                fMNote.Load(treeViewNote);
            }
        }
        private void ToolStripMenuItemImportNote_Click(object sender, EventArgs e)
        {
            // GName takes the node's display text, not its Tag. The refill after the import uses
            // groupName, which is the last left-clicked group and may differ from the
            // right-clicked node.
            GName = this.treeViewNote.SelectedNode.Text;
            Excel通讯录导入 f = new Excel通讯录导入();
            f.ShowDialog();

            try
            {
                fMNote.fillDataGridView(this.cmbcustomlist.SelectedValue.ToString(), groupName,
                                        this.dataGridViewNote, this.lblcustomnum, rdbOnlyGroup.Checked);
            }
            catch { }

        }
        private void ToolStripMenuItemExportNote_Click(object sender, EventArgs e)
        {
            GName = this.treeViewNote.SelectedNode.Text;
            NoteImport nte = new NoteImport();
            // The group name is passed through the static NoteImport.GroupName before the dialog
            // is shown.
            NoteImport.GroupName = GName;
            nte.ShowDialog();
        }

        private void 多分组导出通讯录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NoteImportMany nt = new NoteImportMany();
            nt.ShowDialog();
        }

        //点击退出，具体实现
        private void btnExit_Click(object sender, EventArgs e)
        {
            // After confirmation, the tray icon is hidden and the skin removed before
            // progressOnly.killExit is called.
            if (PopupTip.tipInformation("您确定要退出该系统？"))
            {
                this.notifyIconJXT.Visible = false;
                skinContainer.SkinRemove();
                progressOnly.killExit();
            }
        }

        private void treeViewMessage_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
                try
                {
                    // Any click resets isAll to 0. The search handler sets it to -1.
                    isAll = 0;
                    // The right-clicked box becomes the selected one, so the menu acts on it.
                    if (e.Button == MouseButtons.Right) this.treeViewMessage2.SelectedNode = e.Node;
                }
                catch { }
        }

        private void ToolStripMenuItemClear_Click(object sender, EventArgs e)
        {
            if (PopupTip.tipInformation("是否确认清空该彩信箱中的记录？"))
            {
                // ClearSMBox returns the message shown. The grid is unbound, and the box tree and
                // region list are reloaded.
                PopupTip.tipOK(NoteBox.ClearSMBox(BoxName));
                this.dataGridViewMessage2.DataSource = null;
                SMBox.loadMmTree(this.treeViewMessage2, imageListSM, cmbRegion2);
            }
        }
        private void ToolStripMenuItemImport_Click(object sender, EventArgs e)
        {
            // The default folder name is a prefix, the short date, then hour, minute and second
            // without zero padding, so 9:05:07 adds 957.
            saveFileDialogSMBox.FileName = "示例彩信通" + DateTime.Now.ToShortDateString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
            if (saveFileDialogSMBox.ShowDialog() == DialogResult.OK)
            {
                string filenames = "";
                ArrayList viceTableSigns = new ArrayList();
                ArrayList filespath = new ArrayList();
                // Each record of the box, not only the page shown, gets its own numbered folders:
                // Zip文件\ZipN for the packed message and 彩信详细文件\文件N for the unpacked files.
                System.Data.DataTable all = SMBox.rows(BoxName, "");
                // The loop covers every record of the box from SMBox.rows, and m numbers both
                // folders for that record.
                for (int m = 0; m < all.Rows.Count; m++)
                {
                    //创建暂存路径
                    Directory.CreateDirectory(saveFileDialogSMBox.FileName);
                    string strTitle = all.Rows[m]["彩信标题"].ToString().TrimEnd();
                    string viceTableSign = all.Rows[m]["ViceTableSign"].ToString();
                    string strBName = BoxName;
                    string strZipPath = saveFileDialogSMBox.FileName + "\\" + "Zip文件";
                    string unZipPath = saveFileDialogSMBox.FileName + "\\" + "彩信详细文件";
                    string filePath = saveFileDialogSMBox.FileName + "\\" + "Zip文件\\" + "Zip" + m;
                    filenames = saveFileDialogSMBox.FileName + "\\" + "彩信详细文件\\" + "文件" + m;
                    DirectoryInfo di1 = new DirectoryInfo(strZipPath);
                    if (!di1.Exists) di1.Create();
                    DirectoryInfo di2 = new DirectoryInfo(unZipPath);
                    if (!di2.Exists) di2.Create();
                    MMSIndetail.loadTel(viceTableSign, strBName, filePath, filenames);
                    string filePathS = ListFiles(filenames);

                    DirectoryInfo di3 = new DirectoryInfo(saveFileDialogSMBox.FileName + "\\" + "Zip文件");
                    if (di3.Exists)
                    {
                        // The whole Zip文件 folder is deleted after each record and recreated
                        // through di1 on the next pass, so after the loop only the unpacked
                        // folders remain.
                        DALFactory.MultiMs.DeleteFolder(saveFileDialogSMBox.FileName + "\\" + "Zip文件");
                    }
                    // viceTableSigns and filespath are filled in the same order, so entry m in one
                    // matches entry m in the other.
                    viceTableSigns.Add(viceTableSign);
                    filespath.Add(filenames);
                }
                // All collected signs and unpacked folders are handed over together with the
                // chosen folder and box name.
                NoteBox.ImportPerMMmany(viceTableSigns, saveFileDialogSMBox.FileName, BoxName, filespath);
            }
        }
        private void 转发ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // -1 in JLogin.intChb is the offline state, in which forwarding is refused.
            if (JLogin.intChb == -1)
            {
                PopupTip.tipOK("脱机状态下不能执行该操作！");
            }
            else
            {
                string strTitle;
                try
                {
                    // blSendAgion is set first and stays true even if a later step throws.
                    MultiMs.blSendAgion = true;
                    strTitle = this.dataGridViewMessage2.Rows[this.dataGridViewMessage2.CurrentCell.RowIndex].Cells["彩信标题"].Value.ToString().TrimEnd();
                    string viceTableSign = this.dataGridViewMessage2.Rows[this.dataGridViewMessage2.CurrentCell.RowIndex].Cells["ViceTableSign"].Value.ToString();
                    string strBName = BoxName;
                    string strZipPath = Application.StartupPath + "\\" + "Zip文件";
                    string unZipPath = Application.StartupPath + "\\" + "UnZip文件";
                    // The stamp is year-month-day-minute-second with no hour and no padding, so
                    // forwards at 10:15:30 and 11:15:30 on the same day build the same name.
                    string filePath = Application.StartupPath + "\\" + "Zip文件\\" + System.DateTime.Now.Year + "-" + System.DateTime.Now.Month + "-" + System.DateTime.Now.Day + "-" + System.DateTime.Now.Minute + "-" + System.DateTime.Now.Second;
                    // Built with the system's separator: the composer opens the pictures through GDI+.
                    string filenames = Path.Combine(Application.StartupPath, "UnZip文件", System.DateTime.Now.Year + "-" + System.DateTime.Now.Month + "-" + System.DateTime.Now.Day + "-" + System.DateTime.Now.Minute + "-" + System.DateTime.Now.Second);
                    DirectoryInfo di1 = new DirectoryInfo(strZipPath);
                    if (!di1.Exists) di1.Create();
                    DirectoryInfo di2 = new DirectoryInfo(unZipPath);
                    if (!di2.Exists) di2.Create();
                    // The message is written under filePath and its files under filenames.
                    // ListFiles then scans that folder, and the path it returns becomes
                    // strSmilPath.
                    MMSIndetail.loadTel(viceTableSign, strBName, filePath, filenames);
                    string filePathS = ListFiles(filenames);

                    // The composer gets title, SMIL path and file folder through static fields set
                    // before it is constructed. strFilePath ends with a separator, so file names
                    // appended to it form full paths.
                    MultiMs.strTitle = strTitle;
                    MultiMs.strSmilPath = filePathS;
                    MultiMs.strFilePath = filenames + Path.DirectorySeparatorChar;
                    MultiMs mult = new MultiMs();
                    mult.ShowDialog();
                    // After the composer closes, the box tree, date pickers and grid menu are
                    // refreshed.
                    SMBox.loadMmTree(this.treeViewMessage2, imageListSM, cmbRegion2);
                    FormMain.skinDtp(this.dtpSMBegin, this.dtpSMEnd);
                    FormMain.setCMS(this.dataGridViewMessage2, this.contextMenuStripSendM);
                }
                catch (Exception e2)
                {
                    strTitle = "信息转发异常！";
                    // Failures are written to the error log under a fixed title, and no popup is
                    // shown.
                    DALFactory.NoteImport.WriteErrLog(strTitle, e2);
                }

            }
        }
//右击托盘，菜单项
        private void 显示主屏幕ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the window from the tray: the menu panel is repainted, the state set to
            // Normal, progressOnly.activeSelf called, and the form shown.
            this.panelMenu.Invalidate();//刷新
            this.WindowState = FormWindowState.Normal;
            Business.progressOnly.activeSelf();
            base.Show();
        }

        private void 退出ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (PopupTip.tipInformation("确定要退出系统吗？"))
            {
                this.notifyIconJXT.Visible = false;
                // This tray exit hides the icon and calls killExit without the SkinRemove step
                // used by btnExit_Click.
                progressOnly.killExit();
            }
        }
        private void 关于本系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About a = new About();
            a.ShowDialog();
        }
        private void 关于ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            About a = new About();
            a.ShowDialog();
        }

        private void 查看详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            detailsCustom();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A current cell must exist here; with none, reading RowIndex throws, unlike
            // btnDelCustom_Click, which falls back to 0.
            int selectedIndex = dataGridViewNote.CurrentCell.RowIndex;
            customDel(selectedIndex);
        }

        private void 修改信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            customModify();
        }

        private void FormJXT_Paint(object sender, PaintEventArgs e)
        {

        }

        private void FormJXT_Shown(object sender, EventArgs e)
        {

        }

        private void 删除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (PopupTip.tipInformation("是否确认删除选中的记录？"))
                {

                    // The sign of each selected row is collected, then one delSM call removes them
                    // all. Afterwards the page, menu and tree are reloaded; the page count
                    // returned here is not kept in pageNums and currentPage is left unchanged.
                    ArrayList viceTableSigns = new ArrayList();
                    DataGridViewSelectedRowCollection dgvSelectedColletion = this.dataGridViewMessage2.SelectedRows;

                    for (int m = 0; m < dgvSelectedColletion.Count; m++)
                    {
                        viceTableSigns.Add(dgvSelectedColletion[m].Cells["ViceTableSign"].Value.ToString());
                    }

                    SMBox.delSM(viceTableSigns, BoxName);
                    SMBox.loadMMData(BoxName, this.dataGridViewMessage2, this.lblSmPageInfo, this.numericUpDownPage);
                    FormMain.setCMS(this.dataGridViewMessage2, this.contextMenuStripSendM);
                    SMBox.loadMmTree(this.treeViewMessage2, imageListSM, cmbRegion2);
                }
            }
            catch
            {
                // Any exception, including one from reading a cell, ends in this generic error
                // popup.
                PopupTip.tipError("系统异常！\r\n删除出错，请重新操作！");
            }
        }

        //重写主消息循环，实现自定义气泡的弹出
        protected override void DefWndProc(ref Message m)
        {
            // Each custom case copies the structure behind LParam and shows its lpData in a popup
            // for Constant.nTimeToStay. Only the titles and Notify methods differ.
            SENDDATASTRUCT data;
            Type t = typeof(SENDDATASTRUCT);
            // The ids matched here are this program's own messages. Any other message goes
            // to base.DefWndProc, so the default handling of ordinary window messages is kept.
            switch (m.Msg)
            {
                //自定义气泡提示
                case MYMESSAGE:
                    // GetLParam marshals the memory that LParam points to into a new
                    // SENDDATASTRUCT, so the sender must pass a pointer to that layout.
                    data = (SENDDATASTRUCT)m.GetLParam(t);
                    // The custom notice takes its title from cusTipdekey instead of a Constant
                    // value.
                    Notify.custompopWindows(cusTipdekey, data.lpData, Constant.nTimeToStay);
                    break;
                //生日提示 
                case BIRTHMESSAGE:
                    data = (SENDDATASTRUCT)m.GetLParam(t);
                    Notify.poupWindows(Constant.BIRTHTIP, data.lpData, Constant.nTimeToStay);
                    break;
                //提前生日 
                case BIRTHADVANCEMESSAGE:
                    data = (SENDDATASTRUCT)m.GetLParam(t);
                    Notify.AdvanceWindows(Constant.BIRTHTADVANCE, data.lpData, Constant.nTimeToStay);
                    break;
                //节日
                case FESTIVALMESSAGE:
                    data = (SENDDATASTRUCT)m.GetLParam(t);
                    Notify.festTip(Constant.FESTIVAL, data.lpData, Constant.nTimeToStay);
                    break;
                //余额
                case BALANCEMESSAGE:
                    data = (SENDDATASTRUCT)m.GetLParam(t);
                    Notify.banTip(Constant.BALANCESHORT, data.lpData, Constant.nTimeToStay);
                    break;
                default:
                    base.DefWndProc(ref m);//返回处理函数执行过程的下一个函数
                    break;
            }
        }
        private void timerSET_Tick(object sender, EventArgs e)
        {
            // Every tick resets the interval to 30 * 60 * 1000 = 1,800,000 ms, so the first tick
            // comes after the designer's interval and each later one thirty minutes apart.
            timerSET.Interval = 30 * 60 * 1000;
            // The three account calls are skipped while JLogin.intChb is -1.
            if (JLogin.intChb != -1)
            {
                pulic.getLgSmInfo();
                pulic.getSmCostInfo();
                pulic.receiveSm();
            }
        }
        private void btnSMSearch_Click(object sender, EventArgs e)
        {
            // isAll becomes -1 to mark a search result, and the detail box is cleared before the
            // range check.
            isAll = -1;
            this.txbSMDetail.Text = "";
            if (this.cmbRegion2.Text == "")
            {
                PopupTip.tipOK("请先选择查找范围！");
            }
            else
            {
                // Both bounds use a 24-hour format, so 2:05 PM becomes 14:05:00. The page label is
                // cleared after the search.
                string begin = dtpSMBegin.Value.ToString("yyyy-MM-dd HH:mm:ss");
                string end = dtpSMEnd.Value.ToString("yyyy-MM-dd HH:mm:ss");


                SMBox.SearchMmData(cmbRegion2.SelectedValue.ToString(), this.dataGridViewMessage2, begin, end, this.txbKey.Text.Trim());
                this.lblSmPageInfo.Text = "";
            }
        }

        private void menuItem14_Click(object sender, EventArgs e)
        {
            // The theme item is checked, but the other theme item's check is not changed here.
            changeTheme("苹果系统风格");
            this.menuItem14.Checked = true;
        }
        private void menuItem13_Click(object sender, EventArgs e)
        {
            changeTheme("水晶蓝");
            this.menuItem13.Checked = true;
        }

        private void 删除组内数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PopupTip.tipInformation("确认要删除该组中的数据吗？"))
                {
                    // The group comes from the selected node's Tag rather than groupName, so the
                    // data removed and reloaded is that of the right-clicked node. Any exception,
                    // including no selected node, shows the error popup.
                    string currentGroup = this.treeViewNote.SelectedNode.Tag.ToString();
                    fMNote.delGroupData(currentGroup);
                    fMNote.fillDataGridView(this.cmbcustomlist.SelectedValue.ToString(), currentGroup, this.dataGridViewNote, this.lblcustomnum, rdbOnlyGroup.Checked);
                }
            }
            catch
            {
                PopupTip.tipError("系统异常！\r\n删除出错，请重新操作！");
            }
        }

        //自定义，加载
        private void rdbOnlyGroup_CheckedChanged(object sender, EventArgs e)
        {
            // blRdb is stored before the null check, so the choice is kept even when no group is
            // selected.
            blRdb = rdbOnlyGroup.Checked;
            if (this.treeViewNote.SelectedNode == null) return;
            string currentGroup = this.treeViewNote.SelectedNode.Tag.ToString();
            fMNote.fillDataGridView(this.cmbcustomlist.SelectedValue.ToString(), currentGroup, this.dataGridViewNote, this.lblcustomnum, rdbOnlyGroup.Checked);

        }

        private void rdbsonGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (this.treeViewNote.SelectedNode == null) return;
            string currentGroup = this.treeViewNote.SelectedNode.Tag.ToString();
            fMNote.fillDataGridView(this.cmbcustomlist.SelectedValue.ToString(), currentGroup, this.dataGridViewNote, this.lblcustomnum, rdbOnlyGroup.Checked);
        }

        private void FormJXT_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The tray icon is hidden when the form closes.
            this.notifyIconJXT.Visible = false;
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
        }

        private void tabPageMessage_Click(object sender, EventArgs e)
        {
        }

        private void tabPageSMSM_Click(object sender, EventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 1 reloads the box tree, date pickers and grid menu each time it is selected. Tab
            // 0 does nothing.
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    SMBox.loadMmTree(this.treeViewMessage2, imageListSM, cmbRegion2);
                    FormMain.skinDtp(this.dtpSMBegin, this.dtpSMEnd);
                    FormMain.setCMS(this.dataGridViewMessage2, this.contextMenuStripSendM);
                    break;
            }
        }

        private void treeViewSMSM_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void btnSMSMFind_Click(object sender, EventArgs e)
        {

        }

        private void dataGridViewSMSM_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewSMSM_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 导出记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Exports use SMBoxName, not BoxName. A null table means nothing to export. The file
            // name is the short date plus unpadded hour, minute and second, and the cursor is
            // restored on both branches.
            DataTable dt = NoteBox.getImportSMDT(SMBoxName);
            if (dt == null)
            {
                PopupTip.tipOK("暂无记录可导出！");
            }
            else
            {
                saveFileDialogSMBox.FileName = DateTime.Now.ToShortDateString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
                saveFileDialogSMBox.Filter = Constant.EXCELFILTER;
                if (saveFileDialogSMBox.ShowDialog() == DialogResult.OK)
                {
                    NoteBox.ImportSM(dt, saveFileDialogSMBox.FileName);
                }
            }
            this.Cursor = Cursors.Arrow;
        }

        private void 信息转发ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 删除ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        private void 保存到短语库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void menuItem15_Click(object sender, EventArgs e)
        {
        }

        private void btnMMsLibrary_Click(object sender, EventArgs e)
        {
            MMsLibrary a = new MMsLibrary();
            a.ShowDialog();
        }
    }
}
