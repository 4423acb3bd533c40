/*
 * Plays a multimedia message preview inside a phone-shaped frame, one frame at a time. On load it
 * takes the SMIL path and resource folder from MultiMs static fields, choosing the pair by
 * FormJXT.MsgOrPre, reads the frame count and shows the first frame through a
 * DALFactory.MultimsPreview instance. timer1 then requests each next frame until the returned
 * position passes the count, when the picture and text are hidden and Play is enabled again.
 * Closing resets FormJXT.MsgOrPre to 0 and, in mode 1, deletes the Zip and UnZip folders under the
 * startup path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EVVIZO.DALFactory;
using EVVIZO.Properties;
namespace EVVIZO.WinForm
{
    /// <summary>
    ///20-10-19彩信预览窗体
    /// </summary>
    public class MultimsPreview : Form
    {
        #region 属性
        private PictureBox picPhone;
        private IContainer components = null;
        private Button btnplay;
        private string smilPath = "";//smil文件地址
        private string resourceFile = "";//资源文件夹
        /// <summary>
        /// frameCount comes from getSMInfo; pos is the position doPlay or preFrame last returned,
        /// and a -1 from doPlay is treated as the end.
        /// </summary>
        private int frameCount = 0;
        private int pos = 0;
        #endregion
        private Timer timer1;
        /// <summary>
        /// Every frame call goes through this instance; btnplay_Click replaces it with a new one
        /// before replaying.
        /// </summary>
        private DALFactory.MultimsPreview mp = new DALFactory.MultimsPreview();//公用类
        private Button btnNext;
        private Button btnPre;
        private Timer timerbtn;
        #region 20-10-29
        public PictureBox picImg;
        public RichTextBox richTextBox1;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //分窗体展示：
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnplay = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.picImg = new System.Windows.Forms.PictureBox();
            this.picPhone = new System.Windows.Forms.PictureBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.timerbtn = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // btnplay
            // 
            this.btnplay.Location = new System.Drawing.Point(87, 284);
            this.btnplay.Name = "btnplay";
            this.btnplay.Size = new System.Drawing.Size(75, 24);
            this.btnplay.TabIndex = 1;
            this.btnplay.Text = "正在播放";
            this.btnplay.UseVisualStyleBackColor = true;
            this.btnplay.Click += new System.EventHandler(this.btnplay_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // picImg
            // 
            this.picImg.BackColor = System.Drawing.Color.White;
            this.picImg.Location = new System.Drawing.Point(57, 62);
            this.picImg.Name = "picImg";
            this.picImg.Size = new System.Drawing.Size(140, 134);
            this.picImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg.TabIndex = 2;
            this.picImg.TabStop = false;
            // 
            // picPhone
            // 
            this.picPhone.Image = global::EVVIZO.Properties.Resources._2;
            this.picPhone.Location = new System.Drawing.Point(43, 12);
            this.picPhone.Name = "picPhone";
            this.picPhone.Size = new System.Drawing.Size(168, 328);
            this.picPhone.TabIndex = 0;
            this.picPhone.TabStop = false;
            
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(57, 198);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox1.Size = new System.Drawing.Size(140, 80);
            this.richTextBox1.TabIndex = 4;
            this.richTextBox1.Text = "";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(136, 346);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "下一帧";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.Location = new System.Drawing.Point(43, 346);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(75, 23);
            this.btnPre.TabIndex = 6;
            this.btnPre.Text = "上一帧";
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // timerbtn
            // 
            this.timerbtn.Tick += new System.EventHandler(this.timerbtn_Tick);
            // 
            // MultimsPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 393);
            this.Controls.Add(this.btnPre);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.picImg);
            this.Controls.Add(this.btnplay);
            this.Controls.Add(this.picPhone);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(267, 427);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(267, 427);
            this.Name = "MultimsPreview";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "彩信预览";
            this.Load += new System.EventHandler(this.MultimsPreview_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MultimsPreview_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MultimsPreview_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhone)).EndInit();
            this.ResumeLayout(false);

        }
        #region 20-10-29
        //Load
        private void MultimsPreview_Load(object sender, EventArgs e)
        {
            #region 往常彩信加载
            // Mode 1 reads the strSmilPath and strFilePath pair, any other value the smilPath and
            // resourcePath pair.
            if (FormJXT.MsgOrPre == 1)//关键判断该彩信从何而来1:手机管理
            {
                smilPath = MultiMs.strSmilPath;   //可以直接取值                             
                resourceFile = MultiMs.strFilePath; //换自定义时存储位置                       
            }
            else//2：从发送界面过来或者新建过来
            {
                smilPath = MultiMs.smilPath; //父vs子彩信              
                resourceFile = MultiMs.resourcePath; //父vs子彩信
            }
            #endregion
            #region Skin彩信图片预览界面窗体样式
            EVVIZO.Business.skinContainer.SkinWindowSet(this.picPhone.Handle, 220);
            #endregion 预览窗体样式
            // Play stays disabled while frames run; timerbtn reads this to enable the frame
            // buttons.
            btnplay.Enabled = false;
            btnplay.Text = "正在播放";
            // The count is read before doPlay so the first tick can compare pos against it.
            frameCount = mp.getSMInfo(smilPath);//20-10-29读取Smil文件帧数
            pos = mp.doPlay(timer1, resourceFile, picImg, smilPath, richTextBox1);//20-10-29doplay
            if (FormJXT.MsgOrPre == 1)
            {
                this.Text = "彩信内容";
            }
            timer1.Start();
            timerbtn.Start();
        }

        #region tick计时循环
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Past the last frame: stop the helper and the timer and return the form to idle with
            // Play enabled.
            if (pos > frameCount)
            {
                mp.stop();
                timer1.Stop();
                //20-7-10全部清空
                picImg.Image = null;
                picImg.Visible = false;
                richTextBox1.Visible = false;
                btnplay.Enabled = true;
                btnplay.Text = "播放";
                btnNext.Enabled = false;
                btnPre.Enabled = false;
            }
            else//pos<=frameCount
            {
                // The timer waits while a frame is shown, so an error tip is shown once; a failed
                // frame ends the playback at the next tick.
                timer1.Stop();
                try
                {
                    pos = mp.doPlay(timer1, resourceFile, picImg, smilPath, richTextBox1);
                }
                catch
                {
                    PopupTip.tipError("系统异常！");
                    pos = -1;
                }
                // A -1 from doPlay or the catch becomes frameCount + 1: with 3 frames pos turns 4,
                // and since 4 > 3 the stop branch runs.
                if (pos == -1) pos = frameCount + 1;
                timer1.Start();

            }
        }
        #endregion

        public MultimsPreview()
        {
            InitializeComponent();
        }
        #endregion
        #region 20-10-29
        private void MultimsPreview_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// 20-10-29播放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnplay_Click(object sender, EventArgs e)
        {
            // A fresh instance so replay starts over; the remaining steps repeat the load
            // sequence.
            mp = new DALFactory.MultimsPreview();//初始化类
            picImg.Visible = true;
            richTextBox1.Visible = true;
            btnplay.Enabled = false;
            btnplay.Text = "正在播放";
            btnNext.Enabled = true;
            btnPre.Enabled = true;

            frameCount = mp.getSMInfo(smilPath);//读取基础数据
            pos = mp.doPlay(timer1, resourceFile, picImg, smilPath, richTextBox1);
            timer1.Start();
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            // Steps back two positions, clamped at 1: pos 5 asks preFrame for 3, and pos 2 or 3
            // asks for 1.
            int tmpPos = pos - 2;//<=2时发生撞帧情况
            if (tmpPos <= 1)
                tmpPos = 1;
            pos = mp.preFrame(timer1, resourceFile, picImg, smilPath, richTextBox1, tmpPos);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {

            int tmpPos = pos;
            int count = mp.getSMInfo(smilPath);

            // With 3 frames, pos 4 gives 4 - 1 >= 3 and the click does nothing; otherwise the
            // current pos, clamped at 1, goes to preFrame.
            if (tmpPos - 1 >= count)
            {
                return;//防止撞帧
            }
            else
            {
                if (tmpPos <= 1)
                    tmpPos = 1;
                pos = mp.preFrame(timer1, resourceFile, picImg, smilPath, richTextBox1, tmpPos);
            }
        }

        /// <summary>
        /// 20-10-29timerbtn_Tick按钮控制下一帧上一帧、防止重复播放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerbtn_Tick(object sender, EventArgs e)
        {

            // The frame buttons track Play on every tick: disabled while Play is available,
            // enabled during playback.
            if (btnplay.Enabled)
            {
                btnNext.Enabled = false;
                btnPre.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
                btnPre.Enabled = true;
            }

        }
        /// <summary>
        /// 20-10-29窗体关闭，收回借用变量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultimsPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Copied first because the shared flag is cleared next and the cleanup below still
            // needs its value.
            int msgOrPre = FormJXT.MsgOrPre;
            //20-10-29关闭界面收回借用变量（从手机管理过来为1）
            FormJXT.MsgOrPre = 0;
            #region 20-11-10彩信预览关闭缓存临时文件清空
            if (msgOrPre == 1)//手机管理
            {
                //2020-11-5释放文件
                string _ZipPath = Application.StartupPath + "\\Zip文件";
                string _outPath = Application.StartupPath + "\\UnZip文件";
                // Each folder is deleted recursively only if it exists; a failure is written to
                // the error log and the form still closes.
                try
                {
                    DirectoryInfo dirZip = new DirectoryInfo(_ZipPath);
                    DirectoryInfo dirUnZip = new DirectoryInfo(_outPath);
                    if (dirZip.Exists == true)
                    {
                        Directory.Delete(_ZipPath, true);
                    }
                    if (dirUnZip.Exists == true)
                    {
                        Directory.Delete(_outPath, true);
                    }
                }
                catch (Exception ex)
                {
                    string errStr = "双击彩信箱预览，删除文件夹时报错！";
                    NoteImport.WriteErrLog(errStr, ex);
                }
            }
            #endregion
        }

        #endregion
    }
}
