/*
 * Main window of the program. At load it skins its controls, shows the balance, the agent line and
 * the status bar, flattens the notice into one scrolling line, loads the contact group tree and
 * list combo, and starts a background thread that is given this window's handle. The contact grid
 * is refilled through freshCustom, which the add and edit handlers call after their modal dialogs
 * so that the affected row ends up selected. Skin menu items route through changeTheme, which
 * clears the check marks, loads and saves the chosen skin, and re-skins grids, menus and date
 * pickers. A user close hides the window to the tray icon, the icon's click handlers bring it
 * back, and a JLogin.intChb of -1 blocks balance queries and password changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using EVVIZO.DALFactory;
using EVVIZO.Business;

namespace EVVIZO.WinForm
{
    public partial class FormJXT : Form
    {
        /// <summary>
        /// 0x0500 is 1280 in decimal, so the custom message numbers below run from 1281 to 1285.
        /// They sit above the system range so they cannot collide with Windows' own messages.
        /// </summary>
        public const int USER = 0x0500;                        //WM_USER=1024，定义USER常量
        public const int MYMESSAGE = USER + 1;     //自定义消息 MYMESSAGE，用于接收子线程信号
        public const int BIRTHMESSAGE = USER + 2;    //生日通知
        public const int FESTIVALMESSAGE = USER + 3; //节日消息
        public const int BALANCEMESSAGE = USER + 4; //信息提示
        public const int BIRTHADVANCEMESSAGE = USER + 5; //生日提前通知

        /// <summary>
        /// Win32 SendMessage takes the struct by reference as lParam and blocks until the target
        /// window's procedure has handled the message.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]            //导入SendMessage方法
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref SENDDATASTRUCT lParam);

        /// <summary>
        /// A form-wide XmlOperate instance; changeTheme builds its own instance instead of using
        /// this one.
        /// </summary>
        XmlOperate xmlop = new XmlOperate();
        /// <summary>
        /// Created before InitializeComponent runs, and given its text only after that call in the
        /// constructor.
        /// </summary>
        private LED m_LED;
        public int isAll = 0;    //全部选中
        /// <summary>
        /// Holds the skin name resolved by the last changeTheme call, with its last four characters
        /// still attached.
        /// </summary>
        private string skinName = "";
        /// <summary>
        /// Set by freshCustom to the selected tree node's Tag text, which is the group key passed
        /// to the grid fill.
        /// </summary>
        public string groupName = "";
        /// <summary>
        /// Static, so every instance of this form shares the last balance string read, at login or
        /// from the balance menu.
        /// </summary>
        public static string accountBalance;
        public static string strNotice;
        public static bool blRdb;

        string vts = "";
        //定义字体对象
        private Font ft = new Font("宋体", 10);

        /// <summary>
        /// The LED object is built first and its text is set only after the designer controls
        /// exist.
        /// </summary>
        public FormJXT()
        {
            m_LED = new LED();
            InitializeComponent();
            //设置LED的内容
            m_LED.SetText("公告：字幕滚动");
        }

        //菜单中短语库的导入刷新
        public void RefreshTool()
        {
            // Reloads the phrase combo in the menu strip. It is public so that code outside this
            // form can refresh the list.
            Custom.loadTscb(toolStripComboBox1);
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            // Starts the notice scroll timer and the status-bar clock, together with the timer
            // that re-reads the settings.
            timerRoll.Enabled = true;
            timerdate.Start();
            timerSET.Start();//实时读取系统设置中的默认值参数
            // Skins every control first; the three SkinWindowSet calls after it then apply mode 4
            // to the handles of the grid, the scrolling label and the traffic label.
            skinContainer.skinAllControl(this);
            //可以让DataGridView的第一列分组栏变成皮肤中的颜色
            skinContainer.SkinWindowSet(dataGridViewNote.Handle, 4);
            //滚动条皮肤
            skinContainer.SkinWindowSet(labelRoll.Handle, 4);
            //流量显示区域不换肤
            skinContainer.SkinWindowSet(label7.Handle, 4);
            
            //把datagridview更换皮肤
            FormMain.SkinDGV(dataGridViewNote, dataGridViewMessage2);
            //把右键菜单换肤
            FormMain.skinCmp(contextMenuStripMessage, contextMenuStripNote, contextMenuStripNotifyIcon, contextMenuStripSendM);
            //当登陆的时候初始化余额、服务商信息和状态栏
            showAccount();

            //公告板块
            strNotice = DALFactory.pulic.getNoticeMMS();
            // Strips carriage returns, then line feeds, then trailing space, so the notice becomes
            // a single line for the scrolling label. For example "a\r\nb\r\n" becomes "ab".
            labelRoll.Text = strNotice.Replace("\r", "");
            //去掉换行符
            labelRoll.Text = labelRoll.Text.Replace("\n","").TrimEnd();
            //加载分组列表
            fMNote.Load(treeViewNote);
         
            // Binds the list combo. freshCustom reads its SelectedValue, so the combo must be
            // bound before any grid refresh.
            view.cmbNameBind(cmbcustomlist);
   
            //设置右键菜单       
            FormMain.setCMS(dataGridViewNote,contextMenuStripdgvNote);
            // Defaults the grid filter to the selected group only. freshCustom passes this radio
            // button's state to the fill call.
            rdbOnlyGroup.Checked = true;
            //启动线程 监测传值
            MyThread reminderThread = new MyThread(this.Handle);
            //获取以短信回执模式
            pulic.getSystemSet();
            //上次选择的皮肤打勾
            foreach (MenuItem mi in mItemOffice.Parent.MenuItems)
            {
                // Ticks only the sibling skin items whose text begins with the stored Skin setting
                // followed by "(". A setting of X ticks the item titled "X(...)" and clears all
                // the others.
                mi.Checked = mi.Text.StartsWith(pulic.getSet("Skin") + "(");
            }
            // Started last, after the window handle exists and the system settings have been read.
            reminderThread.Start();

        }
        //登录的账户：余额、服务商信息、状态栏
        private void showAccount()
        {
            // Passes the label in so the balance can be written into it; the returned string is
            // also kept in the static field.
            accountBalance = DALFactory.pulic.getBalance(lblbalance);
            // An intChb of -1 is the offline mode, as the message in the else branch shows. Any
            // other value loads the agent info.
            if (!(JLogin.intChb == -1))
            {
                FormMain.setAgentInfo(LblAgentinfo);
            }
            else
            {
                LblAgentinfo.Text = "服务商：未获取到------您正在脱机使用本软件!";
            }
            //初始化状态栏
            pulic.jxt_statues(statusBarJXT);
            // The same date/time status update also runs on every tick of timerdate.
            pulic.dt_statues(statusBarJXT);
        }
        //计时器
        public void theout(object source, System.Timers.ElapsedEventArgs e)
        {
       
        }
        //TabControl皮肤
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Owner-draw of the tab headers: each tab's text is centred on both axes inside its
            // bounds, in the system menu font and in black. The format object is disposed once the
            // text is drawn.
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;
            e.Graphics.DrawString(((TabControl)sender).TabPages[e.Index].Text, SystemInformation.MenuFont, Brushes.Black, e.Bounds, sf);
            sf.Dispose();
        }
      
        private void timerdate_Tick(object sender, EventArgs e)
        {
            // Re-runs the date/time part of the status bar on each tick, so the clock shown stays
            // current.
            pulic.dt_statues(statusBarJXT);
        }
        //选中皮肤复位
        private void checkSkin()
        {
            // Clears the check on each listed skin item. changeTheme calls this first, and the
            // clicked handler then ticks its own item; the apple and green handlers tick none.
            mItemOffice.Checked = false;
            mItemYellow.Checked = false;
            mItemBlue.Checked = false;
            mItemPink.Checked = false;
            mItemOrange.Checked = false;
            menuItem13.Checked = false;
            menuItem14.Checked = false;

        }
        //皮肤更换
        private void changeTheme(string skinStr)
        {
            checkSkin();
            
            XmlOperate skinXml = new XmlOperate();
            // Maps the display name to a skin name, then that name to a file path, and loads the
            // skin from that path.
            skinName = skinXml.getskin(skinStr);
            string skinpath = skinXml.getSPath(skinName);
            skinContainer.SkinStart(skinpath, 4, "YOUR_SKIN_LICENSE_KEY", 1, 0, 0);
            // Saves the skin name without its last four characters. A ten-character name is
            // therefore stored as its first six.
            skinXml.saveSkinSet(skinName.Substring(0,skinName.Length-4));

            // These grids, context menus and date pickers are re-skinned by hand after each
            // change. This call covers seven context menus, against four at load.
            FormMain.SkinDGV(dataGridViewNote, dataGridViewMessage2);
            FormMain.skinCmp(contextMenuStripMessage,contextMenuStripNote,contextMenuStripNotifyIcon,contextMenuStripSendM,
            contextMenuStripdgvNote,contextMenuStripSMSM,contextMenuStripTvSm);
            FormMain.skinDtp(dtpSMBegin, dtpSMEnd);
        }
 
        //显示自定义字段查询
        private void btnFCuatom_Click(object sender, EventArgs e)
        {
            // The field combo is reloaded on every click, including the click that hides the
            // panel.
            cRepalce.loadcmb(cmbcsField);
            // Toggles the custom-field query panel.
            if (panelNotebottom.Visible)
            {
                panelNotebottom.Visible = false;
            }
            else
            {
                panelNotebottom.Visible = true;
            }
        }

        //添加联系人
        private void btnAddCustom_Click(object sender, EventArgs e)
        {
            // Needs a selected group node whose Tag is numeric text. This line sits outside any
            // try block.
            intTag = System.Convert.ToInt32(treeViewNote.SelectedNode.Tag.ToString());
            AddCustom winForm = new AddCustom();
            // isModify is static, so it must be set before ShowDialog for the dialog to open in
            // add mode.
            AddCustom.isModify = false;
            winForm.ShowDialog();
            // The refresh selects the last row, which after a save is the new contact (the grid
            // is ordered by CID). That row is 1-based, so a count of 5 selects row index 4.
            freshCustom(dataGridViewNote.Rows.Count + (winForm.DialogResult == DialogResult.OK ? 1 : 0));

        }
        //刷新通讯录联系人表
        private void freshCustom(int intRowIndex)
        {
            // Failures anywhere in the refresh, such as no selected node, no combo value, a
            // missing "姓名" column or an index out of range, are reported in a popup and not
            // thrown.
            try
            {
                TreeNode tNode = treeViewNote.SelectedNode;
                groupName = tNode.Tag.ToString();
                // Refills the grid for the chosen list and group, and the refill updates the count
                // label. The last argument limits the fill to the group itself while the
                // only-group radio button is checked.
                fMNote.fillDataGridView(cmbcustomlist.SelectedValue.ToString(), groupName, dataGridViewNote, lblcustomnum,rdbOnlyGroup.Checked);
                // The grid's context menu is attached again after every refill.
                FormMain.setCMS(dataGridViewNote, contextMenuStripdgvNote);
                // A value of 0 means there is no row to reselect.
                if (intRowIndex == 0)
                {
                    return;
                }
                // The argument is 1-based: a value of 3 selects Rows[2] and makes its "姓名" cell
                // current, which also scrolls that row into view.
                dataGridViewNote.ClearSelection();
                dataGridViewNote.Rows[intRowIndex - 1].Selected = true;
                dataGridViewNote.CurrentCell = dataGridViewNote.Rows[intRowIndex - 1].Cells["姓名"];
            }
            catch (Exception ex)
            {
                PopupTip.tipOK(ex.Message);
            }
        }
        //改变窗体大小，控件大小跟随改变
        private void FormJXT_Resize(object sender, EventArgs e)
        {

            // Keeps a 10-pixel margin on the width. The main panel's height drops the menu panel,
            // 55 pixels and the status bar; for an 800x600 form with an 80-pixel menu and a
            // 22-pixel status bar, it gets 790x443.
            panelMenu.Width = this.Width - 10;
            pnlMain.Width = this.Width - 10;
            pnlMain.Height = this.Height - (panelMenu.Height + 55 + statusBarJXT.Height);
            statusBarJXT.Width = this.Width - 10;

        }
        //缩略任务栏
        private void NormalToMinimized()
        {
            // Minimizes and hides the window and shows the tray icon; MinimizedToNormal reverses
            // all three steps.
            this.WindowState = FormWindowState.Minimized;
            this.Visible = false;
            this.notifyIconJXT.Visible = true;
        }

        //窗体关闭 事件触发
        private void FormJXT_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the user's close hides the window; a shutdown, logoff or exit call closes it.
            if (e.CloseReason != CloseReason.UserClosing) return;
            //点击“×”时不关闭，转化为隐藏
            e.Cancel = true;
            // Hiding keeps the form and its timers alive. The tray icon is shown so that the click
            // handlers below can restore the window.
            this.Hide();
            this.notifyIconJXT.Visible = true;
        }
        //任务栏显示
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The state is set to Normal before Show so the window comes back at full size and not
            // minimized. A double click also raises MouseClick, so the restore may run twice with
            // the same result.
            this.WindowState = FormWindowState.Normal;
            progressOnly.activeSelf();
            this.Show();
        }
        //加载主窗体  鼠标左击小图片
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button restores the window; any other button does nothing in this
            // handler.
            if (e.Button == MouseButtons.Left)
            {
                this.WindowState = FormWindowState.Normal;
                progressOnly.activeSelf();
                this.Show();
            }


        }

        //右键菜单最小化主菜单
        private void MinimizedToNormal()
        {
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
            this.notifyIconJXT.Visible = false;
        }


        //系统参数设置
        private void btnSystemM_Click(object sender, EventArgs e)
        {
            // Opened modally, so this form waits until the settings dialog closes.
            SystemSet winForm = new SystemSet();
            winForm.ShowDialog();
        }

        //群发信息
        private void btnSendMultims_Click(object sender, EventArgs e)
        {
            MultiMs winForm = new MultiMs();
            winForm.ShowDialog();

        }
        private void dataGridViewNote_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        //修改联系人信息
        private void btnModifyCustom_Click(object sender, EventArgs e)
        {
            customModify();
        }
        //修改联系人 子程序
        private void customModify()
        {

            // CurrentCell is null when the grid is empty or nothing is selected, and in that case
            // the click does nothing.
            if (dataGridViewNote.CurrentCell != null)
            {
                int i = dataGridViewNote.CurrentCell.RowIndex;
                AddCustom winForm = new AddCustom();
                // isModify and cid are static, so they must be set before ShowDialog for the dialog
                // to open in edit mode on this row's first-column value.
                AddCustom.isModify = true;
                // The first column's value identifies the contact. It is static and must be set
                // before ShowDialog, like isModify.
                AddCustom.cid = dataGridViewNote[0, i].Value.ToString();
                winForm.btnSave.Enabled = true;
                winForm.ShowDialog();
                // The 0-based row index is turned into freshCustom's 1-based argument, so the same
                // row is selected again after the refill.
                freshCustom(i + 1);
            }

        }
        //查询余额
        private void mItemBalnce_Click(object sender, EventArgs e)
        {
            // In offline mode the balance query is refused before any call is made.
            if (JLogin.intChb == -1)
            {
                PopupTip.tipOK("脱机状态下不允许查询余额！");
            }
            else
            {
                // This overload takes no label and only returns the string, which replaces the
                // shared static balance.
                accountBalance = pulic.getBalance();
                try
                {
                    // The conversion throws on non-numeric or out-of-range text, and the catch
                    // then shows the failure message. A balance of 1000 reports 1000 / 50 = 20
                    // items, using integer division.
                    long l = Convert.ToInt32(accountBalance);
                    PopupTip.tipOK("当前账户为：" + JLogin.accountName + "\r\n 当前彩信剩余条数为：" + (int.Parse(accountBalance) / 50) + "条。");
                }
                catch
                {
                    PopupTip.tipOK("系统异常，查询余额失败，请稍后操作！"); 
                }
            }
        }
        //子菜单   退出
        private void mItemExit_Click(object sender, EventArgs e)
        {
            // The tray icon is hidden before exiting so it does not linger in the notification
            // area.
            notifyIconJXT.Visible = false;
            progressOnly.killExit();
        }
        //子菜单  导入通讯录
        private void mItemImportNote_Click(object sender, EventArgs e)
        {
            Excel通讯录导入 winForm = new Excel通讯录导入();
            winForm.ShowDialog();
            // Clears the grid after the import dialog closes, so rows from before the import are
            // not left on screen; the next refresh refills it.
            dataGridViewNote.DataSource = null;
        }
        //子菜单  导出通讯录
        private void mItemExportNote_Click(object sender, EventArgs e)
        {
            NoteImport winForm = new NoteImport();
            winForm.ShowDialog();
        }
        //字段管理
        private void mItemCustomFieldM_Click(object sender, EventArgs e)
        {
            自定义字段管理 w = new 自定义字段管理();
            w.ShowDialog();
        }
        //选择通讯录
        private void mItemSubNote_Click(object sender, EventArgs e)
        {
            // Only switches to the contacts tab; the grid contents are not reloaded here.
            tabControl1.SelectedTab = tabPageNote;
        }

        //群发信息
        private void mItemMmSend_Click(object sender, EventArgs e)
        {
            MultiMs winForm = new MultiMs();
            winForm.ShowDialog();
        }
        //短信箱
        private void mItemMmBox_Click(object sender, EventArgs e)
        {
        }
        //子菜单  新建任务
        private void mItemAddTask_Click(object sender, EventArgs e)
        {
            NewTask winForm = new NewTask();
            winForm.ShowDialog();
        }
        //子菜单  任务管理
        private void mItemTaskM_Click(object sender, EventArgs e)
        {
        }
        //换肤
        private void mItemApple_Click(object sender, EventArgs e)
        {
            changeTheme("苹果风格");
        }

        private void mItemOffice_Click(object sender, EventArgs e)
        {
            // The check is set after changeTheme, because changeTheme first clears every skin
            // check.
            changeTheme("office2007风格");
            mItemOffice.Checked = true;
        }

        private void mItemYellow_Click(object sender, EventArgs e)
        {
            changeTheme("清雅淡黄");
            mItemYellow.Checked = true;

        }

        private void mItemBlue_Click(object sender, EventArgs e)
        {
            changeTheme("蓝色多瑙河");
            mItemBlue.Checked = true;
        }

        private void mItemGreen_Click(object sender, EventArgs e)
        {
            changeTheme("绿色庄园");
        }

        private void mItemPink_Click(object sender, EventArgs e)
        {
            changeTheme("粉色爱情");
            mItemPink.Checked = true;
        }

        private void mItemOrange_Click(object sender, EventArgs e)
        {
            changeTheme("炫彩橙色");
            mItemOrange.Checked = true;
        }
        //修改密码
        private void mItemModifypwd_Click(object sender, EventArgs e)
        {
            // Password changes are refused in offline mode, like balance queries.
            if (JLogin.intChb == -1)
            {
                PopupTip.tipOK("脱机状态下不允许修改密码！");
            }
            else
            {
                Modifypsw mp = new Modifypsw();
                mp.ShowDialog();
            }
        }
        //系统设置
        private void mItemSset_Click(object sender, EventArgs e)
        {
            SystemSet winForm = new SystemSet();
            winForm.ShowDialog();
        }
        //备份数据库
        private void mItemCopyDb_Click(object sender, EventArgs e)
        {
            DBManager winForm = new DBManager();
            // The tab is chosen before ShowDialog so the dialog opens on the backup page; the
            // restore handler opens it on the restore page in the same way.
            winForm.tabControl1.SelectedTab = winForm.tabPageBackup;
            winForm.ShowDialog();
        }
        //还原数据库
        private void mItemRestoreDb_Click(object sender, EventArgs e)
        {
            DBManager winForm = new DBManager();
            winForm.tabControl1.SelectedTab = winForm.tabPageRestore;
            winForm.ShowDialog();
            // After a restore, the group tree and the list combo are reloaded, since the restored
            // data may contain other groups and lists.
            fMNote.Load(treeViewNote);
            view.cmbNameBind(cmbcustomlist);
        }
        //初始化数据库
        private void mItemInitDb_Click(object sender, EventArgs e)
        {
            // The dialog returns true only when the user confirms. The message box refresh below
            // runs whether or not the database was initialized.
            if (PopupTip.tipInformation("确定初始化数据库？"))
            {
                dbManager.initializeDb();
            }
            //刷新信息箱
            SMBox.loadMmTree(treeViewMessage2, imageListSM, cmbRegion2);

            FormMain.skinDtp(dtpSMBegin, dtpSMEnd);
            // The message grid's context menu is attached again after the message box tree has
            // been reloaded.
            FormMain.setCMS(dataGridViewMessage2, contextMenuStripSendM);
        }
        //帮助文档
        private void mItemHelpDoc_Click(object sender, EventArgs e)
        {
            // The help file stands in the program folder.
            Help.ShowHelp(this, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"微宏捷信通（彩信版）帮助文档.chm"));
        }

        /// <summary>
        /// Designer-managed container for components that have no parent control, such as timers
        /// and the tray icon.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStripMenuItem 账户ToolStripMenuItem;
        private ToolStripMenuItem 密码修改ToolStripMenuItem;
        private ToolStripMenuItem 余额查询ToolStripMenuItem;
        private ToolStripMenuItem 切换用户ToolStripMenuItem;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripMenuItem 通讯录ToolStripMenuItem;
        private ToolStripMenuItem 短信ToolStripMenuItem;
        private ToolStripMenuItem 短语库ToolStripMenuItem;
        private ToolStripMenuItem 彩信ToolStripMenuItem;
        private ToolStripMenuItem 任务ToolStripMenuItem;
        private ToolStripMenuItem 系统ToolStripMenuItem;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem 联系人管理ToolStripMenuItem;
        private ToolStripMenuItem 导入联系人ToolStripMenuItem;
        private ToolStripMenuItem 导出联系人ToolStripMenuItem;
        private ToolStripMenuItem 自定义字段管理ToolStripMenuItem;
        private ToolStripMenuItem 个性短信ToolStripMenuItem;
        private ToolStripMenuItem excelToolStripMenuItem;
        private ToolStripMenuItem 短信发送ToolStripMenuItem;
        private ToolStripMenuItem 短信箱ToolStripMenuItem;
        private ToolStripMenuItem 短语库ToolStripMenuItem1;
        private ToolStripMenuItem 导入短语ToolStripMenuItem;
        private ToolStripMenuItem 导出短语ToolStripMenuItem;
        private ToolStripMenuItem 自动下载短语库ToolStripMenuItem;
        private ToolStripMenuItem 彩信模版ToolStripMenuItem;
        private ToolStripMenuItem 导入彩信ToolStripMenuItem;
        private ToolStripMenuItem 导出彩信ToolStripMenuItem;
        private ToolStripMenuItem 发送彩信ToolStripMenuItem;
        private ToolStripMenuItem 彩信箱ToolStripMenuItem;
        private ToolStripMenuItem 自动下载彩信模版ToolStripMenuItem;
        private ToolStripMenuItem 新建任务ToolStripMenuItem;
        private ToolStripMenuItem 任务管理ToolStripMenuItem;
        private ToolStripMenuItem 皮肤ToolStripMenuItem;
        private ToolStripMenuItem 系统设置ToolStripMenuItem;
        private ToolStripMenuItem 数据库备份ToolStripMenuItem;
        private ToolStripMenuItem 数据库还原ToolStripMenuItem;
        private ToolStripMenuItem 初始化数据库ToolStripMenuItem;
        private ToolStripMenuItem 帮助文档ToolStripMenuItem;
        private ToolStripMenuItem 联系我们ToolStripMenuItem;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private Panel panelMenu;
        private Button btnSendMs;
        private Button btnSystemM;
        private TabControl tabControl1;
        private TabPage tabPageNote;
        private TabPage tabPageMessage;
        private SplitContainer splitContainerNote;
        private TreeView treeViewNote;
        private Panel panelNotebottom;
        private Panel panelNoteTop;
        private SplitContainer splitContainerSM;
        private TreeView treeViewMessage2;
        private Timer timerdate;
        private ToolStripStatusLabel toolStripStatusLabelUser;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripStatusLabel toolStripStatusLabeldt;
        private ToolStripProgressBar toolStripProgressBar1;
        private Label LblAgentinfo;
        private SaveFileDialog saveFileDialogSMBox;
        private OpenFileDialog openFileDialogLibary;
        private Button btnReplaceNote;
        private Button btnDelCustom;
        private Button btnModifyCustom;
        private Button btnAddCustom;
        private LinkLabel linkLabelAllCustom;
        private LinkLabel linkLabelNoCustom;
        private LinkLabel linkLabelInvertCustom;
        private Button btncustomlist;
        private Button btnCustomsms;
        private Button btnFilterCustom;
        private Button btnFCuatom;
        private Button btnFindCustom;
        private Label lblcustomnum;
        private ComboBox cmbcsField;
        private Label lblFcmField;
        private Label lblcsFcon1;
        private ComboBox cmbFcscon1;
        private Label lblFcsKey;
        private ComboBox cmbFcscon2;
        private Label lblcsFcon2;
        private Button btnFcs;
        private NotifyIcon notifyIconJXT;
        private MenuItem menuItemUser;
        private MenuItem mItemNote;
        private MenuItem mItemModifypwd;
        private MenuItem mItemBalnce;
        private MenuItem menuItem1;
        private MenuItem menuItemlogin;
        private MenuItem menuItem3;
        private MenuItem mItemExit;
        private MenuItem mItemImportNote;
        private MenuItem mItemExportNote;
        private MenuItem menuItem2;
        private MenuItem mItemCustomFieldM;
        private MenuItem mItemaddNo;
        private MenuItem menuItemCfM;
        private MenuItem menuItem4;
        private MenuItem menuItem5;
        private MenuItem mItemSubNote;
        private MenuItem mItemSysSet;
        private MenuItem mItemSset;
        private MenuItem menuItem11;
        private MenuItem mItemCopyDb;
        private MenuItem mItemRestoreDb;
        private MenuItem mItemInitDb;
        private MenuItem mItemHelp;
        private MenuItem mItemHelpDoc;
        private MenuItem menuItem12;
        private MenuItem mItemAbout;
        /// <summary>
        /// Public, so other forms can read or rebind the contact list combo.
        /// </summary>
        public ComboBox cmbcustomlist;
        private ImageList imageList1;
        private Panel pnlMain;
        private Button btnExit;
        private MainMenu mainMenuJXT;
        private ToolStripMenuItem ToolStripMenuItemClear;
        private ToolStripMenuItem ToolStripMenuItemImport;
        private ContextMenuStrip contextMenuStripMessage;
        private ToolStripMenuItem ToolStripMenuItemAddGroup;
        private ToolStripMenuItem ToolStripMenuItemDelGroup;
        private ToolStripMenuItem ToolStripMenuItemReName;
        private ToolStripMenuItem ToolStripMenuItemImportNote;
        private ToolStripMenuItem ToolStripMenuItemExportNote;
        private ContextMenuStrip contextMenuStripNote;
        private ContextMenuStrip contextMenuStripNotifyIcon;
        private ToolStripMenuItem 显示主屏幕ToolStripMenuItem;
        private ToolStripMenuItem 退出ToolStripMenuItem1;
        private ImageList imageListMenu;
        private ContextMenuStrip contextMenuStripSendM;
        private ToolStripMenuItem 转发ToolStripMenuItem;
        private ToolStripMenuItem 关于ToolStripMenuItem1;
        private ContextMenuStrip contextMenuStripdgvNote;
        private ToolStripMenuItem 查看详细信息ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem 修改信息ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator19;
        private Splitter splitter1;
        private SplitContainer splitContainerSMDetail;
        private ToolStripMenuItem 删除ToolStripMenuItem1;
        private ToolStripMenuItem 保存短信内容到短语库ToolStripMenuItem;
        private ImageList imageListSM;
        private ImageList imageList2;
        private TextBox txbSMDetail;
        private Timer timerSET;
        private Panel pnlSmFind;
        private Label label4;
        private Button btnSMSearch;
        private TextBox txbKey;
        private Label label3;
        private ComboBox cmbRegion2;
        private DateTimePicker dtpSMEnd;
        private Label label2;
        private DateTimePicker dtpSMBegin;
        private Label label1;
        private TextBox txbFcskey;
        private TextBox txtCustomFind;
        private MenuItem mItemSelectSkin;
        private MenuItem mItemOffice;
        private MenuItem mItemYellow;
        private MenuItem mItemBlue;
        private MenuItem mItemPink;
        private MenuItem mItemOrange;
        private MenuItem menuItem10;
        private Panel pnlNoteGroup;
        private RadioButton rdbsonGroup;
        private RadioButton rdbOnlyGroup;
        private DataGridView dataGridViewNote;
        private StatusBar statusBarJXT;
        private MenuItem menuItem13;
        private MenuItem menuItem14;
        private ToolStripMenuItem 删除组内数据ToolStripMenuItem;
        private ContextMenuStrip contextMenuStripSMSM;
        private ToolStripMenuItem 信息转发ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem2;
        private ToolStripMenuItem 发送信息ToolStripMenuItem1;
        private ToolStripMenuItem 保存到短语库ToolStripMenuItem;
        private ContextMenuStrip contextMenuStripTvSm;
        private ToolStripMenuItem 清空ToolStripMenuItem;
        private ToolStripMenuItem 导出记录ToolStripMenuItem;
        private WebBrowser webBrowser1;
        private Panel panel1;
        private ToolStripSeparator toolStripSeparator21;
        private Panel pnlSMPage;
        private Button btnSmPageNext;
        private Button btnSMPagePre;
        private Label lblSmPageInfo;
        private NumericUpDown numericUpDownPage;
        private Button btnSmPageJump;
        private Label label6;
        private Label label5;
        private ToolStripMenuItem 回复ToolStripMenuItem;
        private MenuItem menuItem8;
        private ToolStripMenuItem 导出此条短信ToolStripMenuItem;
        private ToolStripMenuItem 按时间导出ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripComboBox toolStripComboBox1;
        private MenuItem menuItem16;
        private Timer timerRoll;
        private Panel panel2;
        private Label labelRoll;
        private ToolStripMenuItem 多分组导出通讯录ToolStripMenuItem;
        /// <summary>
        /// Public; it is the label passed to getBalance at login, which writes the balance into it.
        /// </summary>
        public Label lblbalance;
        private ToolStripMenuItem 发送彩信ToolStripMenuItem1;
        private ToolStripMenuItem 多分组发送彩信ToolStripMenuItem;
        private ToolStripMenuItem 发送彩信ToolStripMenuItem2;
        private ToolStripMenuItem 发送信息ToolStripMenuItem2;
        private Label label7;
        private DataGridView dataGridViewMessage2;
        private MenuItem mItemMm;
        private MenuItem menuItem6;
        private MenuItem mItemsmBox;

    }
}
