/*
 * Supports the message-composition form: it holds static state that other windows read and write,
 * and it checks the size of an added picture before deciding whether to open the
 * picture-processing window. Two background workers fill the recipient list either from a chosen
 * number source or from an imported .txt/.csv file; list and label updates go through Invoke onto
 * the form's thread. Edit and leave handlers each call UpdateMMS to refresh the message. ReadSmil
 * reports whether a frame in a SMIL file starts with text, and btnSaveTels_Click writes the
 * numbers to a text file.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using EVVIZO.Business;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    public partial class MultiMs : Form
    {
        /// <summary>
        /// These fields are static, so every MultiMs instance, including subclasses such as
        /// NewTask, shares one copy; a value set in one window is still there when the next window
        /// opens.
        /// </summary>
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
            // Drops the first and last character of the selected tab's caption and parses the rest
            // as the frame number; a caption whose middle is not an integer throws
            // FormatException.
            int frameIndex = int.Parse(tabControl1.SelectedTab.Text.Substring(1, tabControl1.SelectedTab.Text.Length - 2));
            long len = EVVIZO.DALFactory.MultiMs.readfileLen(sPicPaht);
            // The byte count is divided by 1024 and rounded to two places, then Convert.ToInt32
            // rounds half to even: 40,960 bytes gives 40 and no action, while 41,500 bytes gives
            // 40.53, then 41, which enters the branch below.
            int readLen = Convert.ToInt32(Math.Round((decimal)len / 1024, 2));
            // Pictures of 40 KB or less are accepted without any prompt.
            if (readLen > 40)
            {
                // Above 2048 KB the processing window opens without asking.
                if (readLen > 2048)
                {
                    // The extension is taken from the last '.' to the end and lowercased, so
                    // ".GIF" also counts as gif.
                    if (sPicPaht.Substring(sPicPaht.LastIndexOf('.'), sPicPaht.Length - sPicPaht.LastIndexOf('.')).ToLower() != ".gif")//添加的图片不是gif格式  
                    {
                        IsDealPic = true; //说明是手动调用图片处理窗口的，
                       FormCSharpWinDemo ImgDeal = new FormCSharpWinDemo(sPicPaht, this, frameIndex, readLen);
                        // Show(this) is modeless and owned by this form, so Automatic returns
                        // before any processing is done.
                        ImgDeal.Show(this);
                    }
                    else
                    {
                        // Only gif files above 2048 KB get this message; gif files between 41 and
                        // 2048 KB pass silently.
                        PopupTip.tipOK("图片处理不支持gif格式，请重新选择！");
                    }
                }
                else if (readLen < 50)  //40KB<假定<50KB
                {
                    // Covers 41 to 49 KB; the user is asked, and declining leaves the picture as
                    // it is.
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

            // Set for the duration of the work so other actions can check it and hold back.
            IsLeading = true; //修改禁止其他操作
            if (frmSeek.StrTel != null)
            {

                // The loading window runs on its own thread, and a separate thread started after
                // the list update closes it.
                Thread trd = new Thread(new ThreadStart(runLdFrm));
                trd.Start();
                // The list and the label below are filled on the form's own thread.
                this.Invoke((MethodInvoker)delegate
                {
                    sendMs.strNote3(frmSeek.StrTel, checkedListBoxPhone);
                    int intAll = checkedListBoxPhone.Items.Count;
                    int intSelected = checkedListBoxPhone.CheckedItems.Count;
                    // Shows the total and checked counts, e.g. 10 numbers with 3 checked gives a
                    // count of 10 and a selected count of 3.
                    lbltelStatus.Text = "手机号码共" + intAll.ToString() + "个\r\n选择共" + intSelected.ToString() + "个";
                });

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
          
            // The extension test is case-sensitive, so a name ending in ".TXT" is not imported,
            // but the loading window is still closed below.
            if (filePathNew.EndsWith(".txt") || filePathNew.EndsWith(".csv"))
            {
                sendMs.ImportMMTxtTel(filePathNew, checkedListBoxPhone, pnlPage, numericUpDownPage, true);
                // Only the count label update is marshalled here; the import call above runs on
                // the worker thread.
                this.Invoke((MethodInvoker)delegate { sendMs.TotalTel(checkedListBoxPhone, lbltelStatus, 0); });
            }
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
            // Clearing the browse path also clears the text box before the message is rebuilt.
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
            // While IsPassKb is set, the picture and text keep their current positions.
            if (IsPassKb)
            { }
            else
            {

                // Checked puts the text above the picture (y 145 and 233); unchecked puts the
                // picture first (y 143, text at 279).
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
            // Any failure, such as a missing file or an out-of-range frame, is swallowed and
            // leaves the default result of true.
            bool textFirst = true;
            XmlDocument myxml = new XmlDocument();
            try
            {
                myxml.Load(strSmil);
                XmlNode root = myxml.SelectSingleNode("smil");
                // intPos is 1-based: for intPos 2 this reads the second child of the root's last
                // child and tests the name of that child's first element.
                XmlNode root2 = root.LastChild.ChildNodes[intPos - 1].FirstChild; //找到list下的par节点，通过indexOf要找的节点
                if (root2.Name == "text")
                    textFirst = true;
                else
                    textFirst = false;
            }
            catch { }
            return textFirst;
        }

        #region 图片按钮
     

        /// <summary>
        /// 保存号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveTels_Click(object sender, EventArgs e)
        {
            // Nothing happens when the list has no numbers.
            if (this.checkedListBoxPhone.Items.Count > 0)
            {
                // Clearing the name stops the dialog from offering the file name chosen last time.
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
