using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace EVVIZO.WinForm
{
    public partial class MultiMs : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelTels = new System.Windows.Forms.Panel();
            this.panelConcent = new System.Windows.Forms.Panel();
            this.pnlPage = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnNewTel = new System.Windows.Forms.Button();
            this.btnImportTel = new System.Windows.Forms.Button();
            this.btnImportNote = new System.Windows.Forms.Button();
            this.btnSeekTel = new System.Windows.Forms.Button();
            this.btnSaveTels = new System.Windows.Forms.Button();
            this.linkLabelAll = new System.Windows.Forms.LinkLabel();
            this.linkLabelNo = new System.Windows.Forms.LinkLabel();
            this.linkLabelInvert = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.checkedListBoxPhone = new System.Windows.Forms.CheckedListBox();
            this.lbltelStatus = new System.Windows.Forms.Label();
            this.lklbFirst = new System.Windows.Forms.LinkLabel();
            this.numericUpDownPage = new System.Windows.Forms.NumericUpDown();
            this.lklbLink = new System.Windows.Forms.LinkLabel();
            this.lklbLast = new System.Windows.Forms.LinkLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txbMTitle = new System.Windows.Forms.TextBox();
            this.checkBoxatTime = new System.Windows.Forms.CheckBox();
            this.dateTimePickerAtTime = new System.Windows.Forms.DateTimePicker();
            this.numericUpDownHour = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownMinute = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDowntime = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.chbNew = new System.Windows.Forms.CheckBox();
            this.btnStopMic1 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txbImg = new System.Windows.Forms.TextBox();
            this.btnPicBrowse = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbSound = new System.Windows.Forms.TextBox();
            this.btnSoundBrowse = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txbBrowse = new System.Windows.Forms.TextBox();
            this.btnTextBrowse = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.RtbTxt = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAddFrame = new System.Windows.Forms.Button();
            this.btnDelFrame = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnMMLibrary = new System.Windows.Forms.Button();
            this.btnSaveSms = new System.Windows.Forms.Button();
            this.lblMMSContent = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnMMSPre = new System.Windows.Forms.Button();
            this.btnSaveDraft = new System.Windows.Forms.Button();
            this.btnMMSSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.picTel = new System.Windows.Forms.PictureBox();
            this.picImg = new System.Windows.Forms.PictureBox();
            this.rtbText = new System.Windows.Forms.RichTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDowntime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelTels.SuspendLayout();
            this.panelConcent.SuspendLayout();
            this.pnlPage.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.txbMTitle);
            this.panelTop.Controls.Add(this.checkBoxatTime);
            this.panelTop.Controls.Add(this.dateTimePickerAtTime);
            this.panelTop.Controls.Add(this.numericUpDownHour);
            this.panelTop.Controls.Add(this.label9);
            this.panelTop.Controls.Add(this.numericUpDownMinute);
            this.panelTop.Controls.Add(this.label10);
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Size = new System.Drawing.Size(925, 40);
            this.panelTop.Name = "panelTop";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 13);
            this.label2.AutoSize = true;
            this.label2.Text = "彩信标题：";
            this.label2.Name = "label2";
            // 
            // txbMTitle
            // 
            this.txbMTitle.Location = new System.Drawing.Point(80, 10);
            this.txbMTitle.Size = new System.Drawing.Size(300, 21);
            this.txbMTitle.MaxLength = 50;
            this.txbMTitle.Name = "txbMTitle";
            this.txbMTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbMTitle_KeyPress);
            this.txbMTitle.Leave += new System.EventHandler(this.txbMTitle_Leave);
            // 
            // checkBoxatTime
            // 
            this.checkBoxatTime.Location = new System.Drawing.Point(400, 12);
            this.checkBoxatTime.AutoSize = true;
            this.checkBoxatTime.Text = "定时发送";
            this.checkBoxatTime.Name = "checkBoxatTime";
            // 
            // dateTimePickerAtTime
            // 
            this.dateTimePickerAtTime.Location = new System.Drawing.Point(480, 10);
            this.dateTimePickerAtTime.Size = new System.Drawing.Size(110, 21);
            this.dateTimePickerAtTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerAtTime.Name = "dateTimePickerAtTime";
            // 
            // numericUpDownHour
            // 
            this.numericUpDownHour.Location = new System.Drawing.Point(600, 10);
            this.numericUpDownHour.Size = new System.Drawing.Size(45, 21);
            this.numericUpDownHour.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.numericUpDownHour.Name = "numericUpDownHour";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(648, 13);
            this.label9.AutoSize = true;
            this.label9.Text = "时";
            this.label9.Name = "label9";
            // 
            // numericUpDownMinute
            // 
            this.numericUpDownMinute.Location = new System.Drawing.Point(668, 10);
            this.numericUpDownMinute.Size = new System.Drawing.Size(45, 21);
            this.numericUpDownMinute.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numericUpDownMinute.Name = "numericUpDownMinute";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(716, 13);
            this.label10.AutoSize = true;
            this.label10.Text = "分";
            this.label10.Name = "label10";
            // 
            // panelTels
            // 
            this.panelTels.Controls.Add(this.label1);
            this.panelTels.Controls.Add(this.textBox1);
            this.panelTels.Controls.Add(this.btnNewTel);
            this.panelTels.Controls.Add(this.btnImportTel);
            this.panelTels.Controls.Add(this.btnImportNote);
            this.panelTels.Controls.Add(this.btnSeekTel);
            this.panelTels.Controls.Add(this.btnSaveTels);
            this.panelTels.Controls.Add(this.linkLabelAll);
            this.panelTels.Controls.Add(this.linkLabelNo);
            this.panelTels.Controls.Add(this.linkLabelInvert);
            this.panelTels.Controls.Add(this.linkLabel1);
            this.panelTels.Controls.Add(this.checkedListBoxPhone);
            this.panelTels.Controls.Add(this.lbltelStatus);
            this.panelTels.Controls.Add(this.pnlPage);
            this.panelTels.Location = new System.Drawing.Point(0, 40);
            this.panelTels.Size = new System.Drawing.Size(252, 560);
            this.panelTels.Name = "panelTels";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.AutoSize = true;
            this.label1.Text = "手机号码：";
            this.label1.Name = "label1";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(8, 28);
            this.textBox1.Size = new System.Drawing.Size(165, 21);
            this.textBox1.Name = "textBox1";
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // btnNewTel
            // 
            this.btnNewTel.Location = new System.Drawing.Point(178, 26);
            this.btnNewTel.Size = new System.Drawing.Size(72, 25);
            this.btnNewTel.Text = "添加";
            this.btnNewTel.Name = "btnNewTel";
            this.btnNewTel.Click += new System.EventHandler(this.btnNewTel_Click);
            // 
            // btnImportTel
            // 
            this.btnImportTel.Location = new System.Drawing.Point(8, 56);
            this.btnImportTel.Size = new System.Drawing.Size(78, 25);
            this.btnImportTel.Text = "导入号码";
            this.btnImportTel.Name = "btnImportTel";
            this.btnImportTel.Click += new System.EventHandler(this.btnImportTel_Click);
            // 
            // btnImportNote
            // 
            this.btnImportNote.Location = new System.Drawing.Point(90, 56);
            this.btnImportNote.Size = new System.Drawing.Size(78, 25);
            this.btnImportNote.Text = "从通讯录";
            this.btnImportNote.Name = "btnImportNote";
            this.btnImportNote.Click += new System.EventHandler(this.btnImportNote_Click);
            // 
            // btnSeekTel
            // 
            this.btnSeekTel.Location = new System.Drawing.Point(172, 56);
            this.btnSeekTel.Size = new System.Drawing.Size(78, 25);
            this.btnSeekTel.Text = "查找";
            this.btnSeekTel.Name = "btnSeekTel";
            this.btnSeekTel.Click += new System.EventHandler(this.btnSeekTel_Click);
            // 
            // btnSaveTels
            // 
            this.btnSaveTels.Location = new System.Drawing.Point(8, 86);
            this.btnSaveTels.Size = new System.Drawing.Size(78, 25);
            this.btnSaveTels.Text = "保存号码";
            this.btnSaveTels.Name = "btnSaveTels";
            this.btnSaveTels.Click += new System.EventHandler(this.btnSaveTels_Click);
            // 
            // linkLabelAll
            // 
            this.linkLabelAll.Location = new System.Drawing.Point(96, 92);
            this.linkLabelAll.AutoSize = true;
            this.linkLabelAll.Text = "全选";
            this.linkLabelAll.Name = "linkLabelAll";
            this.linkLabelAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAll_LinkClicked);
            // 
            // linkLabelNo
            // 
            this.linkLabelNo.Location = new System.Drawing.Point(134, 92);
            this.linkLabelNo.AutoSize = true;
            this.linkLabelNo.Text = "不选";
            this.linkLabelNo.Name = "linkLabelNo";
            this.linkLabelNo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNo_LinkClicked);
            // 
            // linkLabelInvert
            // 
            this.linkLabelInvert.Location = new System.Drawing.Point(172, 92);
            this.linkLabelInvert.AutoSize = true;
            this.linkLabelInvert.Text = "反选";
            this.linkLabelInvert.Name = "linkLabelInvert";
            this.linkLabelInvert.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInvert_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(210, 92);
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Text = "清空";
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // checkedListBoxPhone
            // 
            this.checkedListBoxPhone.Location = new System.Drawing.Point(8, 115);
            this.checkedListBoxPhone.Size = new System.Drawing.Size(242, 340);
            this.checkedListBoxPhone.CheckOnClick = true;
            this.checkedListBoxPhone.Name = "checkedListBoxPhone";
            this.checkedListBoxPhone.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedListBoxPhone_MouseUp);
            // 
            // lbltelStatus
            // 
            this.lbltelStatus.Location = new System.Drawing.Point(8, 462);
            this.lbltelStatus.Size = new System.Drawing.Size(242, 30);
            this.lbltelStatus.Text = "手机号码共0个\r\n选择共0个";
            this.lbltelStatus.Name = "lbltelStatus";
            // 
            // pnlPage
            // 
            this.pnlPage.Controls.Add(this.lklbFirst);
            this.pnlPage.Controls.Add(this.label16);
            this.pnlPage.Controls.Add(this.numericUpDownPage);
            this.pnlPage.Controls.Add(this.lklbLink);
            this.pnlPage.Controls.Add(this.lklbLast);
            this.pnlPage.Location = new System.Drawing.Point(8, 495);
            this.pnlPage.Size = new System.Drawing.Size(242, 28);
            this.pnlPage.Visible = false;
            this.pnlPage.Name = "pnlPage";
            // 
            // lklbFirst
            // 
            this.lklbFirst.Location = new System.Drawing.Point(0, 7);
            this.lklbFirst.AutoSize = true;
            this.lklbFirst.Text = "首页";
            this.lklbFirst.Name = "lklbFirst";
            this.lklbFirst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklbFirst_LinkClicked);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(36, 7);
            this.label16.AutoSize = true;
            this.label16.Text = "第";
            this.label16.Name = "label16";
            // 
            // numericUpDownPage
            // 
            this.numericUpDownPage.Location = new System.Drawing.Point(56, 3);
            this.numericUpDownPage.Size = new System.Drawing.Size(50, 21);
            this.numericUpDownPage.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPage.Name = "numericUpDownPage";
            // 
            // lklbLink
            // 
            this.lklbLink.Location = new System.Drawing.Point(112, 7);
            this.lklbLink.AutoSize = true;
            this.lklbLink.Text = "转到";
            this.lklbLink.Name = "lklbLink";
            this.lklbLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklbLink_LinkClicked);
            // 
            // lklbLast
            // 
            this.lklbLast.Location = new System.Drawing.Point(150, 7);
            this.lklbLast.AutoSize = true;
            this.lklbLast.Text = "尾页";
            this.lklbLast.Name = "lklbLast";
            this.lklbLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklbLast_LinkClicked);
            // 
            // panelConcent
            // 
            this.panelConcent.Controls.Add(this.tabControl1);
            this.panelConcent.Controls.Add(this.btnAddFrame);
            this.panelConcent.Controls.Add(this.btnDelFrame);
            this.panelConcent.Controls.Add(this.btnLeft);
            this.panelConcent.Controls.Add(this.btnRight);
            this.panelConcent.Controls.Add(this.btnPre);
            this.panelConcent.Controls.Add(this.btnNext);
            this.panelConcent.Controls.Add(this.button3);
            this.panelConcent.Controls.Add(this.btnMMLibrary);
            this.panelConcent.Controls.Add(this.btnSaveSms);
            this.panelConcent.Controls.Add(this.lblMMSContent);
            this.panelConcent.Controls.Add(this.label3);
            this.panelConcent.Controls.Add(this.btnMMSPre);
            this.panelConcent.Controls.Add(this.btnSaveDraft);
            this.panelConcent.Controls.Add(this.btnMMSSend);
            this.panelConcent.Controls.Add(this.btnClose);
            this.panelConcent.Location = new System.Drawing.Point(252, 40);
            this.panelConcent.Size = new System.Drawing.Size(680, 560);
            this.panelConcent.Name = "panelConcent";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Size = new System.Drawing.Size(680, 290);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.numericUpDowntime);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.chbNew);
            this.tabPage1.Controls.Add(this.btnStopMic1);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txbImg);
            this.tabPage1.Controls.Add(this.btnPicBrowse);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.tbSound);
            this.tabPage1.Controls.Add(this.btnSoundBrowse);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.txbBrowse);
            this.tabPage1.Controls.Add(this.btnTextBrowse);
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.RtbTxt);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Size = new System.Drawing.Size(672, 264);
            this.tabPage1.Text = "第1帧";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Name = "tabPage1";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 15);
            this.label5.AutoSize = true;
            this.label5.Text = "帧时间间隔：";
            this.label5.Name = "label5";
            // 
            // numericUpDowntime
            // 
            this.numericUpDowntime.Location = new System.Drawing.Point(89, 11);
            this.numericUpDowntime.Size = new System.Drawing.Size(45, 21);
            this.numericUpDowntime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDowntime.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDowntime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDowntime.Name = "numericUpDowntime";
            this.numericUpDowntime.Leave += new System.EventHandler(this.numericUpDowntime_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(140, 15);
            this.label6.AutoSize = true;
            this.label6.Text = "秒";
            this.label6.Name = "label6";
            // 
            // chbNew
            // 
            this.chbNew.Location = new System.Drawing.Point(173, 14);
            this.chbNew.AutoSize = true;
            this.chbNew.Text = "图文位置(默认为图片在上，文字在下)";
            this.chbNew.Name = "chbNew";
            this.chbNew.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // btnStopMic1
            // 
            this.btnStopMic1.Location = new System.Drawing.Point(425, 11);
            this.btnStopMic1.Size = new System.Drawing.Size(74, 24);
            this.btnStopMic1.Text = "试听♬";
            this.btnStopMic1.Name = "btnStopMic1";
            this.btnStopMic1.Click += new System.EventHandler(this.btnStopMic1_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(18, 53);
            this.label7.AutoSize = true;
            this.label7.Text = "彩信图片：";
            this.label7.Name = "label7";
            // 
            // txbImg
            // 
            this.txbImg.Location = new System.Drawing.Point(89, 49);
            this.txbImg.Size = new System.Drawing.Size(330, 21);
            this.txbImg.ReadOnly = true;
            this.txbImg.BackColor = System.Drawing.Color.White;
            this.txbImg.Name = "txbImg";
            this.txbImg.TextChanged += new System.EventHandler(this.txbImg_TextChanged);
            // 
            // btnPicBrowse
            // 
            this.btnPicBrowse.Location = new System.Drawing.Point(425, 48);
            this.btnPicBrowse.Size = new System.Drawing.Size(75, 24);
            this.btnPicBrowse.Text = "浏览...";
            this.btnPicBrowse.Name = "btnPicBrowse";
            this.btnPicBrowse.Click += new System.EventHandler(this.btnPicBrowse_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(506, 49);
            this.button1.Size = new System.Drawing.Size(56, 24);
            this.button1.Text = "删除";
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(568, 55);
            this.label8.AutoSize = true;
            this.label8.Text = "【jpg,gif】";
            this.label8.Name = "label8";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(18, 91);
            this.label11.AutoSize = true;
            this.label11.Text = "彩信音乐：";
            this.label11.Name = "label11";
            // 
            // tbSound
            // 
            this.tbSound.Location = new System.Drawing.Point(89, 87);
            this.tbSound.Size = new System.Drawing.Size(330, 21);
            this.tbSound.ReadOnly = true;
            this.tbSound.BackColor = System.Drawing.Color.White;
            this.tbSound.Name = "tbSound";
            this.tbSound.TextChanged += new System.EventHandler(this.tbSound_TextChanged);
            // 
            // btnSoundBrowse
            // 
            this.btnSoundBrowse.Location = new System.Drawing.Point(425, 85);
            this.btnSoundBrowse.Size = new System.Drawing.Size(75, 24);
            this.btnSoundBrowse.Text = "浏览...";
            this.btnSoundBrowse.Name = "btnSoundBrowse";
            this.btnSoundBrowse.Click += new System.EventHandler(this.btnSoundBrowse_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(506, 85);
            this.button2.Size = new System.Drawing.Size(56, 24);
            this.button2.Text = "删除";
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(568, 91);
            this.label12.AutoSize = true;
            this.label12.Text = "【mid,mp3,wav】";
            this.label12.Name = "label12";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(18, 129);
            this.label13.AutoSize = true;
            this.label13.Text = "彩信文本：";
            this.label13.Name = "label13";
            // 
            // txbBrowse
            // 
            this.txbBrowse.Location = new System.Drawing.Point(89, 122);
            this.txbBrowse.Size = new System.Drawing.Size(330, 21);
            this.txbBrowse.ReadOnly = true;
            this.txbBrowse.BackColor = System.Drawing.Color.White;
            this.txbBrowse.Name = "txbBrowse";
            this.txbBrowse.TextChanged += new System.EventHandler(this.txbBrowse_TextChanged);
            // 
            // btnTextBrowse
            // 
            this.btnTextBrowse.Location = new System.Drawing.Point(425, 122);
            this.btnTextBrowse.Size = new System.Drawing.Size(75, 24);
            this.btnTextBrowse.Text = "浏览...";
            this.btnTextBrowse.Name = "btnTextBrowse";
            this.btnTextBrowse.Click += new System.EventHandler(this.btnTextBrowse_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(506, 123);
            this.button4.Size = new System.Drawing.Size(56, 24);
            this.button4.Text = "删除";
            this.button4.Name = "button4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(568, 129);
            this.label14.AutoSize = true;
            this.label14.Text = "【txt】";
            this.label14.Name = "label14";
            // 
            // RtbTxt
            // 
            this.RtbTxt.Location = new System.Drawing.Point(89, 156);
            this.RtbTxt.Size = new System.Drawing.Size(330, 94);
            this.RtbTxt.Name = "RtbTxt";
            this.RtbTxt.TextChanged += new System.EventHandler(this.RtbTxt_TextChanged);
            this.RtbTxt.Leave += new System.EventHandler(this.RtbTxt_Leave);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(425, 238);
            this.label4.AutoSize = true;
            this.label4.Text = "使用 [Ctrl+Enter] 换行";
            this.label4.Name = "label4";
            // 
            // btnAddFrame
            // 
            this.btnAddFrame.Location = new System.Drawing.Point(0, 298);
            this.btnAddFrame.Size = new System.Drawing.Size(68, 25);
            this.btnAddFrame.Text = "添加帧";
            this.btnAddFrame.Name = "btnAddFrame";
            this.btnAddFrame.Click += new System.EventHandler(this.btnAddFrame_Click);
            // 
            // btnDelFrame
            // 
            this.btnDelFrame.Location = new System.Drawing.Point(72, 298);
            this.btnDelFrame.Size = new System.Drawing.Size(68, 25);
            this.btnDelFrame.Text = "删除帧";
            this.btnDelFrame.Name = "btnDelFrame";
            this.btnDelFrame.Click += new System.EventHandler(this.btnDelFrame_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(144, 298);
            this.btnLeft.Size = new System.Drawing.Size(68, 25);
            this.btnLeft.Text = "左移";
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(216, 298);
            this.btnRight.Size = new System.Drawing.Size(68, 25);
            this.btnRight.Text = "右移";
            this.btnRight.Name = "btnRight";
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnPre
            // 
            this.btnPre.Location = new System.Drawing.Point(288, 298);
            this.btnPre.Size = new System.Drawing.Size(68, 25);
            this.btnPre.Text = "上一帧";
            this.btnPre.Name = "btnPre";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(360, 298);
            this.btnNext.Size = new System.Drawing.Size(68, 25);
            this.btnNext.Text = "下一帧";
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(432, 298);
            this.button3.Size = new System.Drawing.Size(68, 25);
            this.button3.Text = "图片处理";
            this.button3.Name = "button3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnMMLibrary
            // 
            this.btnMMLibrary.Location = new System.Drawing.Point(504, 298);
            this.btnMMLibrary.Size = new System.Drawing.Size(68, 25);
            this.btnMMLibrary.Text = "彩信库";
            this.btnMMLibrary.Name = "btnMMLibrary";
            this.btnMMLibrary.Click += new System.EventHandler(this.btnMMLibrary_Click);
            // 
            // btnSaveSms
            // 
            this.btnSaveSms.Location = new System.Drawing.Point(576, 298);
            this.btnSaveSms.Size = new System.Drawing.Size(68, 25);
            this.btnSaveSms.Text = "保存";
            this.btnSaveSms.Name = "btnSaveSms";
            this.btnSaveSms.Click += new System.EventHandler(this.btnSaveSms_Click);
            // 
            // lblMMSContent
            // 
            this.lblMMSContent.Location = new System.Drawing.Point(0, 335);
            this.lblMMSContent.Size = new System.Drawing.Size(650, 16);
            this.lblMMSContent.Name = "lblMMSContent";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 356);
            this.label3.Size = new System.Drawing.Size(650, 16);
            this.label3.Text = "彩信由若干帧组成，每帧可有一张图片、一段文字和一段声音。";
            this.label3.Name = "label3";
            // 
            // btnMMSPre
            // 
            this.btnMMSPre.Location = new System.Drawing.Point(330, 385);
            this.btnMMSPre.Size = new System.Drawing.Size(75, 28);
            this.btnMMSPre.Text = "预览";
            this.btnMMSPre.Name = "btnMMSPre";
            this.btnMMSPre.Click += new System.EventHandler(this.btnMMSPre_Click);
            // 
            // btnSaveDraft
            // 
            this.btnSaveDraft.Location = new System.Drawing.Point(410, 385);
            this.btnSaveDraft.Size = new System.Drawing.Size(75, 28);
            this.btnSaveDraft.Text = "存草稿";
            this.btnSaveDraft.Enabled = false;
            this.btnSaveDraft.Name = "btnSaveDraft";
            this.btnSaveDraft.Click += new System.EventHandler(this.btnSaveDraft_Click);
            // 
            // btnMMSSend
            // 
            this.btnMMSSend.Location = new System.Drawing.Point(490, 385);
            this.btnMMSSend.Size = new System.Drawing.Size(75, 28);
            this.btnMMSSend.Text = "发送";
            this.btnMMSSend.Name = "btnMMSSend";
            this.btnMMSSend.Click += new System.EventHandler(this.btnMMSSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(570, 385);
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(950, 105);
            this.label15.Size = new System.Drawing.Size(140, 16);
            this.label15.Text = "这是第1帧";
            this.label15.Name = "label15";
            // 
            // picImg
            // 
            this.picImg.Location = new System.Drawing.Point(950, 143);
            this.picImg.Size = new System.Drawing.Size(140, 134);
            this.picImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImg.Name = "picImg";
            // 
            // rtbText
            // 
            this.rtbText.Location = new System.Drawing.Point(950, 279);
            this.rtbText.Size = new System.Drawing.Size(140, 80);
            this.rtbText.ReadOnly = true;
            this.rtbText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbText.Name = "rtbText";
            // 
            // picTel
            // 
            this.picTel.Location = new System.Drawing.Point(935, 50);
            this.picTel.Size = new System.Drawing.Size(175, 430);
            this.picTel.Image = global::EVVIZO.Properties.Resources._2;
            this.picTel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTel.Name = "picTel";
            // 
            // backgroundWorker1, backgroundWorker2
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // MultiMs
            // 
            this.ClientSize = new System.Drawing.Size(1125, 600);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.picImg);
            this.Controls.Add(this.rtbText);
            this.Controls.Add(this.picTel);
            this.Controls.Add(this.panelConcent);
            this.Controls.Add(this.panelTels);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MultiMs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发送彩信";
            this.Load += new System.EventHandler(this.MultiMs_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MultiMs_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDowntime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.pnlPage.ResumeLayout(false);
            this.pnlPage.PerformLayout();
            this.panelConcent.ResumeLayout(false);
            this.panelTels.ResumeLayout(false);
            this.panelTels.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelTels;
        private System.Windows.Forms.Button btnNewTel;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelConcent;
        private System.Windows.Forms.Button btnImportNote;
        private System.Windows.Forms.Button btnImportTel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txbMTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDowntime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownHour;
        private System.Windows.Forms.DateTimePicker dateTimePickerAtTime;
        private System.Windows.Forms.Button btnTextBrowse;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnPicBrowse;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownMinute;
        private System.Windows.Forms.Button btnSoundBrowse;
        private System.Windows.Forms.TextBox tbSound;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnMMSPre;
        private System.Windows.Forms.LinkLabel linkLabelInvert;
        private System.Windows.Forms.LinkLabel linkLabelAll;
        private System.Windows.Forms.LinkLabel linkLabelNo;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.CheckBox checkBoxatTime;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel pnlPage;
        private System.Windows.Forms.LinkLabel lklbLast;
        private System.Windows.Forms.NumericUpDown numericUpDownPage;
        private System.Windows.Forms.LinkLabel lklbLink;
        private System.Windows.Forms.LinkLabel lklbFirst;
        private System.Windows.Forms.Button btnSaveDraft;
        private System.Windows.Forms.Button btnMMSSend;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnAddFrame;
        private System.Windows.Forms.Button btnDelFrame;
        private System.Windows.Forms.Button btnSaveSms;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.PictureBox picTel;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnMMLibrary;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.PictureBox picImg;
        public System.Windows.Forms.RichTextBox rtbText;
        private System.Windows.Forms.TextBox txbBrowse;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RichTextBox RtbTxt;
        private System.Windows.Forms.Button btnStopMic1;
        private System.Windows.Forms.Button btnSeekTel;
        private System.Windows.Forms.Button button3;
        public System.Windows.Forms.TextBox txbImg;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.Label lblMMSContent;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label lbltelStatus;
        public System.Windows.Forms.CheckedListBox checkedListBoxPhone;
        private System.Windows.Forms.CheckBox chbNew;
        private System.Windows.Forms.Button btnSaveTels;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        public static string accountName;
        public static string accountPwd;
        public static int intISIMAGETEXT;
        public static int intISSOUND;
        public static string[] msTelnum;
        private static decimal MMSsize;
        public static byte[] btContent;
        public static System.Data.DataTable BirthDt;
        public static bool notify;
        private string mmsFolder;
        private MultiMs.CloseLdFrm closeLdFrm;
        private MultiMs.CloseMainfm closeMainfm;
        public static string filePathNew;

        private System.Windows.Forms.RichTextBox rt2;
        private System.Windows.Forms.RichTextBox rt3;
        private System.Windows.Forms.RichTextBox rt4;
        private System.Windows.Forms.RichTextBox rt5;
        private System.Windows.Forms.RichTextBox rt6;
        private System.Windows.Forms.RichTextBox rt7;
        private System.Windows.Forms.RichTextBox rt8;
        private System.Windows.Forms.RichTextBox rt9;
        private System.Windows.Forms.RichTextBox rt10;
        private System.Windows.Forms.RichTextBox rt11;
        private System.Windows.Forms.RichTextBox rt12;
        private System.Windows.Forms.RichTextBox rt13;
        private System.Windows.Forms.RichTextBox rt14;
        private System.Windows.Forms.RichTextBox rt15;
        private System.Windows.Forms.RichTextBox rt16;
        private System.Windows.Forms.RichTextBox rt17;
        private System.Windows.Forms.RichTextBox rt18;
        private System.Windows.Forms.RichTextBox rt19;
        private System.Windows.Forms.RichTextBox rt20;
        public System.Windows.Forms.TextBox tbImg2;
        public System.Windows.Forms.TextBox tbImg3;
        public System.Windows.Forms.TextBox tbImg4;
        public System.Windows.Forms.TextBox tbImg5;
        public System.Windows.Forms.TextBox tbImg6;
        public System.Windows.Forms.TextBox tbImg7;
        public System.Windows.Forms.TextBox tbImg8;
        public System.Windows.Forms.TextBox tbImg9;
        public System.Windows.Forms.TextBox tbImg10;
        public System.Windows.Forms.TextBox tbImg11;
        public System.Windows.Forms.TextBox tbImg12;
        public System.Windows.Forms.TextBox tbImg13;
        public System.Windows.Forms.TextBox tbImg14;
        public System.Windows.Forms.TextBox tbImg15;
        public System.Windows.Forms.TextBox tbImg16;
        public System.Windows.Forms.TextBox tbImg17;
        public System.Windows.Forms.TextBox tbImg18;
        public System.Windows.Forms.TextBox tbImg19;
        public System.Windows.Forms.TextBox tbImg20;
        public System.Windows.Forms.NumericUpDown nuTime2;
        public System.Windows.Forms.NumericUpDown nuTime3;
        public System.Windows.Forms.NumericUpDown nuTime4;
        public System.Windows.Forms.NumericUpDown nuTime5;
        public System.Windows.Forms.NumericUpDown nuTime6;
        public System.Windows.Forms.NumericUpDown nuTime7;
        public System.Windows.Forms.NumericUpDown nuTime8;
        public System.Windows.Forms.NumericUpDown nuTime9;
        public System.Windows.Forms.NumericUpDown nuTime10;
        public System.Windows.Forms.NumericUpDown nuTime11;
        public System.Windows.Forms.NumericUpDown nuTime12;
        public System.Windows.Forms.NumericUpDown nuTime13;
        public System.Windows.Forms.NumericUpDown nuTime14;
        public System.Windows.Forms.NumericUpDown nuTime15;
        public System.Windows.Forms.NumericUpDown nuTime16;
        public System.Windows.Forms.NumericUpDown nuTime17;
        public System.Windows.Forms.NumericUpDown nuTime18;
        public System.Windows.Forms.NumericUpDown nuTime19;
        public System.Windows.Forms.NumericUpDown nuTime20;
        private System.Windows.Forms.TextBox tbSound2;
        private System.Windows.Forms.TextBox tbSound3;
        private System.Windows.Forms.TextBox tbSound4;
        private System.Windows.Forms.TextBox tbSound5;
        private System.Windows.Forms.TextBox tbSound6;
        private System.Windows.Forms.TextBox tbSound7;
        private System.Windows.Forms.TextBox tbSound8;
        private System.Windows.Forms.TextBox tbSound9;
        private System.Windows.Forms.TextBox tbSound10;
        private System.Windows.Forms.TextBox tbSound11;
        private System.Windows.Forms.TextBox tbSound12;
        private System.Windows.Forms.TextBox tbSound13;
        private System.Windows.Forms.TextBox tbSound14;
        private System.Windows.Forms.TextBox tbSound15;
        private System.Windows.Forms.TextBox tbSound16;
        private System.Windows.Forms.TextBox tbSound17;
        private System.Windows.Forms.TextBox tbSound18;
        private System.Windows.Forms.TextBox tbSound19;
        private System.Windows.Forms.TextBox tbSound20;
        private System.Windows.Forms.Button btnDelMP2;
        private System.Windows.Forms.Button btnDelMP3;
        private System.Windows.Forms.Button btnDelMP4;
        private System.Windows.Forms.Button btnDelMP5;
        private System.Windows.Forms.Button btnDelMP6;
        private System.Windows.Forms.Button btnDelMP7;
        private System.Windows.Forms.Button btnDelMP8;
        private System.Windows.Forms.Button btnDelMP9;
        private System.Windows.Forms.Button btnDelMP10;
        private System.Windows.Forms.Button btnDelMP11;
        private System.Windows.Forms.Button btnDelMP12;
        private System.Windows.Forms.Button btnDelMP13;
        private System.Windows.Forms.Button btnDelMP14;
        private System.Windows.Forms.Button btnDelMP15;
        private System.Windows.Forms.Button btnDelMP16;
        private System.Windows.Forms.Button btnDelMP17;
        private System.Windows.Forms.Button btnDelMP18;
        private System.Windows.Forms.Button btnDelMP19;
        private System.Windows.Forms.Button btnDelMP20;
        private System.Windows.Forms.Button btnDelImg2;
        private System.Windows.Forms.Button btnDelImg3;
        private System.Windows.Forms.Button btnDelImg4;
        private System.Windows.Forms.Button btnDelImg5;
        private System.Windows.Forms.Button btnDelImg6;
        private System.Windows.Forms.Button btnDelImg7;
        private System.Windows.Forms.Button btnDelImg8;
        private System.Windows.Forms.Button btnDelImg9;
        private System.Windows.Forms.Button btnDelImg10;
        private System.Windows.Forms.Button btnDelImg11;
        private System.Windows.Forms.Button btnDelImg12;
        private System.Windows.Forms.Button btnDelImg13;
        private System.Windows.Forms.Button btnDelImg14;
        private System.Windows.Forms.Button btnDelImg15;
        private System.Windows.Forms.Button btnDelImg16;
        private System.Windows.Forms.Button btnDelImg17;
        private System.Windows.Forms.Button btnDelImg18;
        private System.Windows.Forms.Button btnDelImg19;
        private System.Windows.Forms.Button btnDelImg20;
        private System.Windows.Forms.Button btnDelTxt2;
        private System.Windows.Forms.Button btnDelTxt3;
        private System.Windows.Forms.Button btnDelTxt4;
        private System.Windows.Forms.Button btnDelTxt5;
        private System.Windows.Forms.Button btnDelTxt6;
        private System.Windows.Forms.Button btnDelTxt7;
        private System.Windows.Forms.Button btnDelTxt8;
        private System.Windows.Forms.Button btnDelTxt9;
        private System.Windows.Forms.Button btnDelTxt10;
        private System.Windows.Forms.Button btnDelTxt11;
        private System.Windows.Forms.Button btnDelTxt12;
        private System.Windows.Forms.Button btnDelTxt13;
        private System.Windows.Forms.Button btnDelTxt14;
        private System.Windows.Forms.Button btnDelTxt15;
        private System.Windows.Forms.Button btnDelTxt16;
        private System.Windows.Forms.Button btnDelTxt17;
        private System.Windows.Forms.Button btnDelTxt18;
        private System.Windows.Forms.Button btnDelTxt19;
        private System.Windows.Forms.Button btnDelTxt20;
        private System.Windows.Forms.Button btnStopMic2;
        private System.Windows.Forms.Button btnStopMic3;
        private System.Windows.Forms.Button btnStopMic4;
        private System.Windows.Forms.Button btnStopMic5;
        private System.Windows.Forms.Button btnStopMic6;
        private System.Windows.Forms.Button btnStopMic7;
        private System.Windows.Forms.Button btnStopMic8;
        private System.Windows.Forms.Button btnStopMic9;
        private System.Windows.Forms.Button btnStopMic10;
        private System.Windows.Forms.Button btnStopMic11;
        private System.Windows.Forms.Button btnStopMic12;
        private System.Windows.Forms.Button btnStopMic13;
        private System.Windows.Forms.Button btnStopMic14;
        private System.Windows.Forms.Button btnStopMic15;
        private System.Windows.Forms.Button btnStopMic16;
        private System.Windows.Forms.Button btnStopMic17;
        private System.Windows.Forms.Button btnStopMic18;
        private System.Windows.Forms.Button btnStopMic19;
        private System.Windows.Forms.Button btnStopMic20;
        private System.Windows.Forms.CheckBox chbNew2;
        private System.Windows.Forms.CheckBox chbNew3;
        private System.Windows.Forms.CheckBox chbNew4;
        private System.Windows.Forms.CheckBox chbNew5;
        private System.Windows.Forms.CheckBox chbNew6;
        private System.Windows.Forms.CheckBox chbNew7;
        private System.Windows.Forms.CheckBox chbNew8;
        private System.Windows.Forms.CheckBox chbNew9;
        private System.Windows.Forms.CheckBox chbNew10;
        private System.Windows.Forms.CheckBox chbNew11;
        private System.Windows.Forms.CheckBox chbNew12;
        private System.Windows.Forms.CheckBox chbNew13;
        private System.Windows.Forms.CheckBox chbNew14;
        private System.Windows.Forms.CheckBox chbNew15;
        private System.Windows.Forms.CheckBox chbNew16;
        private System.Windows.Forms.CheckBox chbNew17;
        private System.Windows.Forms.CheckBox chbNew18;
        private System.Windows.Forms.CheckBox chbNew19;
        private System.Windows.Forms.CheckBox chbNew20;
    }
}
