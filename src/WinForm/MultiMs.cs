/*
 * Builds a multimedia message from the form's tab pages and sends it to the checked phone numbers;
 * each tab is one frame holding an image path, text, a sound path, a duration in seconds and a
 * stop checkbox. UpdateMMS copies each frame's files into a folder named by mmsFolder under the
 * startup path and writes a smil file named by fName. It also sets MMSsize, IsPassKb, upFile,
 * smilPath and resourcePath, and preview, add-frame and send all run it first. Sending copies that
 * folder under MMS, prepareSendMs zips it into btContent and fixes the timing, and smSend sends on
 * a worker thread while runLdFrm shows the shared Loading dialog on the UI thread. On load the
 * form either reloads a message for resending or starts empty, optionally filling numbers from
 * BirthDt.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Data;
using EVVIZO.Business;
using System.Collections;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    public partial class MultiMs : System.Windows.Forms.Form
    {
        /// <summary>
        /// Becomes true only when UpdateMMS finishes a build within the size limit; btnNew_Click
        /// resets it. Preview needs it, and closing the form deletes the working folder only while
        /// it is true.
        /// </summary>
        private bool upFile = false;
        private EVVIZO.Business.MyMedia soundPlayer = new EVVIZO.Business.MyMedia();

        /// <summary>
        /// The five lists hold one entry per frame in tab order, so the same index means the same
        /// frame in every list. A frame with no image, text or sound gets an empty string rather
        /// than no entry. UpdateMMS clears and refills all five and passes them to bulidSmil.
        /// </summary>
        System.Collections.ArrayList alimge = new System.Collections.ArrayList();
        System.Collections.ArrayList altxt = new System.Collections.ArrayList();
        System.Collections.ArrayList alsound = new System.Collections.ArrayList();
        System.Collections.ArrayList alTime = new System.Collections.ArrayList();
        System.Collections.ArrayList alChb = new System.Collections.ArrayList();//定义导入彩信相对路径数组列表所需要的变量

        /// <summary>
        /// The one Loading dialog shared by import and send. runLdFrm shows it modally and
        /// closeLdFm closes it. It can be shown again because a form closed after ShowDialog is
        /// hidden rather than disposed.
        /// </summary>
        Loading ldFrm = new Loading();//载入Loading窗体

        /// <summary>
        /// Used on load to count the frames of the message being resent. The frame entries
        /// themselves are then read from static lists on the MultimsPreview class.
        /// </summary>
        EVVIZO.DALFactory.MultimsPreview mp = new EVVIZO.DALFactory.MultimsPreview();//为了获得彩信的帧数组

        //导入Excel中的数据
        ExcelColSelect ecs = new ExcelColSelect();

        //帧数变量
        int frameCount = 0;

        SeekTelPhone frmSeek = new SeekTelPhone();//查找窗体

        public MultiMs()
        {
            InitializeComponent();
        }
        //预览彩信
        private void btnMMSPre_Click(object sender, EventArgs e)
        {
            // IsPassKb holds the result of the previous build, so a message that was already too
            // large is refused before rebuilding. UpdateMMS then rebuilds from the current tabs,
            // and upFile decides whether there is anything to preview.
            if (!IsPassKb)
            {
                UpdateMMS();

                if (upFile)
                {
                    //预览彩信
                    MultimsPreview previewfrm = new MultimsPreview();

                    previewfrm.ShowDialog();
                }
                else
                {
                    PopupTip.tipError("请先上传彩信再预览！");
                }
            }
            else
            {
                PopupTip.tipError("提醒：当前制作的彩信，已经超过最大发送限度，不能执行该操作！");
            }
        }

        /// <summary>
        /// Closes the shared Loading dialog. Control calls must run on the UI thread, so worker
        /// code reaches this through closeLd rather than calling it directly.
        /// </summary>
        private void closeLdFm()
        {
            this.ldFrm.Close();
        }
        private void closeLd()
        {
            // Invoke runs the close on the UI thread and blocks the calling worker until it has
            // finished.
            closeLdFrm = new CloseLdFrm(closeLdFm);
            this.Invoke(closeLdFrm);
        }
        private void closeMain()
        {
            this.Close();
            // Mono's modal loop sees the close only when another message arrives.
            this.BeginInvoke(new MethodInvoker(delegate { }));
        }
        ///加载函数
        private void MultiMs_Load(object sender, EventArgs e)
        {
           

            // This is a static setting, so it turns off the cross-thread check for every control
            // in the process. Code on worker threads, such as smSend, then touches controls
            // without an exception being raised.
            Control.CheckForIllegalCrossThreadCalls = false;

            // The size limit in KB. It is shown in the labels and compared with MMSsize in
            // UpdateMMS and prepareSendMs.
            intSupportKB = Constant.MmLen;
            skinContainer.skinAllControl(this);
            // Login flags decide whether the stop checkbox is shown and whether the sound controls
            // can be used.
            if (JLogin.intISIMAGETEXT == 0)
            {
                chbNew.Visible = false;
            }
            else
            {
                chbNew.Visible = true;
            }
            if (JLogin.intISSOUND == 0)
            {
                tbSound.Enabled = false;
                btnSoundBrowse.Enabled = false;
                button2.Enabled = false;
                btnStopMic1.Visible = false;
            }
            else
            {
                tbSound.Enabled = true;
                btnSoundBrowse.Enabled = true;
                button2.Enabled = true;
                btnStopMic1.Visible = true;
            }

            lblMMSContent.Text = "您制作的彩信还未上传，彩信不能超过" + intSupportKB + "kb!";
            skinContainer.SkinWindowSet(txbBrowse.Handle, 4);
            skinContainer.SkinWindowSet(label15.Handle, 4);
            // fName uses dashes between parts and names the smil file. It is set once per form
            // load, while mmsFolder is reset by newMMS.
            fName = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + "-" + DateTime.Now.Hour + "-" + DateTime.Now.Minute + "-" + DateTime.Now.Second;

            // Resend path: the form is filled from an existing message. If PicImg.jpg is not in
            // the startup folder, a tip is shown and the form stays empty. intLoadOK is set to 1
            // once loading is done.
            if (blSendAgion)
            {
                int Time = 0;
                intLoadOK = 0;
                bool picFound = false;
                strPicPath = Application.StartupPath + "\\PicImg.jpg";
                // picFound turns true if any entry in the startup folder matches the expected path
                // once separators are made the same. Subfolders are listed too, but they cannot
                // match that file name.
                var entries = Directory.GetFileSystemEntries(Application.StartupPath);
                foreach (var fn in entries)
                {

                    // Compared with one separator: Mono lists entries with "/" while the path is built with "\\".
                    if (fn.Replace('\\', '/') == strPicPath.Replace('\\', '/'))
                    {
                        picFound = true;
                    }
                }

                if (!picFound)
                {
                    PopupTip.tipOK("缺少文件-PicImg.jpg，无法正常执行该操作!");
                }
                else
                {

                    txbMTitle.Text = strTitle;
                    // mmsFolder joins the date and time parts without padding, so different times can
                    // give the same name, e.g. 1-11 and 11-1 both give "111".
                    mmsFolder = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
                    mmsFolder = mmsFolder + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();//获取文件根目录

                    // getSMInfo returns the frame count for strSmilPath. The static altxt, alimge,
                    // alsound and alt lists on MultimsPreview are read right after it, at index 0.
                    frameCount = mp.getSMInfo(strSmilPath);//获得帧数
                    // Only a single-frame message fills the first tab's controls here. For more
                    // frames, this code only adds tabs: with frameCount 3 the loop runs for i = 1
                    // and 2 and adds two tabs beside the first. A count of 0 also takes the else
                    // branch, and its loop adds nothing.
                    if (frameCount == 1)
                    {

                        //获得文本信息
                        string ReadFilePath = strFilePath + EVVIZO.DALFactory.MultimsPreview.altxt[0];
                        // An empty text entry means the frame has no text, and the box is cleared.
                        // ReadFilePath is strFilePath followed directly by the name, so
                        // strFilePath must carry its own trailing separator. The file is read with
                        // the system default encoding.
                        if (EVVIZO.DALFactory.MultimsPreview.altxt[0].ToString() != "")
                        {

                            StreamReader streamReader = new StreamReader(ReadFilePath, System.Text.Encoding.Default);

                            string line = streamReader.ReadToEnd();
                            RtbTxt.Text = line;
                            streamReader.Close();


                        }
                        else
                        {
                            RtbTxt.Text = "";
                        }

                        //获得图片信息
                        if (EVVIZO.DALFactory.MultimsPreview.alimge[0].ToString() == "")
                        {
                            txbImg.Text = "";
                        }
                        else
                        {
                            // Image and sound boxes get the full path, built the same way as the
                            // text file path, so UpdateMMS can copy them again later.
                            txbImg.Text = strFilePath + EVVIZO.DALFactory.MultimsPreview.alimge[0];
                        }

                        //获得声音信息

                        if (EVVIZO.DALFactory.MultimsPreview.alsound[0].ToString() == "")
                        {
                            tbSound.Text = "";
                        }
                        else
                        {
                            tbSound.Text = strFilePath + EVVIZO.DALFactory.MultimsPreview.alsound[0];
                        }

                        // The stored duration is in milliseconds, and integer division turns it
                        // into whole seconds: 3000 gives 3 and 1500 gives 1. A result outside the
                        // spin box's Minimum and Maximum makes setting Value throw.
                        Time = Convert.ToInt32(EVVIZO.DALFactory.MultimsPreview.alt[0]);

                        numericUpDowntime.Value = Time / 1000;

                        intLoadOK = 1;//读取完成
                    }

                    else
                    {
                       
                        for (int i = 1; i < frameCount; i++)//获取剩余帧数
                        {
                            //动态添加控件
                            AddFrameNum();
                        }

                        intLoadOK = 1;//读取完成
                    }
                }
            }

            else
            {

                // New-message path: the text is cleared and a fresh working-folder name is taken
                // from the current time.
                RtbTxt.Text = "";

                mmsFolder = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
                mmsFolder = mmsFolder + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
                try
                {
                    // Numbers passed in through BirthDt are cleaned with removeIllegaleRepeat3 and
                    // added to the phone list, and the count label is refreshed. BirthDt is then
                    // set to null so the numbers are used only once. Any exception is only logged.
                    if (BirthDt != null)
                    {
                        if (BirthDt.Rows.Count > 0)
                        {
                            BirthDt = EVVIZO.DALFactory.pulic.removeIllegaleRepeat3(BirthDt);
                            EVVIZO.DALFactory.sendMs.birthTip(BirthDt, this.checkedListBoxPhone);
                            EVVIZO.DALFactory.sendMs.TotalTel(this.checkedListBoxPhone, this.lbltelStatus, 0);
                            BirthDt = null;
                        }
                    }
                }
                catch (Exception ex)
                {

                    string strOperation = "发送彩信界面加载事件出现异常！";
                    NoteImport.WriteErrLog(strOperation, ex);

                }
            }

        }


        //彩信关闭   删除关闭窗体中下载的Zip文件夹
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The working folder exists only after a successful build. If the first delete reports
            // false, it is tried once more and that result is not checked.
            if (upFile)
            {

                bool isDelete = EVVIZO.DALFactory.MultiMs.DeleteFolder(System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder);
                if (!isDelete)
                    EVVIZO.DALFactory.MultiMs.DeleteFolder(System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder);
            }

            //删除预览生成的文件夹
            DirectoryInfo fpath = new DirectoryInfo(Application.StartupPath + "\\Pic");
            // Preview and download use the Pic, UnZip文件 and Zip文件 folders under the startup path.
            // Each is removed only if it exists.
            if (fpath.Exists)
            {
                EVVIZO.DALFactory.MultiMs.DeleteFolder(Application.StartupPath + "\\Pic");
            }

            //清除预览后产生的文件夹
            DirectoryInfo unZipFile = new DirectoryInfo(Application.StartupPath + "\\UnZip文件");
            if (unZipFile.Exists)
            {
                EVVIZO.DALFactory.MultiMs.DeleteFolder(Application.StartupPath + "\\UnZip文件");
            }


            //删除下载的Zip文件夹
            DirectoryInfo Zipfpath = new DirectoryInfo(Application.StartupPath + "\\Zip文件");
            if (Zipfpath.Exists)
            {
                EVVIZO.DALFactory.MultiMs.DeleteFolder(Application.StartupPath + "\\Zip文件");
            }

            // Reset so the next opening of the form starts a new message instead of resending.
            blSendAgion = false;
            this.Close();
        }

        //电话号码只能输入数字和退格键
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys that are not digits are swallowed unless the first byte of the key, in the
            // default encoding, is 22. Backspace (8) and char 46 always pass.
            byte[] keyBytes = Encoding.Default.GetBytes(e.KeyChar.ToString());
            if (!char.IsDigit(e.KeyChar) && keyBytes[0] != 22)
                e.Handled = true;
            if ((e.KeyChar == (char)8) || e.KeyChar == (char)46)
                e.Handled = false;
            // char.IsDigit accepts full-width digits, so they pass the check above and are turned
            // into ASCII digits by subtracting 65248. For example, 65297 becomes 49, which is "1".
            if (e.KeyChar >= 65296 && e.KeyChar <= 65305)
            {
                e.KeyChar = (char)(e.KeyChar - 65248);
            }
        }



        //单个添加
        private void btnNewTel_Click(object sender, EventArgs e)
        {
            if (this.textBox1.Text != "")
            {
                // The trimmed input goes through pulic.ToDBC before sendMs.AddTelNum adds it to
                // the list. The box is then emptied and the count label refreshed.
                string strTel = EVVIZO.DALFactory.pulic.ToDBC(this.textBox1.Text.Trim());
                EVVIZO.DALFactory.sendMs.AddTelNum(strTel, this.checkedListBoxPhone);
                this.textBox1.Text = "";
                //添加自动刷新计数
                EVVIZO.DALFactory.sendMs.TotalTel(this.checkedListBoxPhone, this.lbltelStatus, 0);
              
            }
        }
        /// <summary>
        /// Runs the same steps as btnNewTel_Click, for callers that have no event arguments.
        /// </summary>
        void addNum()
        {
            if (this.textBox1.Text != "")
            {
                string strTel = EVVIZO.DALFactory.pulic.ToDBC(this.textBox1.Text.Trim());
                EVVIZO.DALFactory.sendMs.AddTelNum(strTel, this.checkedListBoxPhone);
                this.textBox1.Text = "";
                //添加自动刷新计数
                EVVIZO.DALFactory.sendMs.TotalTel(this.checkedListBoxPhone, this.lbltelStatus, 0);
            }
        
        }

        /// <summary>
        /// 从Excel或者TXT读取手机号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportTel_Click(object sender, EventArgs e)
        {
            try
            {

                this.openFileDialog1.FileName = "";
                this.openFileDialog1.Filter = "文本文件(*.txt);Excel文件(*.xls);Excel2007文件(*.xlsx);Csv文件(*.csv)Wps文件(*.et)|*.txt;*.xls;*.xlsx;*.csv;*.et";
                if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // IsLeading makes runLdFrm show the import captions and no cancel button. It
                    // is set before the dialog thread starts.
                    IsLeading = true;
                    MultiMs.filePathNew = this.openFileDialog1.FileName;
                    // EndsWith is case-sensitive, so a file named with ".TXT" or ".CSV" goes to
                    // the Excel column picker instead of the text reader.
                    if (MultiMs.filePathNew.EndsWith(".txt") || MultiMs.filePathNew.EndsWith(".csv"))
                    {
                        // runLdFrm marshals itself onto the UI thread, so this thread only waits
                        // while the modal dialog is open. backgroundWorker2 reads the file from
                        // filePathNew in the meantime.
                        Thread tdLd = new Thread(new ThreadStart(this.runLdFrm));

                        tdLd.Start();


                        //开启读Txt线程
                        this.backgroundWorker2.RunWorkerAsync();

                        this.Enabled = true;
                    }
                    else
                    {
                        //从excel中读取手机号
                        ExcelColSelect ecs = new ExcelColSelect(this);
                        // The static ExcelPath must be set before Show, because the picker is
                        // opened without being given the path. Show returns at once, so reading
                        // continues in the picker while this form stays usable.
                        ExcelColSelect.ExcelPath = filePathNew;
                        ecs.Show(this);
                    }


                }
            }
            catch (Exception ex)
            {
                string strOperation = "号码导入事件出错！";
                NoteImport.WriteErrLog(strOperation, ex);

            }

        }
        //从收件箱或联系人导入
        private void btnImportNote_Click(object sender, EventArgs e)
        {
            noteSelect ns = new noteSelect();
            ns.ShowDialog();
            // telTrue stays null when nothing was chosen in the dialog, and the list is then left
            // unchanged.
            if (ns.telTrue != null)
            {
                EVVIZO.DALFactory.sendMs.strNote4(ns.telTrue,this.checkedListBoxPhone);
                EVVIZO.DALFactory.sendMs.TotalTel(this.checkedListBoxPhone, this.lbltelStatus, 0);
            }
        }

        //全选
        private void linkLabelAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each list operation here is followed by TotalTel, so the count label always matches
            // the list after a change.
            EVVIZO.DALFactory.sendMs.AllOrNoSelect(this.checkedListBoxPhone, true);
            EVVIZO.DALFactory.sendMs.TotalTel(this.checkedListBoxPhone, this.lbltelStatus, 0);
        }
        //全不选
        private void linkLabelNo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EVVIZO.DALFactory.sendMs.AllOrNoSelect(this.checkedListBoxPhone, false);
            EVVIZO.DALFactory.sendMs.TotalTel(this.checkedListBoxPhone, this.lbltelStatus, 0);
        }
        //反选
        private void linkLabelInvert_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EVVIZO.DALFactory.sendMs.InvertSelect(this.checkedListBoxPhone);
            EVVIZO.DALFactory.sendMs.TotalTel(this.checkedListBoxPhone, this.lbltelStatus, 0);
        }
        //清除全部
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EVVIZO.DALFactory.sendMs.allClear(this.checkedListBoxPhone);
            EVVIZO.DALFactory.sendMs.TotalTel(this.checkedListBoxPhone, this.lbltelStatus, 0);
        }

        //首页
        private void lklbFirst_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // FillClb takes a zero-based page index.
            EVVIZO.DALFactory.sendMs.FillClb(this.checkedListBoxPhone, 0);
        }
        //末页
        private void lklbLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int curPage = (int)(this.numericUpDownPage.Maximum);
            // numericUpDownPage counts pages from 1, so the last page is Maximum minus one. For
            // example, a Maximum of 5 fills page index 4.
            EVVIZO.DALFactory.sendMs.FillClb(this.checkedListBoxPhone, curPage - 1);
        }
        //跳转
        private void lklbLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int curPage = (int)(this.numericUpDownPage.Value);
            // The chosen page number is also one-based; a Value of 2 fills index 1.
            EVVIZO.DALFactory.sendMs.FillClb(this.checkedListBoxPhone, curPage - 1);
        }

        /// <summary>
        /// 制作彩信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //导入图片
        private void btnPicBrowse_Click(object sender, EventArgs e)
        {
            // browseFile compares the filter string word for word to pick the follow-up action, so
            // this text must match the one it checks.
            browseFile("jpg;gif|*.jpg;*.gif", this.txbImg);
        }

        //导入txt文本文字
        private void btnTextBrowse_Click(object sender, EventArgs e)
        {
            browseFile("文本文件|*.txt", this.txbBrowse);
        }

        //导入音乐
        private void btnSoundBrowse_Click(object sender, EventArgs e)
        {
            browseFile("mid;mp3;wav|*.mid;*.mp3;*.wav",this.tbSound);
        }

        /// <summary>
        /// The box is made writable only while the dialog is open and read-only again afterwards.
        /// If the dialog is cancelled, the old text stays. The filter string decides what happens
        /// next: an image is passed to ImgTObyte with any error logged, a text file is loaded into
        /// RtbTxt, and a sound file needs no further step.
        /// </summary>
        private void browseFile(string filter, TextBox tb)
        {
            tb.ReadOnly = false;
            openFileDialog1.Filter = filter;
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tb.Text = openFileDialog1.FileName;
                if (filter == "jpg;gif|*.jpg;*.gif")
                {
                    try
                    {
                        ImgTObyte(tb.Text);
                    }
                    catch (Exception ex)
                    {
                        string strOperation = "路径打开图片出错";
                        NoteImport.WriteErrLog(strOperation, ex);
                    }

                }
                else if (filter == "文本文件|*.txt")
                {
                    EVVIZO.DALFactory.MultiMs.viewTxt(openFileDialog1.FileName, this.RtbTxt);
                    RtbTxt.Focus();
                }
                else if (filter == "mid;mp3;wav|*.mid;*.mp3;*.wav")
                {
                }
            }
            tb.ReadOnly = true;
        }

        //清除图片
        private void btnPicClear_Click(object sender, EventArgs e)
        {
            // An empty box makes the next UpdateMMS store an empty entry for this frame and copy
            // no file for it.
            this.txbImg.Text = "";
        }

        //清除文本
        private void btnTextClear_Click(object sender, EventArgs e)
        {
            this.RtbTxt.Text = "";
        }

        //清除音乐
        private void btnSoundClear_Click(object sender, EventArgs e)
        {
            this.tbSound.Text = "";
        }

        //准备发送彩信的主要信息
        private bool prepareSendMs()
        {

            // Checks the numbers, title and size, zips the built folder and works out the send
            // time. Every failed check shows a tip and returns false. On success, strHead,
            // msTelnum, btContent, msTime and previewTime are all set for smSend.
            bool flag = false;//判断返回逻辑值
            if (checkedListBoxPhone.Items.Count > 0)
            {
                // msTelnum is filled whenever the list has items. An empty list sets it to an
                // empty array and stops here.
                msTelnum = EVVIZO.DALFactory.sendMs.getTelNum(this.checkedListBoxPhone);
            }
            else
            {
                msTelnum = new string[0];
                PopupTip.tipOK("手机号码不能为空！");
                return flag;
            }
            if (txbMTitle.Text.Trim() == "")
            {

                PopupTip.tipOK("彩信标题不能为空 ！");
                return flag;
            }
            else
            {
                // MMSsize comes from the most recent UpdateMMS, so this check fails if that build
                // was over the limit.
                if (MMSsize > intSupportKB)
                {
                    PopupTip.tipOK("您所上传的彩信过大，不能发送，请修改后发送！");
                    return false;
                }
                else
                {
                    // The zip holds resourcePath, which btnMMSSend_Click points at the copy under
                    // MMS. The bytes are read into btContent before the whole MMS folder,
                    // including that copy and the zip, is deleted. From then on btContent is the
                    // only copy of the message.
                    strZip = System.Windows.Forms.Application.StartupPath + "\\MMS\\" + mmsFolder + "_" + txbMTitle.Text.Trim() + ".zip";
                    //将增加的文件进行压缩
                    EVVIZO.DALFactory.MultiMs.ZipFile(resourcePath, strZip);
                    //将Zip转换为字节  
                    btContent = System.IO.File.ReadAllBytes(strZip);

                    //删除MMS文件夹
                    System.IO.Directory.Delete(Application.StartupPath + "\\MMS\\", true);

                    // For a timed send, msTime is yyyyMMdd followed by a two-digit hour, two-digit
                    // minute and "00". For example, hour 9 and minute 5 give the date followed by
                    // "090500". previewTime pairs the culture-dependent short date with "09:05:00"
                    // and is checked by IsValueDate. Without a time, both are empty strings.
                    if (this.checkBoxatTime.Checked)
                    {
                        
                        string date = this.dateTimePickerAtTime.Value.Date.ToString("yyyyMMdd"); //年月日
                        string HH = this.numericUpDownHour.Value.ToString();
                        string mm = this.numericUpDownMinute.Value.ToString();
                        // The spin boxes give "9" for nine, so single digits are padded to keep
                        // the fixed width.
                        if (HH.Length == 1) HH = "0" + HH;
                        if (mm.Length == 1) mm = "0" + mm;

                        previewTime = this.dateTimePickerAtTime.Value.ToShortDateString() + " " + HH + ":" + mm + ":00";
                        if (EVVIZO.DALFactory.commonOperate.IsValueDate(previewTime))
                        {
                            msTime = date + HH + mm + "00";
                        }
                        else
                        {
                            PopupTip.tipError(Constant.ATTIMEERROR);
                            return flag;
                        }
                    }
                    else
                    {
                        previewTime = "";
                        msTime = "";
                    }
                    flag = true;
                    return flag;
                }

            }
        }

        #region 共用函数
        /// <summary>
        /// 更新彩信
        /// </summary>
        //插入5个数组  分别是图片  文字  音乐  持续时长  以及是否重复播放  
        public bool UpdateMMS()
        {
            //增加删除已经存在的文件夹  
            string TempPath = System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder;
            // The old working folder is removed first, so files from deleted frames or old
            // extensions do not stay and add to the size. If the delete fails, the error is logged
            // and the build goes on.
            System.IO.DirectoryInfo err = new DirectoryInfo(TempPath);
            if (err.Exists)
            {
                try
                {
                    System.IO.Directory.Delete(TempPath, true);
                }
                catch (Exception ex)
                {

                    NoteImport.WriteErrLog("上传彩信失败！", ex);

                }
            }
            try
            {
                string isImg = "";//判断是否有图片信息
                // All five lists are rebuilt from the tabs on every call.
                this.alsound.Clear();
                this.altxt.Clear();
                this.alTime.Clear();
                this.alimge.Clear();
                this.alChb.Clear();//对彩信数组清零

                //判断有无文件夹    没有则创建
                if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder + "\\"))
                {
                    Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder + "\\");
                }

                // TabPages order sets the frame order in the lists and therefore in the smil file.
                foreach (System.Windows.Forms.TabPage tp in this.tabControl1.TabPages)
                {
                    isImg = "";
                    string imgName = "";
                    string txtName = "";

                    string strSound = "";
                    string imgPostfixName;//文件后缀名
                    string strTxt;//从编辑框中取出的字符串
                    // The first and last characters of the tab title are dropped. For example,
                    // "第1帧" gives "1" and "第12帧" gives "12", and this value names the frame's
                    // files, such as "1.jpg" and "1.txt". A title shorter than two characters
                    // makes Substring throw, and the build then fails through the outer catch.
                    string Num = tp.Text.Substring(1, tp.Text.Length - 2);
                    //图片
                    TextBox txbImg1 = new TextBox();
                    //文字
                    RichTextBox Rtb = new RichTextBox();
                    //声音
                    TextBox txbSound1 = new TextBox();
                    //持续时间
                    System.Windows.Forms.NumericUpDown numLDLong1 = new NumericUpDown();

                    // These placeholders stand in when a tab lacks a control. The result is then
                    // an empty path, no text, an unchecked box and a spin-box value of 0, which
                    // gives a duration of 0.
                    CheckBox Cob1Chb = new CheckBox();//单个checkbox

                    // When several controls in a tab match the same role, the last one in Controls
                    // order wins.
                    foreach (System.Windows.Forms.Control ct in tp.Controls)
                    {
                        TextBox tbImg = new TextBox();
                        RichTextBox RTbTxt = new RichTextBox();
                       
                        NumericUpDown up = new NumericUpDown();
                        CheckBox chkb = new CheckBox();

                        try
                        {
                            // The type is found by trying casts in turn: TextBox, then
                            // RichTextBox, then CheckBox. A failed cast throws and moves on to the
                            // next. A RichTextBox is not a TextBox, so it reaches the second cast.
                            // Any other type fails all three, and the outer catch skips the name
                            // checks. The placeholders keep empty names, so only the real control
                            // can match the tests below.
                            try
                            {
                                //单控件的类型判断方式
                                tbImg = (TextBox)ct;
                            }
                            catch
                            {
                                try
                                {
                                    RTbTxt = (RichTextBox)ct;
                                }
                                catch
                                {
                                    chkb = (CheckBox)ct;
                                }
                            }


                            //图片
                            if (tbImg.Name.Contains("Img"))
                            {
                                txbImg1 = tbImg;
                            }
                            //文字
                            else if (RTbTxt.Name.Contains("Rtb"))
                            {
                                Rtb = RTbTxt;
                            }
                            //音乐
                            else if (tbImg.Name.Contains("tbSound"))
                            {
                                txbSound1 = tbImg;
                            }
                            else if (chkb.Name.Contains("chbNew"))
                            {
                                Cob1Chb = chkb;
                            }
                        }
                        catch
                        {
                        }
                        // NumericUpDown is tried on its own, so every control reaches this cast,
                        // whatever happened above.
                        try
                        {
                            up = (NumericUpDown)ct;//持续时间
                            numLDLong1 = up;
                        }
                        catch
                        {
                        }
                    }


                    // The extension is taken from the last '.' and lowercased. For example,
                    // "Cat.JPG" in tab "第2帧" is copied as "2.jpg". A path with no '.' makes
                    // Substring throw and fails the build.
                    if (txbImg1.Text.Trim() != "")
                    {
                        isImg = "1";
                        string filePath = txbImg1.Text.Trim();
                        imgPostfixName = filePath.Substring(filePath.LastIndexOf('.'), filePath.Length - filePath.LastIndexOf('.')).ToLower();
                        imgName = Num + imgPostfixName;
                        this.alimge.Add(imgName);

                        EVVIZO.DALFactory.MultiMs.CopyDir(txbImg1.Text.Trim(), System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder + "\\", imgName);
                    }
                    else
                    {
                        isImg = "0";
                        // An empty entry keeps every list the same length as the tab count.
                        this.alimge.Add("");
                    }

                    // Text that is only whitespace counts as none. Otherwise the untrimmed text is
                    // written to Num.txt in the working folder.
                    if (Rtb.Text.Trim() != "")
                    {
                        isImg = isImg + "1";
                        txtName = Num + ".txt";
                        this.altxt.Add(txtName);

                        strTxt = Rtb.Text;

                        EVVIZO.DALFactory.MultiMs.newTxt(System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder + "\\", txtName, strTxt);
                    }
                    else
                    {
                        isImg = isImg + "0";
                        this.altxt.Add("");
                    }

                    // The sound file is named and copied the same way as the image, for example
                    // "2.mp3".
                    if (txbSound1.Text.Trim() != "")
                    {
                        isImg = isImg + "1";
                        string filePath = txbSound1.Text.Trim();
                        string soundPostfixName = filePath.Substring(filePath.LastIndexOf('.'), filePath.Length - filePath.LastIndexOf('.')).ToLower();

                        strSound = Num + soundPostfixName;
                        this.alsound.Add(strSound);
                        EVVIZO.DALFactory.MultiMs.CopyDir(txbSound1.Text.Trim(), System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder + "\\", strSound);

                    }
                    else
                    {
                        isImg = isImg + "0";
                        this.alsound.Add("");
                    }
                    // A checked chbNew stores "-1" and an unchecked or missing one stores "1".
                    if (Cob1Chb.Checked)
                    {
                        this.alChb.Add("-1");//禁止继续播放 
                    }
                    else
                    {
                        this.alChb.Add("1");//普通播放
                    }
                    // Seconds become milliseconds, so 5 gives 5000. A value with a fractional
                    // part, such as "2.5", makes int.Parse throw and fails the whole build.
                    this.alTime.Add(int.Parse(numLDLong1.Value.ToString()) * 1000);
                   

                }
                // A title over 50 characters stops the build after the frame files are written but
                // before the smil file. upFile and IsPassKb are left unchanged.
                strHead = this.txbMTitle.Text;
                if (strHead.Length > 50)
                {
                    PopupTip.tipOK("标题过长，请简化！");
                    return false;
                }
                EVVIZO.DALFactory.MultiMs.bulidSmil(System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder + "\\", fName + ".smil", this.alimge, this.altxt, this.alsound, this.alTime, this.alChb);

                //将读出的大小显示在Label[名称]——彩信已经制作大小   byte转换为KB
                string str = EVVIZO.DALFactory.MultiMs.readfilekb(System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder);
                // readfilekb returns the folder size as text with a two-character unit at the end.
                // StrKb cuts it off, so a returned "35KB" gives 35. Convert.ToDecimal parses with
                // the current culture.
                this.lblMMSContent.Text = "您制作的彩信大小为" + str + ";彩信不能超过" + intSupportKB.ToString() + "kb!";

                string StrKb = str.Substring(0, str.Length - 2);

                MMSsize = Convert.ToDecimal(StrKb);
                // Going over the limit sets IsPassKb and leaves upFile, smilPath and resourcePath
                // as they were. The method still returns true, so callers also check IsPassKb or
                // MMSsize.
                if (MMSsize > intSupportKB)
                {
                    PopupTip.tipError("提醒：当前制作的彩信，已经超过最大发送限度，请修改彩信！");
                    IsPassKb = true;
                }
                else
                {
                    IsPassKb = false;
                    //绝对路径
                    smilPath = System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder + "\\" + fName + ".smil";
                    resourcePath = System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder + "\\";
                    upFile = true;
                    this.btnSaveDraft.Enabled = true;  //只有上传彩信之后，btnSaveDraft按钮才可以使用
                }

            }
            catch (Exception ex)
            {
                // Any error in the build shows its message, is logged and returns false.
                PopupTip.tipError("内部上传方法异常，失败原因" + ex.Message.Trim());
                NoteImport.WriteErrLog("内部上传方法异常", ex);
                return false;
            }
            return true;
        }
        //-----------------------彩信功能----------------------------------------------

        //发送彩信
        private void btnMMSSend_Click(object sender, EventArgs e)
        {
            // Rebuilds the working folder first, then copies it to a folder under MMS, and the
            // paths are pointed at that copy before zipping. A failed rebuild or copy stops the
            // send.
            if (!UpdateMMS()) return;

            // The title becomes part of the copy's folder name, and the zip name is built the same
            // way.
            string filepath = System.Windows.Forms.Application.StartupPath + "\\" + mmsFolder;

            if (!EVVIZO.DALFactory.MultiMs.copyFile(filepath, System.Windows.Forms.Application.StartupPath + "\\MMS\\" + mmsFolder + "_" + txbMTitle.Text.Trim()))
            {
                PopupTip.tipError("彩信文件保存失败，请检查彩信标题后重新发送！");
                return;
            }
            smilPath = System.Windows.Forms.Application.StartupPath + "\\MMS\\" + mmsFolder + "_" + txbMTitle.Text.Trim() + "\\" + MultiMs.fName + ".smil";

            resourcePath = System.Windows.Forms.Application.StartupPath + "\\MMS\\" + mmsFolder + "_" + txbMTitle.Text.Trim() + "\\";

            // The current form's values are copied into the static JLogin fields before the
            // balance check.
            JLogin.intChb = intChb;
            JLogin.accountName = accountName;
            JLogin.accountPwd = accountPwd;
            if (!EVVIZO.DALFactory.MultiMs.balanceOK(this.checkedListBoxPhone))
            {
                return;
            }
            else
            {
                // The Loading dialog and the send start on separate threads. IsLeading is false
                // here unless an import dialog is still open, so the send captions are shown.
                if (prepareSendMs())
                {
                    try
                    {

                        Thread tdLd = new Thread(new ThreadStart(this.runLdFrm));
                        tdLd.Start();
                        Thread td = new Thread(new ThreadStart(this.smSend));
                        td.Start();

                        // The download folders are removed on the UI thread while the send thread
                        // is still running.
                        string ZipPath = Application.StartupPath + "\\Zip文件";
                        string UnzipPath = Application.StartupPath + "\\UnZip文件";
                        DirectoryInfo fpath = new DirectoryInfo(ZipPath);
                        DirectoryInfo foldpath = new DirectoryInfo(UnzipPath);
                        if (fpath.Exists)
                        {
                            System.IO.Directory.Delete(ZipPath, true);
                        }
                        if (foldpath.Exists)
                        {
                            System.IO.Directory.Delete(UnzipPath, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        string strOperation = "发送按钮事件出现错误！";
                        NoteImport.WriteErrLog(strOperation, ex);
                    }
                }
            }
        }
        /// <summary>
        /// Starts only the send thread. No Loading dialog is opened here, and smSend still waits
        /// for the shared ldFrm to be hidden.
        /// </summary>
        public void sendOK()
        {
            Thread td = new Thread(new ThreadStart(this.smSend));
            td.Start();
        }
        //以下为判断是否需要退出主窗体运用的方法

        //发送彩信
        public void smSend()
        {

            skinContainer.SkinThread();
            Loading ldFrm = new Loading();//载入Loading窗体
            // Runs on a worker thread and uses the values set by UpdateMMS and prepareSendMs.
            // result is the text shown to the user afterwards.
            string result = EVVIZO.DALFactory.sendMs.sendMuMessage(strHead, msTelnum, btContent, msTime, this, previewTime);

            // The Loading form is closed on the UI thread through Invoke, and the result is shown
            // once it has gone, so it does not open under it. Mono also ignores this form's close
            // while that window is open.
            this.closeLd();
            // Visible is polled every 50 ms from this worker thread until the dialog has gone.
            while (this.ldFrm.Visible)
            {
                Thread.Sleep(50);
            }
            PopupTip.tipOK(result);
            // Constant.isClose decides whether the form closes after the result. The close is run
            // on the UI thread through Invoke.
            if (Constant.isClose)
            {
                this.closeMainfm = new CloseMainfm(this.closeMain);
                this.Invoke(this.closeMainfm);
            }
        }



        /// 显示Loading窗体的线程函数
        private void runLdFrm()
        {
            // When called from a worker, the method re-runs itself on the UI thread through
            // Invoke, and that worker stays blocked until the modal dialog closes.
            if (this.InvokeRequired)
            {
                this.Invoke(new RunLdFrm(this.runLdFrm));
                return;
            }
            // IsLeading picks the import captions with no cancel button. It is reset once the
            // import dialog closes, so later dialogs show the send captions.
            if (IsLeading)
            {
                ldFrm.Text = "号码导入";
                ldFrm.btnCancle.Visible = false;
                ldFrm.lbInfo.Text = "正在导入号码...";
                ldFrm.ShowDialog(this);
                IsLeading = false;
            }
            else
            {
                ldFrm.Text = "信息发送";
                ldFrm.btnCancle.Visible = true;
                ldFrm.lbInfo.Text = "正在发送信息...";
                ldFrm.ShowDialog(this);

            }

        }

        /// <summary>
        /// 点击清除图标，恢复初始状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Only the tab titled "第1帧" is kept, and newMMS has cleared its controls. upFile is
            // reset, so preview needs a fresh build.
            newMMS();
            foreach (TabPage tp in tabControl1.TabPages)
            {
                if (tp.Text == "第1帧") { }
                else tabControl1.TabPages.Remove(tp);
            }
            upFile = false;
        }

        /// <summary>
        /// mmsFolder gets a new name from the current time, while fName stays as it was set on
        /// load. The spin box goes back to 1 second.
        /// </summary>
        private void newMMS()
        {
            mmsFolder = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
            mmsFolder = mmsFolder + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();//获取文件根目录
            this.txbMTitle.Text = "";
            this.txbImg.Clear();
            this.RtbTxt.Clear();
            tbSound.Clear();
            this.alsound.Clear();
            this.altxt.Clear();
            this.alTime.Clear();
            this.alimge.Clear();
            this.numericUpDowntime.Value = 1;
        }

        /// <summary>
        /// The new tab is added before the rebuild, so UpdateMMS includes it.
        /// </summary>
        private void btnAddFrame_Click(object sender, EventArgs e)
        {
            if (!IsPassKb)
            {
                AddFrameNum();//动态添加控件
                UpdateMMS();

            }
            else
            {
                PopupTip.tipError("提醒：当前制作的彩信，已经超过最大发送限度，不能执行该操作！");
            }
        }
    #endregion 共用函数
    }
}
