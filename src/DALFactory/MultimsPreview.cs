/*
 * Plays back a multimedia message described by a SMIL file, one frame at a time. getSMInfo must
 * run first: it parses the file into four static lists (durations, image, text and audio sources)
 * and rewinds to frame 1. All instances share these lists. Each doPlay or preFrame call then shows
 * the frame at the 0-based index pos in a PictureBox, a text box and the sound player. It sets the
 * timer interval to that frame's duration and advances, returning the next 1-based frame number,
 * or -1 on error. Content files are resolved inside the message folder through partPath.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Text;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;

using EVVIZO.DALFactory;
using EVVIZO.Business;

namespace EVVIZO.DALFactory
{
    public class MultimsPreview
    {

        #region 通用初始数据

        /// <summary>
        /// Per-frame durations as strings, one entry for every child of the SMIL body, parsed with
        /// int.Parse when that frame is shown.
        /// </summary>
        public static ArrayList alt = new ArrayList();
        /// <summary>
        /// Image, text and audio sources in document order; an entry is added only for a frame that
        /// has that element, so these lists can be shorter than alt.
        /// </summary>
        public static ArrayList alimge = new ArrayList();
        public static ArrayList altxt = new ArrayList();
        public static ArrayList alsound = new ArrayList();
        /// <summary>
        /// 1-based number of the frame to show next; every assignment keeps pos equal to frameNo -
        /// 1, the index into the static lists.
        /// </summary>
        private int frameNo = 1;
        private int pos = 0;
        MyMedia soundPlayer = new MyMedia();//声音播放

        /// <summary>
        /// 读取彩信信息
        /// </summary>
        /// <param name="smilPath">彩信文件路径</param>
        public int getSMInfo(string smilPath)
        {
            //清空全局变量
            alt.Clear();
            alimge.Clear();
            altxt.Clear();
            alsound.Clear();

            // Rewinds to the first frame, so the next doPlay shows index 0.
            frameNo = 1;
            pos = frameNo - 1;

            //从文件中读取彩信内容            
            XmlDocument XmlDOC = new XmlDocument();
            // A null resolver stops the parser from fetching any external DTD or entity referenced
            // by the file.
            XmlDOC.XmlResolver = null;
            // Because Load receives a TextReader, the file is decoded with code page 936 rather
            // than by its XML declaration.
            StreamReader SR = new StreamReader(smilPath, System.Text.Encoding.GetEncoding(936));
            try
            {
                XmlDOC.Load(SR);
            }
            finally
            {
                // Closing in finally releases the file even when the XML is malformed and Load
                // throws.
                SR.Close();
            }

            //两个节点集子
            XmlNodeList nodeList = XmlDOC.SelectSingleNode("smil//body").ChildNodes;

            // Each child of body is one frame; every child must be an element, since it is cast to
            // XmlElement.
            foreach (XmlNode node in nodeList)
            {
                //获取持续时间
                XmlElement xnxe = (XmlElement)node;
                // Drops the last two characters of dur, e.g. "5000ms" becomes "5000", which later
                // becomes the timer interval in milliseconds.
                alt.Add(xnxe.GetAttribute("dur").Substring(0, xnxe.GetAttribute("dur").Length - 2));

                //获取三个内容
                XmlNodeList xnl = xnxe.ChildNodes;
                foreach (XmlNode xn in xnl)
                {
                    XmlElement xe = (XmlElement)xn;
                    // Names are compared exactly; any other child element adds nothing to the
                    // lists.
                    if (xe.Name == "img")
                    {
                        alimge.Add(xe.GetAttribute("src"));
                    }
                    else if (xe.Name == "text")
                    {
                        altxt.Add(xe.GetAttribute("src"));
                    }
                    else if (xe.Name == "audio")
                    {
                        alsound.Add(xe.GetAttribute("src"));
                    }

                }
            }
            // The frame total is the larger of the image and text counts, e.g. 3 images and 5
            // texts give 5; audio and duration counts play no part.
            return alimge.Count > altxt.Count ? alimge.Count : altxt.Count;
        }

        // 显示图片
        public void showpic(PictureBox pic, string picpath)
        {
            // The picture is cleared when pos is before the first frame or when frameNo is past
            // the last image entry.
            if (pos < 0)
            {
                pic.Image = null;
            }
            else if (frameNo > alimge.Count)
            {
                pic.Image = null;
            }
            else
            {
                // An empty src hides the box instead of loading a file.
                if (alimge[pos].ToString() != "")
                {
                    pic.Visible = true;

                    string picTh = partPath(picpath, alimge[pos].ToString());
                    // The bitmap is opened only to read its pixel size and disposed at once, so it
                    // does not hold the file while ImgTObyte reads it again.
                    System.Drawing.Bitmap bit = new System.Drawing.Bitmap(picTh);//picTh就是图片的路径
                    Point p = new Point(bit.Size);//此处只能用Point
                    bit.Dispose();
                    // Images larger than the box in either dimension are scaled to fit, smaller
                    // ones are centered at full size; e.g. a 300x200 image in a 240x320 box is
                    // zoomed because 300 > 240.
                    if (p.X > pic.Size.Width || p.Y > pic.Size.Height)
                    {
                        pic.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    else
                    {
                        pic.SizeMode = PictureBoxSizeMode.CenterImage;
                    }
                    ImgTObyte(picTh, pic);
                }
                else
                {
                    pic.Visible = false;
                }
            }
        }
        //显示文本
        public void showTxt(TextBox tb, string txtPath)
        {
            // Hides the box when the current index has no text entry; this overload does not set
            // Visible to true itself, unlike the RichTextBox one.
            if (pos < 0)
            {
                tb.Visible = false;
            }
            else if (!(pos < altxt.Count))
            {
                tb.Visible = false;
            }
            else
            {
                //读取文件内容到TextBox
                if (altxt[pos].ToString() != "")
                {
                    // The text file is read with Encoding.Default, not the fixed code page used
                    // for the SMIL file.
                    StreamReader sr = new StreamReader(partPath(txtPath, altxt[pos].ToString()), Encoding.Default);
                    string text = sr.ReadToEnd();
                    tb.Text = text;
                    sr.Close();
                }
                else
                {
                    tb.Text = "";
                }
                // Puts the caret at the start with nothing selected, so the top of the text is
                // shown.
                tb.Select(0, 0);
            }
        }
        //显示文本
        public void showTxt(RichTextBox tb, string txtPath)
        {
            if (pos < 0)
            {
                tb.Visible = false;
            }
            else if (!(pos < altxt.Count))
            {
                tb.Visible = false;
            }
            else
            {
                // Shows the box again after a frame without text had hidden it.
                tb.Visible = true;
                if (altxt[pos].ToString() != "")
                {
                    StreamReader sr = new StreamReader(partPath(txtPath, altxt[pos].ToString()), Encoding.Default);
                    string text = sr.ReadToEnd();
                    tb.Text = text;
                    sr.Close();
                }
                else
                {
                    tb.Text = "";
                }
                tb.Select(0, 0);
            }
        }

        /// <summary>
        /// 播放当前帧的音频
        /// </summary>
        public void showSound(string spath)
        {
            try
            {
                // Stop runs before any other step, so even a frame with no audio first gets the
                // Stop call.
                soundPlayer.Stop();
                if (pos < 0)
                {
                    // Before the first frame the player's file name is cleared and nothing is
                    // played.
                    soundPlayer.FileName = "";
                    return;
                }
                //播放音频
                if (pos < alsound.Count)
                {
                    // A frame with no audio element, or with an empty src, only gets the Stop
                    // call.
                    if (alsound[pos].ToString() != "")
                    {
                        soundPlayer.FileName = partPath(spath, alsound[pos].ToString());
                        soundPlayer.Play();
                    }
                }
            }
            catch
            {
                // Any failure, including a path that partPath rejects as outside the message
                // folder, is reported as a generic error tip.
                PopupTip.tipError("系统异常！");
            }
        }
        #endregion

        #region 彩信预览

        /// <summary>
        /// 播放彩信
        /// </summary>
        /// <returns></returns>
        public int doPlay(Timer tm, string path, PictureBox pic, string smilPath, TextBox tb)
        {
            // Shows the frame at pos, reads its duration into the timer and then advances; e.g.
            // right after getSMInfo, index 0 is shown, the interval becomes alt[0] and 2 is
            // returned.
            try
            {
                //显示内容
                showpic(pic, path);
                showTxt(tb, path);
                showSound(path);

                //设置时间间隔
                tm.Interval = int.Parse((string)alt[pos]);
                // Advancing only after the interval is read keeps alt[pos] tied to the frame just
                // shown.
                frameNo++;
                pos = frameNo - 1;
                return frameNo;
            }
            catch (Exception)
            {
                PopupTip.tipError("系统异常！");
                // -1 tells the caller playback failed, e.g. when pos runs past the last duration
                // entry or dur is not a number.
                return -1;
            }
        }
        /// <summary>
        /// 播放一个帧
        /// </summary>
        /// <returns></returns>
        public int doPlay(Timer tm, string path, PictureBox pic, string smilPath, RichTextBox tb)
        {
            // ReadSmil reloads the SMIL file to check whether this frame's first element is text.
            // If so, the text box goes above the picture (text at y 62, picture at y 142).
            // Otherwise the picture is placed first at y 59 and the text below it at y 195.
            try
            {
                //根据图片和文本的位置是否先后重新设定大小
                if (ReadSmil(pos + 1, smilPath))//彩信包括图片和文本
                {
                    pic.Location = new Point(57, 142);
                    tb.Location = new Point(57, 62);
                }
                else//只有文本
                {
                    pic.Location = new Point(57, 59);
                    tb.Location = new Point(57, 195);
                }

                //显示内容
                showpic(pic, path);
                showTxt(tb, path);
                showSound(path);

                //设置时间间隔
                tm.Interval = int.Parse((string)alt[pos]);
                frameNo++;
                pos = frameNo - 1;
                return frameNo;
            }
            catch (Exception ex)
            {
                string errStr = "doPlay事件异常！";
                // Unlike the TextBox overload, this one writes the exception to the error log
                // before showing the tip.
                NoteImport.WriteErrLog(errStr, ex);
                PopupTip.tipError("系统异常！");
                return -1;
            }
        }

        /// <summary>
        /// 预览前一帧
        /// </summary>
        /// <param name="currentPos">当前帧位置</param>
        /// <returns></returns>
        public int preFrame(Timer tm, string path, PictureBox pic, string smilPath, RichTextBox tb, int currentPos)
        {
            // Jumps to the 1-based frame currentPos given by the caller, e.g. 3 shows index 2 and,
            // on success, returns 4 as the next frame to play.
            frameNo = currentPos;
            pos = frameNo - 1;

            try
            {
                //根据图片和文本的位置是否先后重新设定大小

                if (ReadSmil(pos + 1, smilPath))//彩信包括图片和文本
                {
                    pic.Location = new Point(57, 142);
                    tb.Location = new Point(57, 62);
                }
                else//只有文本
                {
                    pic.Location = new Point(57, 59);
                    tb.Location = new Point(57, 195);
                }

                //显示内容
                showpic(pic, path);
                showTxt(tb, path);
                showSound(path);

                //设置时间间隔
                tm.Interval = int.Parse((string)alt[pos]);
                frameNo++;
                pos = frameNo - 1;
                return frameNo;           //返回待播放的帧数
            }
            catch (Exception)
            {
                PopupTip.tipError("系统异常！");
                return -1;
            }
        }

        #endregion

        #region 工具方法，文件转换数据为图像，然后显示

        /// <summary>
        /// 停止声音播放
        /// </summary>
        public void stop()
        {
            //停止录音播放
            soundPlayer.FileName = "";
            soundPlayer.Stop();

        }

        /// <summary>
        /// 传入文件路径，返回图像
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns></returns>
        private Image GetFile(string path)
        {
            // Returns null for a missing file; otherwise the image is decoded from an in-memory
            // copy of the file.
            MemoryStream ms = ReadFile(path);
            return (ms == null ? null : Image.FromStream(ms));
        }

        //传入文件路径，返回数据流
        private MemoryStream ReadFile(string path)
        {
            // A missing file gives null instead of an exception.
            if (!File.Exists(path)) return null;
            FileStream fs = new FileStream(path, FileMode.Open);
            try
            {
                byte[] bytes = new byte[fs.Length];
                // Reads the whole file with one Read call into a buffer sized to the file's
                // length.
                fs.Read(bytes, 0, bytes.Length);
                MemoryStream ms = new MemoryStream(bytes);
                return ms;
            }
            finally
            {
                // The file stream is disposed on every path; the returned MemoryStream works from
                // its own byte array.
                if (fs != null) fs.Dispose();
            }
        }
        //将传入文件路径的图像转换为数据流后再显示
        private void ImgTObyte(string filenameOf, PictureBox pic)
        {
            // Copies the file into memory and closes it first, so the displayed image does not
            // keep the file open.
            FileStream fs = new FileStream(filenameOf, FileMode.Open, FileAccess.Read);
            int length = (int)fs.Length;
            byte[] by = new byte[length];
            fs.Read(by, 0, length);
            fs.Close(); fs.Dispose();
            Image img = Image.FromStream(new MemoryStream(by));
            // The old image is disposed only after the box holds the new one, so the control never
            // paints a disposed image.
            Image old = pic.Image;
            pic.Image = img;
            if (old != null) old.Dispose();
        }

        //拼接彩信内容文件路径，并确认其位于彩信所在文件夹内
        private static string partPath(string basePath, string src)
        {
            // root is basePath's folder with exactly one trailing separator; the appended "_"
            // keeps the last folder when basePath ends in a separator, e.g. C:\mms\a\ gives root
            // C:\mms\a\.
            string root = Path.GetDirectoryName(Path.GetFullPath(basePath + "_"))
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // src is appended to basePath as plain text, e.g. p1.jpg gives C:\mms\a\p1.jpg, while
            // ..\x.jpg resolves to C:\mms\x.jpg.
            string full = Path.GetFullPath(basePath + src);
            // A resolved path outside root, compared case-insensitively, throws instead of being
            // returned; the callers' catch blocks turn this into an error tip.
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException(src);
            }
            return full;
        }

        //判断彩信显示时包含无有图像和文本
        private static bool ReadSmil(int intPos, string strSmil)
        {

            // Defaults to true, so any failure to load or look up the frame reports the text-first
            // layout.
            bool isMSImg = true;
            XmlDocument xnd = new XmlDocument();
            xnd.XmlResolver = null;
            try
            {
                xnd.Load(strSmil);
                XmlNode xnw = xnd.SelectSingleNode("smil");
                // Takes the last child of smil as the body and the first child of the frame at
                // 1-based intPos; a frame number past the end causes an exception that the empty
                // catch absorbs.
                XmlNode node = xnw.LastChild.ChildNodes[intPos - 1].FirstChild;
                // True only when that first element is named text.
                if (node.Name == "text")
                {
                    isMSImg = true;
                }
                else
                {
                    isMSImg = false;
                }
            }
            catch
            {
            }
            return isMSImg;

        }
        #endregion
    }
}
