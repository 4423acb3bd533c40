using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using EVVIZO.Business;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    public partial class MultiMs : Form
    {
        public static int intChb = 0;
        public static string mmsFile = ""; //存储彩信文件名 
        public static string msTime = "";  //存储彩信的帧播放时间 
        public static string previewTime = "";  //存储彩信的预览时间 
        public static string fName = "";  //存储彩信或短信的名字
        public static string strHead = "";  //存储彩信或短信的smil文件头部
        public static string IsReadOnly = "";  //是否是没有修改权限的彩信（0：表示有修改权限，1：没有修改权限，但该共享和开放的文件才传输，2、没有修改权限，该共享和不开放文件删除传输）
        public static bool IsMoveFrame = false;   //按上移下移，创建彩信按电脑电话导入不同彩信要判断时用到
        public static bool IsDealPic = false;  //彩信帧下的添加图片按钮的值（true：表示手动打开处理窗口，否则反之）
        public static bool IsToolTip = false; //是否要对图片压缩过大的提示开关，只有电脑有提示
        public static bool IsPassKb = false; //判断彩信是否超过300K
        public static string CompressedImgPath = ""; //存储要压缩的图片的临时目录 
        public static string smilPath = ""; //存储smil文件的路径
        public static string resourcePath = ""; //存储彩信包路径
        public static string strZip = ""; //存储要导出彩信解压后的文件夹目录
        #region 自定义委托

        private delegate void CloseLdFrm();
        private delegate void CloseMainfm();
        private delegate void RunLdFrm();

        #endregion
        private static int intLoadOK = 0;
        private static string strPicPath = "";
        private static int intSupportKB = 0;  //每一帧的的当前容量
        public static bool IsLeading = false; //禁止非按钮操作
        public static bool blSendAgion = false; //判断是否是选择上次信息发送的标志
        public static string strFilePath = "";  //保存上次发送的信息
        public static string strSmilPath = "";  //保存上次发送的彩信SMIL文档地址
        public static string strTitle = "";     //保存上次发送的彩信标体内容 
        #region 自动添加图片

        /// <summary>
        /// 自动匹配添加图片到显示
        /// </summary>
        /// <param name="sPicPaht"></param>
        private void Automatic(string sPicPaht)
        {
            // The tab caption is expected to wrap the frame number in one leading and one trailing
            // character; the characters between them must parse as an int or this throws.
            int frameIndex = int.Parse(tabControl1.SelectedTab.Text.Substring(1, tabControl1.SelectedTab.Text.ToString().Length - 2));
            long len = EVVIZO.DALFactory.MultiMs.readfileLen(sPicPaht);
            // Size is in KB rounded to two places, then Convert.ToInt32 rounds again to the
            // nearest whole number, so 40.5KB becomes 40 and 40.51KB becomes 41.
            int readLen = Convert.ToInt32(Math.Round((decimal)len / 1024, 2));
            // Pictures of 40KB or less are accepted without any prompt or processing.
            if (readLen > 40)
            {
                // Above 2048KB the processing window opens straight away without asking; gif files
                // are refused instead.
                if (readLen > 2048)
                {
                    // The extension is taken from the last dot to the end; a path with no dot
                    // makes LastIndexOf return -1 and Substring throws.
                    if (sPicPaht.Substring(sPicPaht.LastIndexOf('.'), sPicPaht.Length - sPicPaht.LastIndexOf('.')).ToLower() != ".gif")//添加的图片不是gif格式  
                    {
                        // Must be set before the window is created so it knows it was opened by
                        // hand rather than from the import path.
                        IsDealPic = true; //说明是手动调用图片处理窗口的，
                       FormCSharpWinDemo ImgDeal = new FormCSharpWinDemo(sPicPaht, this, frameIndex, readLen);
                        ImgDeal.Show(this);
                    }
                    else
                    {
                        PopupTip.tipOK("图片处理不支持gif格式，请重新选择！");
                    }
                }
                else if (readLen < 50)  //40KB<假定<50KB
                {
                    // Gif files in this band are silently left as they are, with no message.
                    if (sPicPaht.Substring(sPicPaht.LastIndexOf('.'), sPicPaht.Length - sPicPaht.LastIndexOf('.')).ToLower() != ".gif")//添加的图片不是gif格式  
                    {
                        if (PopupTip.tipInformation("该帧下您添加的图片为" + readLen + "KB(稍大)，是否要对图片进行处理？"))
                        {
                            IsDealPic = true;//说明是手动调用图片处理窗口的，
                            FormCSharpWinDemo ImgDeal = new FormCSharpWinDemo(sPicPaht, this, frameIndex, readLen);
                            ImgDeal.Show(this);
                        }
                    }
                }
                else if (readLen >= 50) //大于等于50KB
                {
                    if (sPicPaht.Substring(sPicPaht.LastIndexOf('.'), sPicPaht.Length - sPicPaht.LastIndexOf('.')).ToLower() != ".gif")//添加的图片不是gif格式  
                    {
                        if (PopupTip.tipInformation("该帧下您添加的图片为" + readLen + "KB(过大)，是否要对图片进行处理？"))
                        {
                            IsDealPic = true;//说明是手动调用图片处理窗口的，
                            FormCSharpWinDemo ImgDeal = new FormCSharpWinDemo(sPicPaht, this, frameIndex, readLen);
                            ImgDeal.Show(this);
                        }
                    }
                }
            }
        }
        #endregion
        #region 使用选择收件人窗口获取号码
        /// <summary>
        /// 使用backgroundworker多线程运行指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            // Blocks other actions while the worker runs; it is cleared at the end even when no
            // numbers were chosen.
            IsLeading = true; //修改禁止其他操作
            if (frmSeek.StrTel != null)
            {

                // The loading form is shown on its own thread so it keeps painting while the
                // number list is filled here.
                Thread trd = new Thread(new ThreadStart(runLdFrm));
                trd.Start();
                // The list and the label below are filled on the form's own thread.
                this.Invoke((MethodInvoker)delegate
                {
                    sendMs.strNote3(frmSeek.StrTel, checkedListBoxPhone);
                    int intAll = checkedListBoxPhone.Items.Count;
                    int intSelected = checkedListBoxPhone.CheckedItems.Count;
                    lbltelStatus.Text = "手机号码共" + intAll.ToString() + "个\r\n选择共" + intSelected.ToString() + "个";
                });

                // The loading form is closed only inside this branch; when StrTel is null it was
                // never started.
                Thread trdld = new Thread(new ThreadStart(closeLd));
                trdld.Start();
            }
            IsLeading = false; //修改运行其他操作
          
        }
        #endregion
        #region 导入文件号码       
        /// <summary>
        /// 通讯录号码导入文件解决死锁问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            #region 皮肤
           skinContainer.SkinThread();
            #endregion
          
            // Only .txt and .csv endings are imported; the match is case-sensitive, so ".TXT" is
            // skipped, but the loading form is still closed below.
            if (filePathNew.EndsWith(".txt") || filePathNew.EndsWith(".csv"))
            {
                sendMs.ImportMMTxtTel(filePathNew, checkedListBoxPhone, pnlPage, numericUpDownPage, true);
                this.Invoke((MethodInvoker)delegate { sendMs.TotalTel(checkedListBoxPhone, lbltelStatus, 0); });
            }
            // Runs on every path so the loading form never stays open after the worker ends.
            Thread trdld = new Thread(new ThreadStart(closeLd));
            trdld.Start();         
        }
        #endregion

        
     
        private void tbSound_TextChanged(object sender, System.EventArgs e)
        {
            UpdateMMS();
        }

        private void txbBrowse_TextChanged(object sender, System.EventArgs e)
        {
            // Clearing the browse box also clears the frame text before the message is rebuilt.
            if (txbBrowse.Text.Length == 0)
                this.RtbTxt.Text = "";
            UpdateMMS();
        }

        private void RtbTxt_Leave(object sender, System.EventArgs e)
        {
            UpdateMMS();
        }

        private void numericUpDowntime_Leave(object sender, System.EventArgs e)
        {
            UpdateMMS();
        }

        private void txbMTitle_Leave(object sender, System.EventArgs e)
        {
            UpdateMMS();
        }

        private void checkBox1_CheckStateChanged(object sender, System.EventArgs e)
        {
            // While the message is over the size limit the layout is left unchanged.
            if (IsPassKb)
            { }
            else
            {

                // Checked puts the text above the picture; unchecked puts the picture above the
                // text.
                if (chbNew.Checked)
                {

                    picImg.Location = new Point(950, 233);
                    rtbText.Location = new Point(950, 145);

                }
                else
                {
                    picImg.Location = new Point(950, 143);
                    rtbText.Location = new Point(950, 279);

                }
            }
        }
        /// <summary>
        /// 检测当前帧的视频与文本的先后位置
        /// </summary>
        /// <param name="intPos">当前要往上移动的帧</param>
        /// <param name="strSmil">smil文件路径</param>
        /// <returns>判断当前帧是图片文本还是视频</returns>
        private static bool ReadSmil(int intPos, string strSmil)
        {
            bool blt = true;
            XmlDocument myxml = new XmlDocument();
            try
            {
                // Any failure to load or walk the file falls to the catch and the method returns
                // true.
                myxml.Load(strSmil);
                XmlNode root = myxml.SelectSingleNode("smil");
                // intPos is 1-based; the last child of the root holds the par nodes and the first
                // child of the chosen par decides the order.
                XmlNode root2 = root.LastChild.ChildNodes[intPos - 1].FirstChild; //找到list下的par节点，通过indexOf要找的节点
                if (root2.Name == "text")
                    blt = true;
                else
                    blt = false;
            }
            catch { }
            return blt;
        }

        #region 图片按钮
     

        /// <summary>
        /// 保存号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveTels_Click(object sender, EventArgs e)
        {
            // Nothing is saved, and no dialog is shown, when the number list is empty.
            if (this.checkedListBoxPhone.Items.Count > 0)
            {
                this.saveFileDialog1.FileName = "";
                this.saveFileDialog1.Filter = "文本文件(*.txt)|*.txt";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sendMs.SaveTel(this.saveFileDialog1.FileName, checkedListBoxPhone);
                }
            }
        }
        #endregion
    }
}
namespace EVVIZO.WinForm
{
    /// <summary>通讯录导入</summary>
    public class Excel通讯录导入 : Form
    {
        #region 控件
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.CheckBox checkBoxTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.OpenFileDialog openFileDialogExcel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSheetName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField;
        private System.Windows.Forms.Button btnOpenExcel;
        private System.Windows.Forms.Panel pnlSet;
        private System.Windows.Forms.Button btnImportNote;
        private System.Windows.Forms.ComboBox cmbField;
        #endregion
        
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox noteName = new System.Windows.Forms.ComboBox();
     
        public System.Data.DataSet datads;
        public System.Windows.Forms.DialogResult resultDialog;

        string filePath;
        string hdr;
        bool binded;

        DataTable myNoteDt=null;
        public Excel通讯录导入()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.checkBoxTitle = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.openFileDialogExcel = new System.Windows.Forms.OpenFileDialog();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSheetName = new System.Windows.Forms.ComboBox();
            this.pnlSet = new System.Windows.Forms.Panel();
            this.btnImportNote = new System.Windows.Forms.Button();
            this.cmbField = new System.Windows.Forms.ComboBox();
            this.btnOpenExcel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnlSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbGroup
            // 
            this.cmbGroup.BackColor = System.Drawing.Color.White;
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(122, 28);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(121, 20);
            this.cmbGroup.TabIndex = 2;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(21, 31);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(89, 12);
            this.lblGroup.TabIndex = 1;
            this.lblGroup.Text = "选择通讯录分组";
            // 
            // checkBoxTitle
            // 
            this.checkBoxTitle.AutoSize = true;
            this.checkBoxTitle.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBoxTitle.Location = new System.Drawing.Point(23, 6);
            this.checkBoxTitle.Name = "checkBoxTitle";
            this.checkBoxTitle.Size = new System.Drawing.Size(108, 16);
            this.checkBoxTitle.TabIndex = 0;
            this.checkBoxTitle.Text = "第一行为标题行";
            this.checkBoxTitle.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(312, 360);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // openFileDialogExcel
            // 
            this.openFileDialogExcel.FileName = "openFileDialog1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSelect,
            this.ColumnField});
            this.dataGridView1.Location = new System.Drawing.Point(8, 105);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(419, 249);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // ColumnSelect
            // 
            this.ColumnSelect.HeaderText = "选择";
            this.ColumnSelect.Name = "ColumnSelect";
            // 
            // ColumnField
            // 
            this.ColumnField.HeaderText = "通讯录标题";
            this.ColumnField.Name = "ColumnField";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "选择Excel工作单";
            // 
            // cmbSheetName
            // 
            this.cmbSheetName.BackColor = System.Drawing.Color.White;
            this.cmbSheetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSheetName.FormattingEnabled = true;
            this.cmbSheetName.Location = new System.Drawing.Point(122, 54);
            this.cmbSheetName.Name = "cmbSheetName";
            this.cmbSheetName.Size = new System.Drawing.Size(121, 20);
            this.cmbSheetName.TabIndex = 5;
            this.cmbSheetName.SelectedIndexChanged += new System.EventHandler(this.cmbSheetName_SelectedIndexChanged);
            // 
            // pnlSet
            // 
            this.pnlSet.Controls.Add(this.checkBoxTitle);
            this.pnlSet.Controls.Add(this.lblGroup);
            this.pnlSet.Controls.Add(this.cmbSheetName);
            this.pnlSet.Controls.Add(this.cmbGroup);
            this.pnlSet.Controls.Add(this.label1);
            this.pnlSet.ForeColor = System.Drawing.Color.Black;
            this.pnlSet.Location = new System.Drawing.Point(108, 12);
            this.pnlSet.Name = "pnlSet";
            this.pnlSet.Size = new System.Drawing.Size(297, 80);
            this.pnlSet.TabIndex = 7;
            // 
            // btnImportNote
            // 
            this.btnImportNote.Enabled = false;
            this.btnImportNote.Location = new System.Drawing.Point(221, 360);
            this.btnImportNote.Name = "btnImportNote";
            this.btnImportNote.Size = new System.Drawing.Size(75, 28);
            this.btnImportNote.TabIndex = 8;
            this.btnImportNote.Text = "导入通讯录";
            this.btnImportNote.UseVisualStyleBackColor = true;
            this.btnImportNote.Click += new System.EventHandler(this.btnImportNote_Click);
            // 
            // cmbField
            // 
            this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField.FormattingEnabled = true;
            this.cmbField.Location = new System.Drawing.Point(263, 105);
            this.cmbField.Name = "cmbField";
            this.cmbField.Size = new System.Drawing.Size(89, 20);
            this.cmbField.TabIndex = 9;
            this.cmbField.Visible = false;
            this.cmbField.SelectedIndexChanged += new System.EventHandler(this.cmbField_SelectedIndexChanged);
            // 
            // btnOpenExcel
            // 
            this.btnOpenExcel.Image = global::EVVIZO.Properties.Resources.of;
            this.btnOpenExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOpenExcel.Location = new System.Drawing.Point(12, 12);
            this.btnOpenExcel.Name = "btnOpenExcel";
            this.btnOpenExcel.Size = new System.Drawing.Size(80, 80);
            this.btnOpenExcel.TabIndex = 6;
            this.btnOpenExcel.Text = "打开文件";
            this.btnOpenExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpenExcel.UseVisualStyleBackColor = true;
            this.btnOpenExcel.Click += new System.EventHandler(this.btnOpenExcel_Click);
            // 
            // Excel通讯录导入
            // 
            this.AcceptButton = this.btnImportNote;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 397);
            this.Controls.Add(this.cmbField);
            this.Controls.Add(this.btnImportNote);
            this.Controls.Add(this.pnlSet);
            this.Controls.Add(this.btnOpenExcel);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Excel通讯录导入";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Excel通讯录导入";
            this.Load += new System.EventHandler(this.Excel通讯录导入_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlSet.ResumeLayout(false);
            this.pnlSet.PerformLayout();
            this.ResumeLayout(false);

        }

        #region 加载导入Excel窗口
        private void Excel通讯录导入_Load(object sender, System.EventArgs e)
        {
            //皮肤加载
            EVVIZO.Business.skinContainer.skinAllControl(this);
            EVVIZO.Business.skinContainer.skinDgv(dataGridView1);

            EVVIZO.DALFactory.ExcelImport.loadGroup(cmbGroup);
            EVVIZO.DALFactory.ExcelImport.loadField(cmbField, dataGridView1);
            // Preselects the group passed in from the calling form; the text is cleared first so
            // setting it again takes effect.
            if (FormJXT.GName != "")
            {
                cmbGroup.Text = "";
                cmbGroup.Text = FormJXT.GName;
            }

        }
        #endregion
        #region 加载excel文件路径属性并赋值
        /// <summary>
        /// 打开包含联系人的Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenExcel_Click(object sender, System.EventArgs e)
        {
            EVVIZO.Business.skinContainer.SkinWindowSet(this.Handle, 2);
            this.openFileDialogExcel.Filter = "Excel文件(*.xls);Excel2007(*.xlsx);Wps文件(*.et)|*.xls;*.xlsx;*.et;";
            this.openFileDialogExcel.FileName = "";
            if (this.openFileDialogExcel.ShowDialog() == DialogResult.OK)
            {
                // The header flag is read again in filldgv and at import, so changing the box
                // after opening still counts there.
                if (this.checkBoxTitle.Checked == true)
                {
                    hdr = "Yes";
                }
                else
                {
                    hdr = "No";
                }
                filePath = this.openFileDialogExcel.FileName;
                EVVIZO.DALFactory.sendMs.FillExcelSheet(filePath, hdr, this.cmbSheetName);
                // Must be set before filldgv, which does nothing until a file has been bound.
                binded = true;
                filldgv();
                btnImportNote.Enabled = true;

               
            }
            EVVIZO.Business.skinContainer.SkinWindowSet(this.Handle, 3);
        }
        #region 加载单元格属性
        /// <summary>
        /// 从Excel中读取行列
        /// </summary> 
        private void filldgv()
        {
            // Guards the sheet SelectedIndexChanged that fires while the sheet list is being
            // filled before binded is set.
            if (cmbSheetName.SelectedIndex != -1 && binded == true)
            {
                string sheetNameID = this.cmbSheetName.SelectedValue.ToString();
                if (checkBoxTitle.Checked == true)
                {
                    hdr = "Yes";
                }
                else
                {
                    hdr = "No";
                }
                myNoteDt = EVVIZO.DALFactory.sendMs.getExcelCol(filePath, hdr, sheetNameID, dataGridView1);
                EVVIZO.DALFactory.Dgv.dgvMapField2(dataGridView1, cmbField);
            }
        }
        #endregion
        #endregion
        #region 选择字段时一些操作
        #region 单元格位置变更事件

        /// <summary>
        /// 选中单元格位置变更时显示TextBox或ComboBox并选中上次的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CurrentCellChanged(object sender, System.EventArgs e)
        {
            try
            {
                int columnIndex = this.dataGridView1.CurrentCell.ColumnIndex;
                int rowIndex = this.dataGridView1.CurrentCell.RowIndex;
                Rectangle rec;
                if (columnIndex == 0)
                {
                    rec = this.dataGridView1.GetCellDisplayRectangle(this.dataGridView1.CurrentCell.ColumnIndex, this.dataGridView1.CurrentCell.RowIndex, false);
                    // The 100 offset places the field picker to the right of the checkbox column
                    // rather than over it.
                    this.cmbField.Left = rec.Left + 100;
                    this.cmbField.Top = rec.Top;
                    this.cmbField.Width = rec.Width;
                    this.cmbField.Height = rec.Height;
                    this.cmbField.Visible = true;
                }
                else if (this.dataGridView1.CurrentCell.ColumnIndex == 1 && (bool)this.dataGridView1[0, rowIndex].Value == true)
                {
                    rec = this.dataGridView1.GetCellDisplayRectangle(this.dataGridView1.CurrentCell.ColumnIndex, this.dataGridView1.CurrentCell.RowIndex, false);
                    this.cmbField.Left = rec.Left;
                    this.cmbField.Top = rec.Top;
                    this.cmbField.Width = rec.Width;
                    this.cmbField.Height = rec.Height;
                    this.cmbField.Visible = true;
                }
                else
                {
                    this.cmbField.Visible = false;
                }
            }
            catch
            {
                this.cmbField.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #region 联系人、号码组合框事件

        private void cmbField_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                string lastfield = this.cmbField.SelectedValue.ToString();
                int indexNum = this.dataGridView1.CurrentCell.RowIndex;
                // A field already mapped on any row, including the current one, is refused so each
                // field maps at most once.
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    if (lastfield == this.dataGridView1[1, i].Value.ToString())
                    {
                        EVVIZO.DALFactory.PopupTip.tipOK("通讯录字段不能重复！");
                        return;
                    }
                }
                // A null cell value or a missing current cell throws inside the try, and the
                // choice is dropped with no message.
                this.dataGridView1[1, indexNum].Value = lastfield;
            }
            catch { }
        }
        #endregion


        /// <summary>
        /// 选择工作表时重新加载列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cmbSheetName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            filldgv();
        }
        #endregion
        #region 导入通讯录备注
        /// <summary>
        /// 导入通讯录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportNote_Click(object sender, System.EventArgs e)
        {
            string sheetNameID = this.cmbSheetName.SelectedValue.ToString();
            // Sheet names are passed on with a trailing "$"; it is added only when the name has
            // none.
            if (!sheetNameID.Contains("$"))
                sheetNameID = sheetNameID + "$";
            string groupID = "";//要插入的组名
            if (this.checkBoxTitle.Checked == true)
            {
                hdr = "Yes";
            }
            else
            {
                hdr = "No";
            }

            // SelectedValue is null when no group is chosen, so ToString throws and the user is
            // told to pick one.
            try
            {
                groupID = this.cmbGroup.SelectedValue.ToString();
            }
            catch
            {
                EVVIZO.DALFactory.PopupTip.tipOK("您还没有选择分组！");
                return;
            }

            string[] col = EVVIZO.DALFactory.ExcelImport.getNameTelFieldName(dataGridView1);
            if (col == null) return;
            // The import stops with no message when neither the name nor the number field is
            // mapped.
            if (col[0].ToString() == "" && col[1].ToString() == "") return;
            myNoteDt = EVVIZO.DALFactory.Note.getExcelSheetDataNT(filePath, hdr, sheetNameID, col[0], col[1]);
            EVVIZO.DALFactory.ExcelImport.ImportNote(dataGridView1, myNoteDt, groupID, hdr);
            this.Close();
        }
        #endregion

        #region DataGridView 等事件
        /// <summary>
        /// 通讯录DataGridView单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// dataGridView1窗口按删除键时不再删除header符
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallowing Delete keeps the user from clearing mapping cells in the grid.
            if (e.KeyData == Keys.Delete)
                e.Handled = true;
        }
        #endregion
      
    }
}
