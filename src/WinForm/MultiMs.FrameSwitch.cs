/*
 * Responds to a change of the selected frame tab on the multimedia message form by reading the
 * frame number from the tab caption, showing it in label15 and then filling that frame's controls
 * in one of two ways. While blSendAgion is false, or while intLoadOK is not 0, viewFrame rebuilds
 * the view from the chosen TabPage. Otherwise the static lists of DALFactory.MultimsPreview
 * (altxt, alimge, alsound, alt) supply relative file paths and millisecond times, which are joined
 * to strFilePath, and ReadSmil supplies a page-break flag from strSmilPath. Frame 1's data always
 * goes into the main controls, and frame i's data goes into the controls numbered i for frames 2
 * to 20. A checkbox found on the chosen tab page then decides whether picImg or rtbText is placed
 * on top. The fields blSendAgion, intLoadOK, frameCount, strFilePath and strSmilPath must be set
 * before a switch, and the lists must hold one entry per loaded frame.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;       //为了能用到直接操作文件的windows API

using EVVIZO.DALFactory;           //有关多媒体消息操作的类引用
using ICSharpCode.SharpZipLib.Zip;         //sharpzip压缩的引用
using System.Media;            //有关音乐播放的引用

using System.Xml;         //xml操作的引用


namespace EVVIZO.WinForm
{
    public partial class MultiMs : System.Windows.Forms.Form
    {
        /// <summary>
        /// 帧隔换事件
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every step, including the final layout step, sits inside this one try. A failure at
            // any point ends the handler for this switch, and the next switch starts again from
            // the caption.
            try
            {
                // The tab caption is taken to be one character, then the frame number, then one
                // more character. For a three-character caption, Substring(1, 3 - 2) keeps only
                // the middle character. A caption that doesn't fit this shape makes int.Parse
                // throw, and the outer catch logs it. The number i is 1-based and is used as i - 1
                // to index both the tab pages and the MultimsPreview lists.
                int i = int.Parse(tabControl1.SelectedTab.Text.Substring(1,tabControl1.SelectedTab.Text.Length-2));       //区第几帧。
                // The label is built from the parsed number and not from the caption text. A
                // caption whose middle is "07" therefore still shows 7.
                label15.Text = "这是第" + i.ToString() + "帧";
                // While blSendAgion is false, every frame is rebuilt from its own tab page by
                // viewFrame. The MultimsPreview lists are read only when blSendAgion is true.
                if (!blSendAgion) //编辑形式下
                {
                    // The picture is cleared before viewFrame, so a frame without an image doesn't
                    // keep the previous frame's picture.
                    this.picImg.Image = null;
                    // The page is looked up by position i - 1, which assumes the tab captioned
                    // with frame n sits at position n - 1. A number larger than the page count
                    // throws, and the outer catch logs it.
                    TabPage tbPage = tabControl1.TabPages[i - 1];           
                    // viewFrame is handed the TabPage object itself, so the frame is shown from
                    // the controls on that page.
                    viewFrame(tbPage);
                }
                else   //选择彩信或预览彩信形式下
                {
                    // The MultimsPreview lists are used only while intLoadOK is 0. Any other value
                    // sends the switch through viewFrame, the same way as edit mode.
                    if (intLoadOK == 0) //读过bsp文件为空
                    {
                        // j carries a display time in milliseconds. It is first filled from alt[0]
                        // for frame 1 and then overwritten with frame i's time, so the starting 0
                        // never reaches a control.
                        int j = 0;
                        // Frames numbered above frameCount have no entries in the MultimsPreview
                        // lists, so they are built from their tab page. Only frames 1 to
                        // frameCount read from the lists.
                        if (i > frameCount)   //此帧还没有添加过，就默认添加过一次
                        {
                            // Unlike the edit branch and the final else branch, this branch
                            // doesn't clear picImg before viewFrame runs. The previous picture
                            // therefore stays unless viewFrame replaces it.
                            TabPage tbPage = tabControl1.TabPages[i - 1];
                            // A frame beyond frameCount exists only as a tab page, so its controls
                            // are the only source. For example, with frameCount 3, choosing frame
                            // 4 comes here and choosing frame 3 goes to the list branch.
                            viewFrame(tbPage);
                        }
                        else
                        {
                            // smilfilxsl is reused. It first holds frame 1's text path and is then
                            // overwritten with frame i's text path inside the matching block. It
                            // is built even for an empty entry, when it equals strFilePath and is
                            // never opened.
                            string smilfilxsl;
                            // Every list entry is a path relative to strFilePath. An empty entry
                            // means the frame has no file of that kind, and no file is opened for
                            // it.
                            smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[0];               //得到帧的text绝对文本
                            // The first frame's text, image, sound, page-break flag and time are
                            // reloaded into the main controls on every switch, whichever frame was
                            // chosen. The block for frame i then fills that frame's own controls.
                            if (DALFactory.MultimsPreview.altxt[0].ToString() != "")  //读取第一帧的文本
                            {
                                // Encoding.Default is the system's ANSI code page, so the text
                                // file is read with the machine's local encoding and not as UTF-8.
                                StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                // ReadToEnd pulls the whole text file into one string, so the full
                                // file goes into the main text box in one step.
                                string txtsmil = frater.ReadToEnd();
                                // RtbTxt is a different control from rtbText, which the layout
                                // step at the end moves. Frame 1's text goes to RtbTxt only.
                                this.RtbTxt.Text = txtsmil;
                                // Closing the reader releases the file handle, so the same text
                                // file can be opened again when the user switches back to this
                                // tab.
                                frater.Close();
                            }
                            else
                            {
                                // An empty entry clears the box, so text from a previously shown
                                // message doesn't stay under frame 1.
                                this.RtbTxt.Text = "";
                            }
                            // For the first frame, a non-empty image entry only sets txbImg.Text
                            // and doesn't call PicZoom. The other frames call PicZoom right after
                            // setting their path box.
                            if (DALFactory.MultimsPreview.alimge[0].ToString() == "")  //读取第一帧的特定图片
                            {
                                // When frame 1 has no image, txbImg.Text is left as it was. It may
                                // still hold an earlier path while picImg shows nothing.
                                this.picImg.Image = null;
                            }
                            else
                            {
                                // The path is built by plain string concatenation with no
                                // separator added. strFilePath must therefore end with a
                                // separator, or the entry must start with one. For example, a
                                // folder path ending in a backslash followed by "a.jpg" gives a
                                // full file name.
                                txbImg.Text = strFilePath + DALFactory.MultimsPreview.alimge[0];
                                
                            }
                            // An empty sound entry is copied as it is, so the sound box ends up
                            // empty and not holding the bare strFilePath.
                            if (DALFactory.MultimsPreview.alsound[0].ToString() == "") //读取第一帧的音乐媒体文件
                            {
                                // Here the entry is the empty string, so this assigns an empty
                                // text.
                                this.tbSound.Text = DALFactory.MultimsPreview.alsound[0].ToString();
                            }
                            else
                            {
                                // Only the path is stored. The sound file isn't opened or played
                                // in this handler.
                                this.tbSound.Text = strFilePath + DALFactory.MultimsPreview.alsound[0];
                            }
                            // The first frame always passes 1 to ReadSmil. The later blocks pass
                            // i, which at that point equals the frame number of the block.
                            if (ReadSmil(1, strSmilPath)) //读取帧文件前是否换页
                            {
                                // chbNew always shows frame 1's flag, because the frame number
                                // passed to ReadSmil above is the constant 1.
                                chbNew.Checked = true;
                            }
                            else
                            {
                                // Both outcomes assign Checked explicitly, so the box never keeps
                                // a state from an earlier switch.
                                chbNew.Checked = false;
                            }
                            // alt holds the display time in milliseconds. Convert.ToInt32 throws
                            // on text that isn't a number, and the outer catch then skips the rest
                            // of the switch, including the layout step.
                            j = Convert.ToInt32(DALFactory.MultimsPreview.alt[0]);    //读第一帧的存活时间                 

                            // j / 1000 is integer division, so the seconds are truncated before
                            // the conversion to decimal. For example, 2500 ms becomes 2 and 999 ms
                            // becomes 0. A value outside the control's Minimum to Maximum range
                            // makes the Value setter throw.
                            numericUpDowntime.Value = j / 1000;

                            // Each block from here on handles one frame number from 2 to 20 and
                            // uses list index i - 1 with the controls carrying that number. Frame
                            // 1 gets only the shared block above. A number above 20 only gets the
                            // layout step below.
                            if (i == 2)      //如果是第二帧
                            {

                                // If altxt has fewer than i entries, this index throws. Everything
                                // after it in this handler is then skipped, and the exception is
                                // logged.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[1];               //得到帧的text绝对文本
                                // Frame 2 is list index 1. The text file is opened only for a
                                // non-empty entry, using the path built on the line above.
                                if (DALFactory.MultimsPreview.altxt[1].ToString() != "")  //读取第二帧的文本
                                {
                                    // A missing file makes this constructor throw. The catch then
                                    // logs it, and rt2 together with frame 2's image, sound, flag
                                    // and time stay as they were.
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    // The file contents replace rt2's text. Nothing is appended to
                                    // what it held before.
                                    this.rt2.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    // Only an empty text is also copied into rtbText. A non-empty
                                    // text is placed in rt2 only, so rtbText keeps whatever it
                                    // showed before.
                                    this.rt2.Text = "";
                                    // Because rt2 was just set to empty, this leaves the shared
                                    // rtbText empty too and removes whatever preview text it held.
                                    this.rtbText.Text = this.rt2.Text;
                                }
                                // An empty image entry clears the shared preview picImg, not a
                                // control for this frame, so no earlier frame's picture stays
                                // visible.
                                if (DALFactory.MultimsPreview.alimge[1].ToString() == "")  //读取第二帧的特定图片
                                {
                                    // tbImg2.Text isn't cleared in this case, so an older path for
                                    // frame 2 can stay in its box while the picture is blank.
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    // tbImg2 gets the full path, joined the same way as the text
                                    // path, with no separator added.
                                    tbImg2.Text = strFilePath + DALFactory.MultimsPreview.alimge[1];
                                    // PicZoom receives the full path that was just stored in the
                                    // path box.
                                    PicZoom(tbImg2.Text); //缩放
                                }
                                // The empty test is exact. An entry made only of spaces is joined
                                // to strFilePath like a real file name, and this holds for the
                                // sound entry of every frame.
                                if (DALFactory.MultimsPreview.alsound[1].ToString() == "") //读取第二帧的音乐媒体文件
                                {
                                    this.tbSound2.Text = DALFactory.MultimsPreview.alsound[1].ToString();
                                }
                                else
                                {
                                    tbSound2.Text = strFilePath + DALFactory.MultimsPreview.alsound[1];
                                }
                                // ReadSmil reads the page-break flag for frame i from the file at
                                // strSmilPath, and its result is mirrored into this frame's
                                // checkbox.
                                if (ReadSmil(i, strSmilPath)) //读取第2帧文件前是否换页
                                {
                                    chbNew2.Checked = true;
                                }
                                else
                                {
                                    chbNew2.Checked = false;
                                }
                                // alt[1] is frame 2's time. Convert.ToInt32 turns a null entry
                                // into 0, which gives 0 seconds.
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[1]);    //读第二帧的存活时间                 
                                // The same millisecond-to-second truncation applies here: 1500 ms
                                // gives 1.
                                this.nuTime2.Value = j / 1000;
                            }

                            else if (i == 3)      //如果是第三帧
                            {

                                // Frame 3 reads list index 2 into rt3, tbImg3, tbSound3, chbNew3
                                // and nuTime3. The same sequence of steps repeats for every later
                                // frame, always with index i - 1.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[2];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[2].ToString() != "")  //读取第三帧的文本
                                {
                                    // A missing text file for frame 3 stops the handler here. rt3
                                    // keeps its old text, and frame 3's image, sound, flag and
                                    // time aren't read.
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt3.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt3.Text = "";
                                    // rt3 was just emptied, so this copies an empty string into
                                    // rtbText.
                                    this.rtbText.Text = this.rt3.Text;
                                }
                                // For frame 3 the image entry is trimmed before the check, so an
                                // entry made only of spaces counts as no image. Frames 2 and 4 to
                                // 10 compare the raw value.
                                if (DALFactory.MultimsPreview.alimge[2].ToString().Trim() == "")  //读取第三帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    // The check above trims, but the untrimmed entry is joined
                                    // here. Spaces that surround a name stay in the path: for
                                    // example, " a.jpg" passes the check and gives a path with a
                                    // space before the file name.
                                    tbImg3.Text = strFilePath + DALFactory.MultimsPreview.alimge[2];
                                    PicZoom(tbImg3.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[2].ToString() == "") //读取第三帧的音乐媒体文件
                                {
                                    this.tbSound3.Text = DALFactory.MultimsPreview.alsound[2].ToString();
                                }
                                else
                                {
                                    tbSound3.Text = strFilePath + DALFactory.MultimsPreview.alsound[2];
                                }
                                // i is 3 here, so ReadSmil reads the flag for frame 3 from
                                // strSmilPath.
                                if (ReadSmil(i, strSmilPath)) //读取第3帧文件前是否换页
                                {
                                    chbNew3.Checked = true;
                                }
                                else
                                {
                                    chbNew3.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[2]);    //读第三帧的存活时间                 
                                // With 3000 in alt[2], nuTime3 shows 3. With 3999 it still shows
                                // 3, because the fraction is dropped before the value reaches the
                                // control.
                                this.nuTime3.Value = j / 1000;
                            }
                            else if (i == 4)      //如果是第四帧
                            {

                                // Frame 4 maps to index 3. A list with only three entries makes
                                // altxt[3] throw, and none of frame 4's controls change.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[3];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[3].ToString() != "")  //读取第四帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt4.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt4.Text = "";
                                    this.rtbText.Text = this.rt4.Text;
                                }
                                // Frame 4 compares the image entry without Trim. An entry of
                                // spaces is therefore treated as a file name, and PicZoom is
                                // called with strFilePath followed by those spaces.
                                if (DALFactory.MultimsPreview.alimge[3].ToString() == "")  //读取第四帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg4.Text = strFilePath + DALFactory.MultimsPreview.alimge[3];
                                    PicZoom(tbImg4.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[3].ToString() == "") //读取第四帧的音乐媒体文件
                                {
                                    this.tbSound4.Text = DALFactory.MultimsPreview.alsound[3].ToString();
                                }
                                else
                                {
                                    tbSound4.Text = strFilePath + DALFactory.MultimsPreview.alsound[3];
                                }
                                // The flag for frame 4 is read from strSmilPath each time frame 4
                                // is selected. Nothing is cached between switches.
                                if (ReadSmil(i, strSmilPath)) //读取第4帧文件前是否换页
                                {
                                    chbNew4.Checked = true;
                                }
                                else
                                {
                                    chbNew4.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[3]);    //读第四帧的存活时间                 
                                // Frame 1's time has already gone into numericUpDowntime. Frame
                                // 4's time goes into its own nuTime4, so both controls are set on
                                // this switch.
                                this.nuTime4.Value = j / 1000;
                            }

                            else if (i == 5)      //如果是第五帧
                            {

                                // Frame 5 reads index 4. Frame 1's controls were refreshed before
                                // this block, so a failure here still leaves them updated.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[4];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[4].ToString() != "")  //读取第五帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt5.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt5.Text = "";
                                    this.rtbText.Text = this.rt5.Text;
                                }
                                if (DALFactory.MultimsPreview.alimge[4].ToString() == "")  //读取第五帧的特定图片
                                {
                                    // Whatever picImg held before, a frame 5 without an image
                                    // always ends this switch with an empty preview picture.
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg5.Text = strFilePath + DALFactory.MultimsPreview.alimge[4];
                                    PicZoom(tbImg5.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[4].ToString() == "") //读取第五帧的音乐媒体文件
                                {
                                    this.tbSound5.Text = DALFactory.MultimsPreview.alsound[4].ToString();
                                }
                                else
                                {
                                    tbSound5.Text = strFilePath + DALFactory.MultimsPreview.alsound[4];
                                }
                                // ReadSmil gets i, which is 5 here, so chbNew5 mirrors frame 5's
                                // own flag and not frame 1's.
                                if (ReadSmil(i, strSmilPath)) //读取第5帧文件前是否换页
                                {
                                    chbNew5.Checked = true;
                                }
                                else
                                {
                                    chbNew5.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[4]);    //读第五帧的存活时间                 
                                // For example, 5000 ms in alt[4] gives 5 in nuTime5, and 500 ms
                                // gives 0.
                                this.nuTime5.Value = j / 1000;
                            }
                            else if (i == 6)      //如果是第六帧
                            {

                                // Frame 6 reads index 5 of each list. All four lists need at least
                                // six entries for this block to finish.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[5];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[5].ToString() != "")  //读取第六帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt6.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt6.Text = "";
                                    this.rtbText.Text = this.rt6.Text;
                                }
                                if (DALFactory.MultimsPreview.alimge[5].ToString() == "")  //读取第六帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    // The image path for frame 6 is stored in tbImg6 before
                                    // PicZoom runs. If PicZoom throws, the box already shows the
                                    // new path.
                                    tbImg6.Text = strFilePath + DALFactory.MultimsPreview.alimge[5];
                                    PicZoom(tbImg6.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[5].ToString() == "") //读取第六帧的音乐媒体文件
                                {
                                    this.tbSound6.Text = DALFactory.MultimsPreview.alsound[5].ToString();
                                }
                                else
                                {
                                    tbSound6.Text = strFilePath + DALFactory.MultimsPreview.alsound[5];
                                }
                                // i equals 6 here, so the flag that is read matches chbNew6.
                                if (ReadSmil(i, strSmilPath)) //读取第6帧文件前是否换页
                                {
                                    chbNew6.Checked = true;
                                }
                                else
                                {
                                    chbNew6.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[5]);    //读第六帧的存活时间                 
                                // j is overwritten here, so frame 1's time is no longer in j. It
                                // has already been stored in numericUpDowntime above.
                                this.nuTime6.Value = j / 1000;
                            }
                            else if (i == 7)      //如果是第七帧
                            {

                                // For frame 7, index 6 feeds rt7, tbImg7, tbSound7, chbNew7 and
                                // nuTime7.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[6];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[6].ToString() != "")  //读取第七帧的文本
                                {
                                    // The text file is opened fresh on every switch to frame 7, so
                                    // changes made to the file on disk since the last switch show
                                    // up.
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt7.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt7.Text = "";
                                    // An empty text for frame 7 also empties rtbText. A non-empty
                                    // one leaves rtbText as it was.
                                    this.rtbText.Text = this.rt7.Text;
                                }
                                if (DALFactory.MultimsPreview.alimge[6].ToString() == "")  //读取第七帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    // For an entry "b.jpg", tbImg7 gets strFilePath followed
                                    // directly by "b.jpg".
                                    tbImg7.Text = strFilePath + DALFactory.MultimsPreview.alimge[6];
                                    PicZoom(tbImg7.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[6].ToString() == "") //读取第七帧的音乐媒体文件
                                {
                                    this.tbSound7.Text = DALFactory.MultimsPreview.alsound[6].ToString();
                                }
                                else
                                {
                                    // An empty sound entry gives tbSound7 an empty text. A
                                    // non-empty one gives strFilePath followed by the entry.
                                    tbSound7.Text = strFilePath + DALFactory.MultimsPreview.alsound[6];
                                }
                                if (ReadSmil(i, strSmilPath)) //读取第7帧文件前是否换页
                                {
                                    chbNew7.Checked = true;
                                }
                                else
                                {
                                    chbNew7.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[6]);    //读第七帧的存活时间                 
                                // A negative time is also divided toward zero. For example, -1500
                                // gives -1, which the control must allow.
                                this.nuTime7.Value = j / 1000;
                            }
                            else if (i == 8)      //如果是第八帧
                            {

                                // Frame 8 reads index 7. The four lists are indexed separately, so
                                // each of them must reach index 7.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[7];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[7].ToString() != "")  //读取第八帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt8.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt8.Text = "";
                                    this.rtbText.Text = this.rt8.Text;
                                }
                                // The untrimmed check for frame 8 sends an entry of spaces to
                                // PicZoom, unlike frames 3 and 11 to 20.
                                if (DALFactory.MultimsPreview.alimge[7].ToString() == "")  //读取第八帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg8.Text = strFilePath + DALFactory.MultimsPreview.alimge[7];
                                    PicZoom(tbImg8.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[7].ToString() == "") //读取第八帧的音乐媒体文件
                                {
                                    this.tbSound8.Text = DALFactory.MultimsPreview.alsound[7].ToString();
                                }
                                else
                                {
                                    tbSound8.Text = strFilePath + DALFactory.MultimsPreview.alsound[7];
                                }
                                // The page-break flag for frame 8 comes from strSmilPath, not from
                                // the lists. It can therefore differ from what the lists describe.
                                if (ReadSmil(i, strSmilPath)) //读取第8帧文件前是否换页
                                {
                                    chbNew8.Checked = true;
                                }
                                else
                                {
                                    chbNew8.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[7]);    //读第八帧的存活时间                 
                                // Frame 8's time goes into nuTime8. For example, 8000 ms becomes
                                // 8.
                                this.nuTime8.Value = j / 1000;
                            }
                            else if (i == 9)      //如果是第九帧
                            {

                                // Frame 9 reads index 8 into rt9, tbImg9, tbSound9, chbNew9 and
                                // nuTime9.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[8];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[8].ToString() != "")  //读取第九帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt9.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt9.Text = "";
                                    // Only the empty case touches rtbText, so frame 9's text, when
                                    // present, appears only in rt9.
                                    this.rtbText.Text = this.rt9.Text;
                                }
                                if (DALFactory.MultimsPreview.alimge[8].ToString() == "")  //读取第九帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg9.Text = strFilePath + DALFactory.MultimsPreview.alimge[8];
                                    // PicZoom runs only for a non-empty entry. An empty one is
                                    // handled by clearing picImg above instead.
                                    PicZoom(tbImg9.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[8].ToString() == "") //读取第九帧的音乐媒体文件
                                {
                                    this.tbSound9.Text = DALFactory.MultimsPreview.alsound[8].ToString();
                                }
                                else
                                {
                                    tbSound9.Text = strFilePath + DALFactory.MultimsPreview.alsound[8];
                                }
                                // i is 9 here, so frame 9's own flag is read.
                                if (ReadSmil(i, strSmilPath)) //读取第9帧文件前是否换页
                                {
                                    chbNew9.Checked = true;
                                }
                                else
                                {
                                    chbNew9.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[8]);    //读第九帧的存活时间                 
                                // alt[8] must be numeric text or a number. Text such as "9s"
                                // throws in Convert.ToInt32 before nuTime9 is set.
                                this.nuTime9.Value = j / 1000;
                            }
                            else if (i == 10)      //如果是第十帧
                            {

                                // Frame 10 is the last block that compares the image entry without
                                // Trim, and it reads index 9.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[9];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[9].ToString() != "")  //读取第十帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt10.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt10.Text = "";
                                    // rt10 was just emptied, so rtbText receives an empty string
                                    // as well.
                                    this.rtbText.Text = this.rt10.Text;
                                }
                                if (DALFactory.MultimsPreview.alimge[9].ToString() == "")  //读取第十帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg10.Text = strFilePath + DALFactory.MultimsPreview.alimge[9];
                                    // PicZoom is given tbImg10.Text, which at this point is
                                    // strFilePath joined with alimge[9].
                                    PicZoom(tbImg10.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[9].ToString() == "") //读取第十帧的音乐媒体文件
                                {
                                    this.tbSound10.Text = DALFactory.MultimsPreview.alsound[9].ToString();
                                }
                                else
                                {
                                    tbSound10.Text = strFilePath + DALFactory.MultimsPreview.alsound[9];
                                }
                                // ReadSmil is called with i = 10, and its result goes to chbNew10.
                                if (ReadSmil(i, strSmilPath)) //读取第10帧文件前是否换页
                                {
                                    chbNew10.Checked = true;
                                }
                                else
                                {
                                    chbNew10.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[9]);    //读第十帧的存活时间                 
                                // For example, 10000 ms in alt[9] gives 10 in nuTime10.
                                this.nuTime10.Value = j / 1000;
                            }
                            else if (i == 11)      //如果是第十一帧
                            {

                                // Frame 11 reads index 10. From here on the image check trims the
                                // entry, while the text and sound checks stay exact.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[10];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[10].ToString() != "")  //读取第十一帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt11.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt11.Text = "";
                                    // An empty text for frame 11 clears both rt11 and rtbText.
                                    this.rtbText.Text = this.rt11.Text;
                                }
                                // From frame 11 onward the image check trims the entry, so a blank
                                // entry of spaces is treated as empty.
                                if (DALFactory.MultimsPreview.alimge[10].ToString().Trim() == "")  //读取第十一帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    // The joined path still uses the untrimmed entry, even though
                                    // the check above trimmed it.
                                    tbImg11.Text = strFilePath + DALFactory.MultimsPreview.alimge[10];
                                    PicZoom(tbImg11.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[10].ToString() == "") //读取第十一帧的音乐媒体文件
                                {
                                    this.tbSound11.Text = DALFactory.MultimsPreview.alsound[10].ToString();
                                }
                                else
                                {
                                    tbSound11.Text = strFilePath + DALFactory.MultimsPreview.alsound[10];
                                }
                                // i is 11 here, so ReadSmil reads frame 11's flag for chbNew11.
                                if (ReadSmil(i, strSmilPath)) //读取第11帧文件前是否换页
                                {
                                    chbNew11.Checked = true;
                                }
                                else
                                {
                                    chbNew11.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[10]);    //读第十一帧的存活时间                 
                                // The seconds shown in nuTime11 are whole seconds only. For
                                // example, 11500 ms shows 11.
                                this.nuTime11.Value = j / 1000;
                            }
                            else if (i == 12)      //如果是第十二帧
                            {

                                // Frame 12 reads index 11 into rt12, tbImg12, tbSound12, chbNew12
                                // and nuTime12.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[11];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[11].ToString() != "")  //读取第十二帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt12.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt12.Text = "";
                                    this.rtbText.Text = this.rt12.Text;
                                }
                                // With the trimmed comparison, an entry of spaces clears picImg
                                // and leaves tbImg12 untouched.
                                if (DALFactory.MultimsPreview.alimge[11].ToString().Trim() == "")  //读取第十二帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg12.Text = strFilePath + DALFactory.MultimsPreview.alimge[11];
                                    PicZoom(tbImg12.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[11].ToString() == "") //读取第十二帧的音乐媒体文件
                                {
                                    this.tbSound12.Text = DALFactory.MultimsPreview.alsound[11].ToString();
                                }
                                else
                                {
                                    // A non-empty sound entry is joined to strFilePath exactly as
                                    // the image entry is, with no separator inserted.
                                    tbSound12.Text = strFilePath + DALFactory.MultimsPreview.alsound[11];
                                }
                                if (ReadSmil(i, strSmilPath)) //读取第12帧文件前是否换页
                                {
                                    chbNew12.Checked = true;
                                }
                                else
                                {
                                    chbNew12.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[11]);    //读第十二帧的存活时间                 
                                // Convert.ToInt32 on a time beyond the int range throws, and
                                // nuTime12 keeps its old value.
                                this.nuTime12.Value = j / 1000;
                            }
                            else if (i == 13)      //如果是第十三帧
                            {

                                // Frame 13 reads index 13 - 1 = 12 of each list.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[12];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[12].ToString() != "")  //读取第十三帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt13.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt13.Text = "";
                                    // An empty text for frame 13 clears rt13 and then copies that
                                    // empty text into rtbText.
                                    this.rtbText.Text = this.rt13.Text;
                                }
                                if (DALFactory.MultimsPreview.alimge[12].ToString().Trim() == "")  //读取第十三帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg13.Text = strFilePath + DALFactory.MultimsPreview.alimge[12];
                                    // PicZoom runs after tbImg13 is set, so the box and the zoomed
                                    // picture come from the same path.
                                    PicZoom(tbImg13.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[12].ToString() == "") //读取第十三帧的音乐媒体文件
                                {
                                    this.tbSound13.Text = DALFactory.MultimsPreview.alsound[12].ToString();
                                }
                                else
                                {
                                    tbSound13.Text = strFilePath + DALFactory.MultimsPreview.alsound[12];
                                }
                                // i is 13, so chbNew13 mirrors frame 13's own page-break flag.
                                if (ReadSmil(i, strSmilPath)) //读取第13帧文件前是否换页
                                {
                                    chbNew13.Checked = true;
                                }
                                else
                                {
                                    chbNew13.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[12]);    //读第十三帧的存活时间                 
                                // For example, 13000 ms gives 13 in nuTime13.
                                this.nuTime13.Value = j / 1000;
                            }
                            else if (i == 14)      //如果是第十四帧
                            {

                                // Frame 14 reads index 13. If alsound or alt is shorter than
                                // altxt, the text and image may be filled before the sound or time
                                // lookup throws.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[13];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[13].ToString() != "")  //读取第十四帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt14.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt14.Text = "";
                                    this.rtbText.Text = this.rt14.Text;
                                }
                                // The trimmed check clears picImg for an empty or space-only entry
                                // for frame 14.
                                if (DALFactory.MultimsPreview.alimge[13].ToString().Trim() == "")  //读取第十四帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg14.Text = strFilePath + DALFactory.MultimsPreview.alimge[13];
                                    PicZoom(tbImg14.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[13].ToString() == "") //读取第十四帧的音乐媒体文件
                                {
                                    this.tbSound14.Text = DALFactory.MultimsPreview.alsound[13].ToString();
                                }
                                else
                                {
                                    tbSound14.Text = strFilePath + DALFactory.MultimsPreview.alsound[13];
                                }
                                // i is 14, so ReadSmil reads frame 14's flag from strSmilPath.
                                if (ReadSmil(i, strSmilPath)) //读取第14帧文件前是否换页
                                {
                                    chbNew14.Checked = true;
                                }
                                else
                                {
                                    chbNew14.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[13]);    //读第十四帧的存活时间                 
                                // For example, 14999 ms shows 14 in nuTime14.
                                this.nuTime14.Value = j / 1000;
                            }
                            else if (i == 15)      //如果是第十五帧
                            {

                                // Frame 15 reads index 14 into rt15, tbImg15, tbSound15, chbNew15
                                // and nuTime15.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[14];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[14].ToString() != "")  //读取第十五帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt15.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt15.Text = "";
                                    // Only the empty case writes rtbText. A present text stays in
                                    // rt15 alone.
                                    this.rtbText.Text = this.rt15.Text;
                                }
                                if (DALFactory.MultimsPreview.alimge[14].ToString().Trim() == "")  //读取第十五帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg15.Text = strFilePath + DALFactory.MultimsPreview.alimge[14];
                                    // PicZoom receives the full path from tbImg15.Text.
                                    PicZoom(tbImg15.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[14].ToString() == "") //读取第十五帧的音乐媒体文件
                                {
                                    this.tbSound15.Text = DALFactory.MultimsPreview.alsound[14].ToString();
                                }
                                else
                                {
                                    tbSound15.Text = strFilePath + DALFactory.MultimsPreview.alsound[14];
                                }
                                // i is 15, so chbNew15 reflects frame 15's own flag.
                                if (ReadSmil(i, strSmilPath)) //读取第15帧文件前是否换页
                                {
                                    chbNew15.Checked = true;
                                }
                                else
                                {
                                    chbNew15.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[14]);    //读第十五帧的存活时间                 
                                // 15000 ms in alt[14] gives 15 in nuTime15.
                                this.nuTime15.Value = j / 1000;
                            }
                            else if (i == 16)      //如果是第十六帧
                            {

                                // Frame 16 reads index 15. All four lists must reach index 15 for
                                // this block to finish.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[15];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[15].ToString() != "")  //读取第十六帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt16.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt16.Text = "";
                                    this.rtbText.Text = this.rt16.Text;
                                }
                                // For frame 16 the trimmed check sends a space-only entry to the
                                // clearing branch.
                                if (DALFactory.MultimsPreview.alimge[15].ToString().Trim() == "")  //读取第十六帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg16.Text = strFilePath + DALFactory.MultimsPreview.alimge[15];
                                    PicZoom(tbImg16.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[15].ToString() == "") //读取第十六帧的音乐媒体文件
                                {
                                    this.tbSound16.Text = DALFactory.MultimsPreview.alsound[15].ToString();
                                }
                                else
                                {
                                    tbSound16.Text = strFilePath + DALFactory.MultimsPreview.alsound[15];
                                }
                                // ReadSmil is called with i = 16 and strSmilPath.
                                if (ReadSmil(i, strSmilPath)) //读取第16帧文件前是否换页
                                {
                                    chbNew16.Checked = true;
                                }
                                else
                                {
                                    chbNew16.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[15]);    //读第十六帧的存活时间                 
                                // For example, 16000 ms gives 16 in nuTime16.
                                this.nuTime16.Value = j / 1000;
                            }
                            else if (i == 17)      //如果是第十七帧
                            {

                                // Frame 17 reads index 16 into rt17, tbImg17, tbSound17, chbNew17
                                // and nuTime17.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[16];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[16].ToString() != "")  //读取第十七帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt17.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt17.Text = "";
                                    // An empty text for frame 17 also clears rtbText.
                                    this.rtbText.Text = this.rt17.Text;
                                }
                                if (DALFactory.MultimsPreview.alimge[16].ToString().Trim() == "")  //读取第十七帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg17.Text = strFilePath + DALFactory.MultimsPreview.alimge[16];
                                    // The zoom runs only after tbImg17 holds the new path.
                                    PicZoom(tbImg17.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[16].ToString() == "") //读取第十七帧的音乐媒体文件
                                {
                                    this.tbSound17.Text = DALFactory.MultimsPreview.alsound[16].ToString();
                                }
                                else
                                {
                                    tbSound17.Text = strFilePath + DALFactory.MultimsPreview.alsound[16];
                                }
                                // i is 17, so frame 17's own flag is read.
                                if (ReadSmil(i, strSmilPath)) //读取第17帧文件前是否换页
                                {
                                    chbNew17.Checked = true;
                                }
                                else
                                {
                                    chbNew17.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[16]);    //读第十七帧的存活时间                 
                                // 17000 ms gives 17 in nuTime17, and 900 ms gives 0.
                                this.nuTime17.Value = j / 1000;
                            }
                            else if (i == 18)      //如果是第十八帧
                            {

                                // Frame 18 reads index 17 of each list.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[17];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[17].ToString() != "")  //读取第十八帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt18.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt18.Text = "";
                                    this.rtbText.Text = this.rt18.Text;
                                }
                                // The trimmed check clears picImg when frame 18 has no image name.
                                if (DALFactory.MultimsPreview.alimge[17].ToString().Trim() == "")  //读取第十八帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg18.Text = strFilePath + DALFactory.MultimsPreview.alimge[17];
                                    PicZoom(tbImg18.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[17].ToString() == "") //读取第十八帧的音乐媒体文件
                                {
                                    this.tbSound18.Text = DALFactory.MultimsPreview.alsound[17].ToString();
                                }
                                else
                                {
                                    tbSound18.Text = strFilePath + DALFactory.MultimsPreview.alsound[17];
                                }
                                // ReadSmil is called with i = 18 for chbNew18.
                                if (ReadSmil(i, strSmilPath)) //读取第18帧文件前是否换页
                                {
                                    chbNew18.Checked = true;
                                }
                                else
                                {
                                    chbNew18.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[17]);    //读第十八帧的存活时间                 
                                // For example, 18000 ms gives 18 in nuTime18.
                                this.nuTime18.Value = j / 1000;
                            }
                            else if (i == 19)      //如果是第十九帧
                            {

                                // Frame 19 reads index 18 into rt19, tbImg19, tbSound19, chbNew19
                                // and nuTime19.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[18];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[18].ToString() != "")  //读取第十九帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt19.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt19.Text = "";
                                    this.rtbText.Text = this.rt19.Text;
                                }
                                // The trimmed check treats a space-only image entry for frame 19
                                // as no image.
                                if (DALFactory.MultimsPreview.alimge[18].ToString().Trim() == "")  //读取第十九帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                { 
                                    tbImg19.Text = strFilePath + DALFactory.MultimsPreview.alimge[18];
                                    PicZoom(tbImg19.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[18].ToString() == "") //读取第十九帧的音乐媒体文件
                                {
                                    this.tbSound19.Text = DALFactory.MultimsPreview.alsound[18].ToString();
                                }
                                else
                                {
                                    tbSound19.Text = strFilePath + DALFactory.MultimsPreview.alsound[18];
                                }
                                // i is 19, so frame 19's flag is read from strSmilPath.
                                if (ReadSmil(i, strSmilPath)) //读取第19帧文件前是否换页
                                {
                                    chbNew19.Checked = true;
                                }
                                else
                                {
                                    chbNew19.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[18]);    //读第十九帧的存活时间                 
                                // 19000 ms gives 19 in nuTime19.
                                this.nuTime19.Value = j / 1000;
                            }
                            else if (i == 20)      //如果是第二十帧
                            {

                                // Frame 20 is the highest frame with its own block and reads index
                                // 19. A selected frame above 20 that is within frameCount
                                // refreshes only frame 1's controls.
                                smilfilxsl = strFilePath + DALFactory.MultimsPreview.altxt[19];               //得到帧的text绝对文本
                                if (DALFactory.MultimsPreview.altxt[19].ToString() != "")  //读取第二十帧的文本
                                {
                                    StreamReader frater = new StreamReader(smilfilxsl, System.Text.Encoding.Default);
                                    string txtsmil = frater.ReadToEnd();
                                    this.rt20.Text = txtsmil;
                                    frater.Close();
                                }
                                else
                                {
                                    this.rt20.Text = "";
                                    this.rtbText.Text = this.rt20.Text;
                                }
                                // The trimmed check clears picImg when frame 20 has no image name.
                                if (DALFactory.MultimsPreview.alimge[19].ToString().Trim() == "")  //读取第二十帧的特定图片
                                {
                                    this.picImg.Image = null;
                                }
                                else
                                {
                                    tbImg20.Text = strFilePath + DALFactory.MultimsPreview.alimge[19];
                                    PicZoom(tbImg20.Text); //缩放
                                }
                                if (DALFactory.MultimsPreview.alsound[19].ToString() == "") //读取第二十帧的音乐媒体文件
                                {
                                    this.tbSound20.Text = DALFactory.MultimsPreview.alsound[19].ToString();
                                }
                                else
                                {
                                    tbSound20.Text = strFilePath + DALFactory.MultimsPreview.alsound[19];
                                }
                                // i is 20, so chbNew20 mirrors frame 20's own flag.
                                if (ReadSmil(i, strSmilPath)) //读取第20帧文件前是否换页
                                {
                                    chbNew20.Checked = true;
                                }
                                else
                                {
                                    chbNew20.Checked = false;
                                }
                                j = Convert.ToInt32(DALFactory.MultimsPreview.alt[19]);    //读第二十帧的存活时间                 
                                // For example, 20000 ms gives 20 in nuTime20.
                                this.nuTime20.Value = j / 1000;
                            }
                        }
                    }
                    else  //已增加新的帧
                    {
                        // Once frames have been added after loading, intLoadOK is no longer 0, and
                        // every frame, including the loaded ones, is shown from its tab page.
                        this.picImg.Image = null;
                        // The page is again found by position i - 1 from the parsed caption, the
                        // same numbering that the list branch uses.
                        TabPage tbPage = tabControl1.TabPages[i - 1];
                        viewFrame(tbPage); 
                    }
                }
                //调整图片框和文本框的位置
                TabPage tabpLook = tabControl1.TabPages[i - 1];
                // The layout step runs in all modes. It looks for a checkbox on the chosen frame's
                // tab page, and that checkbox decides where the preview picture and text box go.
                CheckBox chbFrend = new CheckBox();
                // chb starts as a new unchecked CheckBox, so chb.Name is never null when the loop
                // reaches its first Contains check.
                CheckBox chb = new CheckBox();
                // When several controls have "chb" in their name, the last one in Controls order
                // wins. If none does, chbFrend stays a new unchecked box and the else layout is
                // used.
                foreach (Control ct in tabpLook.Controls )       //读取第i帧的帧属性
                {
                    // The outer try catches anything the name check throws, so one unusual control
                    // can't stop the scan of the remaining controls.
                    try
                    {
                        // The cast sits in its own try, so a control that isn't a checkbox is
                        // passed over and the name check still runs on the last checkbox found.
                        try
                        {
                            // A control that isn't a CheckBox makes the cast throw. The inner
                            // catch swallows this, and chb keeps the last checkbox found. The name
                            // check can then pick that earlier checkbox again, which doesn't
                            // change the result.
                            chb = (CheckBox)ct;
                        }
                        catch { }
                        // Contains is ordinal and case-sensitive: a box named "chbNew5" matches,
                        // but "ChbNew5" doesn't. The unnamed starting CheckBox has an empty Name
                        // and never matches.
                        if (chb.Name.Contains("chb"))
                            chbFrend = chb;
                    }
                    catch { }
                }
                // Checked puts the text box above the picture: text at y 145, picture at y 233.
                // Unchecked puts the picture first at y 143, with the text below at y 279. The x
                // position stays at 950 in both cases.
                if (chbFrend.Checked )
                {
                    // For example, when the checkbox is checked, rtbText sits at y 145 and picImg
                    // 88 pixels lower at y 233.
                    this.picImg.Location = new Point(950, 233);
                    this.rtbText.Location = new Point(950, 145);

                }
                else
                {
                    // Unchecked leaves 136 pixels for the picture, from y 143 down to the text box
                    // at y 279.
                    this.picImg.Location = new Point(950, 143);
                    this.rtbText.Location = new Point(950, 279);

                }
            }
            catch (Exception ex)
            {
                // Every failure in this handler, whether parsing, file reading, a list index or a
                // control value, ends here. It is logged and not shown to the user, so the
                // controls keep whatever was assigned before the failing line.
                string strErr = "tabControl帧切换事件出现异常！";
                // The fixed message and the exception object are passed together, so the log call
                // gets both the handler's name and the failing step's exception.
                NoteImport.WriteErrLog(strErr, ex);
            }
         }
    }
}
