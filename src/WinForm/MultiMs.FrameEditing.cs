/*
 * Handles the frame-editing controls of the multimedia-message composer form. Each frame lives on
 * its own tab page whose title holds the frame's 1-based number between one leading and one
 * trailing character, and most handlers recover the frame number by parsing that title, so
 * reordering or deleting pages must keep titles in step with positions. Browse buttons fill a path
 * text box in the tab that holds the button, and for images and text they also push the file into
 * the preview. viewFrame reads one tab's controls and redraws the shared preview (picImg, rtbText,
 * soundPlayer). Move and delete handlers swap or renumber titles and then call UpdateMMS; save
 * copies the uploaded folder into MMS and records a draft, and closing deletes working folders and
 * resets shared flags.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;
using System.IO;
using EVVIZO.Business;
using EVVIZO.DALFactory;
using MultiMsImpl = EVVIZO.DALFactory.MultiMs;

namespace EVVIZO.WinForm
{
    public partial class MultiMs : Form
    {
        /// <summary>
        /// 选择图片
        /// </summary>
        private void browseImg(object sender, EventArgs e)
        {
            // The filter string passed here must match the literal that browse compares against,
            // or the image branch there is skipped.
            browse(sender, e, "Img", "jpg文件;gif图片|*.jpg;*.gif");
        }

        /// <summary>
        /// 文本位置：上面或下面
        /// </summary>
        private void cbCheck(object sender, EventArgs e)
        {
            // Cuts the first and last characters off the tab title, so a title such as "第12帧"
            // (length 4) gives Substring(1, 2) = "12". The page is then fetched by position, which
            // only works while titles match positions.
            int index = int.Parse(tabControl1.SelectedTab.Text.Substring(1, tabControl1.SelectedTab.Text.Length - 2));
            TabPage tp = tabControl1.TabPages[index - 1];
            // Starts as a fresh unchecked box, so a tab with no "chb" check box falls through to
            // the image-above layout.
            CheckBox cb = new CheckBox();

            CheckBox ctrl = new CheckBox();
            foreach (Control c in tp.Controls)
            {
                try
                {
                    ctrl = (CheckBox)c;
                }
                catch
                {
                }
                // A failed cast leaves ctrl holding the previous match, and a new CheckBox starts
                // with an empty Name. Because of this, only real "chb" boxes are picked, and the
                // last one found wins.
                if (ctrl.Name.Contains("chb"))
                    cb = ctrl;
            }
            // Checked puts the text above the image (text at y=145, image at y=233); unchecked
            // puts the image at y=143 and the text at y=279. viewFrame applies the same
            // coordinates.
            if (cb.Checked)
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

        /// <summary>
        /// 选择文本
        /// </summary>
        private void browseTxt(object sender, EventArgs e)
        {
            // The name "Txt" selects the path box that txtEdit also unlocks, and the filter
            // literal selects the text branch in browse.
            browse(sender, e, "Txt", "文本文件|*.txt");
        }

        /// <summary>
        /// 选择音乐
        /// </summary>
        private void browseSound(object sender, EventArgs e)
        {
            // The sound branch in browse only writes the chosen path into the tab's "Sound" box;
            // playback happens later in viewFrame.
            browse(sender, e, "Sound", "mid;mp3;wav;|*.mid;*.mp3;*.wav");
        }
        /// <summary>
        /// 文本编辑
        /// </summary>
        private void txtEdit(object sender, EventArgs e)
        {
            // The sender's parent is assumed to be the frame's TabPage; a button placed elsewhere
            // would make this cast throw.
            Button btn = (Button)sender;
            TabPage tab = (TabPage)btn.Parent;
            TextBox temptxb;
            foreach (Control c in tab.Controls)
            {
                try
                {
                    temptxb = (TextBox)c;
                    // Every TextBox whose name contains "Txt" becomes editable, not just the
                    // first; controls of other types fail the cast and are skipped.
                    if (temptxb.Name.Contains("Txt"))
                    {
                        temptxb.ReadOnly = false;
                    }
                }
                catch (Exception)
                {
                }
            }

        }

        /// <summary>
        /// 选择资源（参数：sender对象、e事件参数）
        /// </summary>
        private void browse(object sender, EventArgs e, string name, string filter)
        {
            // The frame number comes from the selected tab's title, while the path box comes from
            // the button's own tab; the text branch below relies on the two being the same frame.
            int index = int.Parse(tabControl1.SelectedTab.Text.Substring(1, tabControl1.SelectedTab.Text.Length - 2));
            Button btn = (Button)sender;
            TabPage tab = (TabPage)btn.Parent;
            TextBox tb = null;
            TextBox ctrl;
            foreach (Control c in tab.Controls)
            {
                try
                {
                    ctrl = (TextBox)c;
                    // Takes the first TextBox whose name contains the given fragment. If none
                    // matches, tb stays null and no path is written.
                    if (ctrl.Name.Contains(name))
                    {
                        tb = ctrl;
                        break;
                    }
                }
                catch (System.Exception)
                {
                }
            }

            //设置文件类型过滤器

            openFileDialog1.Filter = filter;
            // Clearing FileName stops the dialog from reusing the previous frame's path.
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (tb != null) tb.Text = openFileDialog1.FileName;

                // The branch is chosen by comparing the whole filter string, so each caller's
                // literal must stay character-for-character equal to the one tested here.
                if (filter == "jpg文件;gif图片|*.jpg;*.gif")
                {
                    ImgTObyte(tb.Text);
                }
                else if (filter == "文本文件|*.txt")
                {
                    // Frame 1 shows its text in RtbTxt and frames 2 to 20 in rt2 to rt20. For a
                    // frame number above 20, the path is written but no text box is filled.
                    if (index == 1)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, RtbTxt);
                        RtbTxt.Focus();
                    }

                    else if (index == 2)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt2);
                        rt2.Focus();
                    }

                    else if (index == 3)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt3); rt3.Focus();
                    }

                    else if (index == 4)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt4); rt4.Focus();
                    }

                    else if (index == 5)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt5); rt5.Focus();
                    }

                    else if (index == 6)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt6); rt6.Focus();
                    }

                    else if (index == 7)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt7); rt7.Focus();
                    }

                    else if (index == 8)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt8); rt8.Focus();
                    }

                    else if (index == 9)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt9); rt9.Focus();
                    }

                    else if (index == 10)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt10); rt10.Focus();
                    }

                    else if (index == 11)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt11); rt11.Focus();
                    }

                    else if (index == 12)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt12); rt12.Focus();
                    }

                    else if (index == 13)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt13); rt13.Focus();
                    }

                    else if (index == 14)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt14); rt14.Focus();
                    }

                    else if (index == 15)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt15); rt15.Focus();
                    }

                    else if (index == 16)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt16); rt16.Focus();
                    }

                    else if (index == 17)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt17); rt17.Focus();
                    }

                    else if (index == 18)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt18); rt18.Focus();
                    }

                    else if (index == 19)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt19); rt19.Focus();
                    }

                    else if (index == 20)
                    {
                        MultiMsImpl.viewTxt(openFileDialog1.FileName, rt20); rt20.Focus();
                    }
                }
                else if (filter == "mid;mp3;wav;|*.mid;*.mp3;*.wav")
                {

                }
            }
        }

        //清除相关资源
        private void clear(TextBox tb)
        {
            // Only empties the box's text; files already copied or loaded for the frame are left
            // untouched.
            tb.Text = "";
        }

        /// <summary>
        /// 删除帧
        /// </summary>
        private void btnDelFrame_Click(object sender, EventArgs e)
        {
            // With a single frame left, the whole message is reset through newMMS instead of
            // removing the last page.
            if (tabControl1.TabPages.Count == 1)
            {
                this.newMMS();
            }
            else
            {
                int index = tabControl1.SelectedIndex;
                // Pages after the deleted one each lose one from their number: page i (0-based)
                // currently shows i+1 and is renamed to i. Deleting frame 2 of 4 turns "第3帧" and
                // "第4帧" into "第2帧" and "第3帧". Removing the last page needs no renaming.
                if (index != tabControl1.TabPages.Count - 1)
                {
                    for (int i = 0; i < tabControl1.TabPages.Count; i++)
                    {
                        if (i > index)
                        {
                            TabPage tp = tabControl1.TabPages[i];
                            tp.Text = "第" + (i).ToString() + "帧";
                        }
                    }
                }
                tabControl1.TabPages.Remove(tabControl1.TabPages[index]);
            }
            // Runs after both branches so the stored message matches the new frame list.
            UpdateMMS();
        }


        /// <summary>
        /// 窗体事件
        /// </summary>
        private void MultiMs_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormJXT.MsgOrPre = 0;
            if (upFile)
            {
                // When an upload folder was made, its deletion is tried a second time if the first
                // call reports false.
                Boolean dels = MultiMsImpl.DeleteFolder(Application.StartupPath + "\\" + mmsFolder);
                if (dels == false) MultiMsImpl.DeleteFolder(Application.StartupPath + "\\" + mmsFolder);
            }

            DirectoryInfo root = new DirectoryInfo(Application.StartupPath + "\\Pic");
            if (root.Exists)
            {
                MultiMsImpl.DeleteFolder(Application.StartupPath + "\\Pic");
            }
            DirectoryInfo temp1 = new DirectoryInfo(Application.StartupPath + "\\UnZip文件");
            if (temp1.Exists)
            {
                MultiMsImpl.DeleteFolder(Application.StartupPath + "\\UnZip文件");
            }
            DirectoryInfo temp2 = new DirectoryInfo(Application.StartupPath + "\\Zip文件");
            if (temp2.Exists)
            {
                MultiMsImpl.DeleteFolder(Application.StartupPath + "\\Zip文件");
            }
            // These shared flags are reset so that reopening the form starts a new message rather
            // than the resend state set by btnMMLibrary_Click.
            frameCount = 0;
            soundPlayer.Stop();
            blSendAgion = false;

        }


        /// <summary>
        /// 保存彩信
        /// </summary>
        private void btnSaveSms_Click(object sender, EventArgs e)
        {
            // Only the first frame's image path, text box and sound path are checked; later frames
            // are not considered.
            if ((txbImg.Text == "") && (RtbTxt.Text == "") && (tbSound.Text == ""))
            {
                PopupTip.tipError("彩信无内容，无法保存！");
            }
            else
            {
                MMSGroup msGroup = new MMSGroup();
                msGroup.ShowDialog();

                // MMSGroup exposes the chosen group through a static field, and an empty value
                // means no group was chosen in the dialog.
                if (MMSGroup.mmsGroup == "")
                {
                    PopupTip.tipOK("请先选择彩信分组！");
                }
                else
                {
                    PopupTip.tipOK("已保存！");
                    //复制一份并重命名到规定目录
                    
                    if (!upFile)
                    {
                        PopupTip.tipError("请先上传彩信！");
                    }
                    else
                    {
                        // The working folder is copied to MMS\<mmsFolder>_<title>. For example,
                        // folder "m1" and title "Hi" give MMS\m1_Hi\, with the SMIL file at
                        // MMS\m1_Hi\Hi.smil. The title is trimmed the same way in every path, so
                        // all of them refer to the same copy.
                        string sourceFile = Application.StartupPath + "\\" + mmsFolder;
                        MultiMsImpl.copyFile(sourceFile, Application.StartupPath + "\\MMS\\" + mmsFolder + "_" + txbMTitle.Text.Trim());
                        smilPath = Application.StartupPath + "\\MMS\\" + mmsFolder + "_" + txbMTitle.Text.Trim() + "\\" + txbMTitle.Text.Trim() + ".smil";
                        resourcePath = Application.StartupPath + "\\MMS\\" + mmsFolder + "_" + txbMTitle.Text.Trim() + "\\";
                        // The copy is recorded through AddMMSended with the Constant.MMDRAFT
                        // status, using the resource folder path built above.
                        multiSM.AddMMSended(txbMTitle.Text.Trim(), resourcePath, "", Constant.MMDRAFT, "");
                        PopupTip.tipOK("保存成功！");
                    }




                }
            }


        }
        #region 控件方法

        /// <summary>
        /// 上一帧
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            // The title number is 1-based, so the previous page sits at 0-based index number-2.
            // For example, "第3帧" gives 3 and selects page 1, the second frame.
            int index = int.Parse(tabControl1.SelectedTab.Text.Substring(1, tabControl1.SelectedTab.Text.Length - 2));
            if (index == 1)
            {
                return;
            }
            else
            {
                index = index - 2;
                try
                {
                    tabControl1.SelectTab(index);

                    TabPage tp = tabControl1.TabPages[index];
                    // Any failure while switching or redrawing is logged through NoteImport
                    // instead of being shown.
                    viewFrame(tp);
                }
                catch (Exception ex)
                {
                    string errMsg = "上一帧按钮出现异常！";
                    NoteImport.WriteErrLog(errMsg, ex);
                }
            }

        }

        /// <summary>
        /// 页面显示
        /// </summary>
        /// <param name="tp"></param>
        private void viewFrame(TabPage tp)
        {
            // Each holder starts as a blank control, so a tab missing that control shows an empty
            // image, empty text, no sound and the image-above layout.
            TextBox soundtxb = new TextBox();
            RichTextBox ctrl1 = new RichTextBox();
            RichTextBox rtb = new RichTextBox();
            TextBox imgtxb = new TextBox();
            CheckBox cb = new CheckBox();

            TextBox txb = new TextBox();
            NumericUpDown nup = new NumericUpDown();
            CheckBox ckb = new CheckBox();
            foreach (Control c in tp.Controls)
            {
                try
                {
                    // Each control is tried as a TextBox, then a RichTextBox, then a CheckBox. A
                    // failed cast leaves the variable holding the last match, so the name tests
                    // below first check that the variable holds this pass's control.
                    try
                    {
                        txb = (TextBox)c;
                    }
                    catch
                    {
                        try
                        {
                            rtb = (RichTextBox)c;
                        }
                        catch
                        {
                            ckb = (CheckBox)c;
                        }
                    }
                    if (c == txb && txb.Name.Contains("Img"))
                        imgtxb = txb;
                    else if (c == rtb && rtb.Name.Contains("Rtb"))
                        ctrl1 = rtb;
                    else if (c == txb && txb.Name.Contains("Sound"))
                        soundtxb = txb;
                    else if (c == ckb && ckb.Name.Contains("chb"))
                        cb = ckb;
                }
                catch
                {
                }
                // Every control is also tried as a NumericUpDown, and the last match is kept in
                // nup.
                try
                {
                    nup = (NumericUpDown)c;
                }
                catch
                {
                }
            }

            // The image is drawn through PicZoom from the stored path; an empty path clears the
            // preview picture.
            if (imgtxb.Text != "")
                PicZoom(imgtxb.Text);
            else
                picImg.Image = null;

            if (ctrl1.Text != "")
            {
                // viewTxt2 takes the text itself, whereas browse passes a file path to viewTxt.
                MultiMsImpl.viewTxt2(ctrl1.Text, rtbText);
            }
            else
            {
                rtbText.Text = "";
            }
            // Only a frame with a sound path starts the player.
            if (soundtxb.Text != "")
            {
                soundPlayer.FileName = soundtxb.Text;
                soundPlayer.Play();

            }
            if (cb.Checked)
            {
                picImg.Location = new Point(950, 233);
                rtbText.Location = new Point(950, 145);
            }

            else
            {
                picImg.Location = new Point(950, 143);

                rtbText.Location = new Point(950, 279);


            }
            // timer1 is started after every redraw, for every frame shown.
            timer1.Start();
        }
        /// <summary>
        /// 向左移动
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            // While IsPassKb is set, frames cannot be moved. IsMoveFrame is set before the move so
            // that other code can tell a reorder is in progress.
            if (!IsPassKb)
            {
                IsMoveFrame = true;
                int index = int.Parse(tabControl1.SelectedTab.Text.Substring(1, tabControl1.SelectedTab.Text.Length - 2));

                if (index == 1)
                {
                    return;
                }
                else
                {
                    // After subtracting one, index is the selected page's 0-based position and
                    // index-1 is its left neighbour. For "第3帧", tpl is page 2 and tpr is page 1.
                    index = index - 1;
                    string temp;
                    TabPage tpl, tpr;
                    tpl = tabControl1.SelectedTab;
                    temp = tpl.Text;
                    tpr = tabControl1.TabPages[index - 1];
                    // Swapping the titles keeps numbers positional: after the move, tpl shows
                    // "第2帧" and tpr shows "第3帧".
                    tpl.Text = tpr.Text;
                    tpr.Text = temp;
                    // tpl goes to index-1 and tpr to index by moving tpr: Mono's TabPages
                    // indexer setter drops a page instead of replacing it.
                    tabControl1.TabPages.Remove(tpr);
                    tabControl1.TabPages.Insert(index, tpr);
                    tabControl1.SelectTab(tpl);
                    viewFrame(tpl);
                    UpdateMMS();
                }
            }
            else
            {
                PopupTip.tipError("提醒：当前制作的彩信，已经超过最大发送限度，不能执行该操作！");
            }




        }

        /// <summary>
        /// 向右移动
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {

            if (!IsPassKb)
            {
                IsMoveFrame = true;
                int index = int.Parse(tabControl1.SelectedTab.Text.Substring(1, tabControl1.SelectedTab.Text.Length - 2));

                // A title number equal to the page count means the selected frame is already last.
                if (index == tabControl1.TabPages.Count)
                {
                    return;
                }
                else
                {
                    // Here the 1-based number is the right neighbour's 0-based position. With 3
                    // pages and "第2帧" selected, tpr is page 1 and tpl is page 2; after the swap,
                    // tpr moves to position 2 and shows "第3帧".
                    string temp;
                    TabPage tpr, tpl;
                    tpr = tabControl1.SelectedTab;
                    temp = tpr.Text;
                    tpl = tabControl1.TabPages[index];
                    tpr.Text = tpl.Text;
                    tpl.Text = temp;
                    // tpl goes to index-1 and tpr to index by moving tpr: Mono's TabPages
                    // indexer setter drops a page instead of replacing it.
                    tabControl1.TabPages.Remove(tpr);
                    tabControl1.TabPages.Insert(index, tpr);
                    tabControl1.SelectTab(tpr);
                    viewFrame(tpr);
                    UpdateMMS();
                }
            }
            else
            {
                PopupTip.tipError("提醒：当前制作的彩信，已经超过最大发送限度，不能执行该操作！");
            }


        }

        /// <summary>
        /// 下一帧
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // The 1-based number of the current frame equals the 0-based position of the next
            // page, so "第2帧" selects page 2, the third frame.
            int index = int.Parse(tabControl1.SelectedTab.Text.Substring(1, tabControl1.SelectedTab.Text.Length - 2));
            if (index == tabControl1.TabPages.Count)
            {
                return;
            }
            else
            {
                try
                {

                    tabControl1.SelectTab(index);
                    TabPage tp = tabControl1.TabPages[index];
                    viewFrame(tp);
                }
                catch (Exception ex)
                {
                    string errMsg = "下一帧按钮出现异常！";
                    NoteImport.WriteErrLog(errMsg, ex);
                }
            }
        }

        //彩信库选择
        private void btnMMLibrary_Click(object sender, EventArgs e)
        {
            MMsSelect msSelect = new MMsSelect();
            msSelect.ShowDialog();
            // MMsSelect reports the chosen message through static fields, and an empty path means
            // nothing was chosen.
            if (MMsSelect.mmsFilePath != "")
            {
                // The chosen MMS replaces the composer's frames through the same reload as a
                // forwarded one.
                btnNew_Click(sender, e);
                strTitle = MMsSelect.mmsTitle;
                // The first *.smil file found in the chosen folder becomes the SMIL path, and the
                // folder path gets a trailing separator so file names can be appended to it
                // directly.
                strSmilPath = Directory.GetFiles(MMsSelect.mmsFilePath, "*.smil")[0];
                strFilePath = MMsSelect.mmsFilePath + Path.DirectorySeparatorChar;
                // blSendAgion marks the form as holding an existing message; FormClosing clears it
                // again.
                blSendAgion = true;
                MultiMs_Load(sender, e);
            }
        }

        private void txbMTitle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key typed in the title box goes through pulic.AlltoHalf before the box handles
            // it.
            pulic.AlltoHalf(e);
        }
        #endregion
        public void tbTextChanged(object sender, EventArgs e)
        {
            // The sender is assumed to be a RichTextBox sitting directly on a frame's TabPage.
            RichTextBox tb = (RichTextBox)sender;
            TabPage tp = (TabPage)tb.Parent;
            RichTextBox temptxb;
            foreach (Control c in tp.Controls)
            {
                try
                {
                    temptxb = (RichTextBox)c;
                    // The raw text of every "Rtb" box in the tab is copied into the preview. This
                    // differs from viewFrame, which fills the preview through viewTxt2.
                    if (temptxb.Name.Contains("Rtb"))
                    {
                        rtbText.Text = temptxb.Text;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        public void tbTextLeave(object sender, EventArgs e)
        {

            // The message is rebuilt only when the text box loses focus, not on each keystroke.
            UpdateMMS();
        }


    }
}
