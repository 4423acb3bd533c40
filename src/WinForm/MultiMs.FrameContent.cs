/*
 * Handles the per-page editing events of a multi-page message form. Each page (tab) holds a
 * picture path, a sound path and a text field, while picImg and soundPlayer are single form-level
 * previews shared by every page. Most handlers read the current page number from the selected
 * tab's caption and act on that page's own control. They refresh the picture preview and then call
 * UpdateMMS to rebuild the message; the IsDealPic flag can suppress that rebuild once. Handlers
 * shared by several pages find their sibling controls by name fragments inside the sender's
 * TabPage. Saving a draft runs UpdateMMS, copies the working folder into an MMS subfolder named
 * after the title, then calls prepareSendMs and stores the result through DALFactory before
 * closing the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using EVVIZO.DALFactory;
using System.Drawing;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Timers;

namespace EVVIZO.WinForm
{
    public partial class MultiMs : Form
    {
        #region 选择标签
         /// <summary>
         /// Refreshes the phone-number summary after each mouse release on the list, so only mouse
         /// interaction updates it; a check toggled from the keyboard leaves the label unchanged
         /// until the next click.
         /// </summary>
         private void checkedListBoxPhone_MouseUp(object sender, MouseEventArgs e)
        {
            int countItem = checkedListBoxPhone.Items.Count;
            int countCheck = checkedListBoxPhone.CheckedItems.Count;

            // Builds a two-line label from both counts, split by the CR LF pair: with 10 numbers
            // listed and 3 checked, the first line reports 10 in total and the second reports 3
            // selected.
            lbltelStatus.Text = "手机号码共" + countItem + "个\r\n选择共" + countCheck + "个";
        }
       

        #endregion
        #region 窗口关闭时询问－转存草稿箱
        /// <summary>
        /// Scans the given page's controls by attempted casts. Each control that is not a
        /// RichTextBox or a NumericUpDown throws InvalidCastException, which the empty catch blocks
        /// swallow, so every control is visited without the loop stopping.
        /// </summary>
        private void ViewCopy(TabPage tp)
        {
           
            string strRt = rtbText.Text;
            TextBox txtBr = new TextBox();
            RichTextBox rbt = new RichTextBox();
            RichTextBox richTb = new RichTextBox();

            TextBox tbMsg = new TextBox();
            TextBox textBox = new TextBox();
            NumericUpDown nType = new NumericUpDown();
            
            foreach (Control c in tp.Controls)
            {
                try
                {
                    richTb = (RichTextBox)c;
                    // Only a rich text box whose name contains Rtb is kept in rbt; other rich text
                    // boxes pass the cast but are not kept.
                    if (richTb.Name.Contains("Rtb"))
                        rbt = richTb;
                }
                catch 
                {
                }
                try
                {
                    nType = (NumericUpDown)c;
                }
                catch 
                {
                }
            }
           

            
            // timer1 is started whatever the scan found, since nothing in the loop decides whether
            // it runs.
            timer1.Start();//启用定时器判断附件上传情况
        }
        #endregion
        #region btnClick事件
        /// <summary>
        /// Only the page-1 path text is cleared here; any preview change follows from the
        /// TextChanged event this raises on txbImg.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            txbImg.Text = "";
        }

        /// <summary>
        /// Clears the page-1 sound path and stops the shared soundPlayer, so playback does not go
        /// on after its path is cleared.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            tbSound.Text = "";
            soundPlayer.Stop();
        }

        /// <summary>
        /// Clears the page-1 text file path; the page's text content is not touched here.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            txbBrowse.Text = "";
        }
        /// <summary>
        /// Copies the page-1 rich text into rtbText on every edit; ViewCopy reads the page-1 text
        /// from rtbText.
        /// </summary>
        private void RtbTxt_TextChanged(object sender, EventArgs e)
        {
            
                rtbText.Text = RtbTxt.Text;
            
        }

        #endregion
        #region 动态button事件
        /// <summary>
        /// Shared handler for image delete buttons. The sender's Parent must be a TabPage: that
        /// cast sits outside any try, so a button placed in another container would throw.
        /// </summary>
        public void btnDelImg(object sender, EventArgs e)//清除附件图片
        {
            Button newButton = (Button)sender;
            TabPage tP = (TabPage)newButton.Parent;
            // Each control is tested by casting it to Button; non-buttons throw and are skipped by
            // the catch. The inner scan runs once for every button whose name contains DelImg, so
            // with several such buttons the clearing repeats with the same result.
            foreach (Control c in tP.Controls)
            {
                try
                {
                    Button bt = (Button)c;
                    // Name matching uses Contains, so any button whose name merely includes DelImg
                    // qualifies, not only an exact match.
                    if (bt.Name.Contains("DelImg"))
                    {
                        foreach (Control cI in tP.Controls)
                        {
                            try
                            {
                                TextBox tbI = (TextBox)cI;
                                // Every TextBox whose name contains txbImg is cleared, and the
                                // shared picImg preview is emptied with it, whichever page the
                                // button sits on.
                                if (tbI.Name.Contains("txbImg"))
                                {
                                    tbI.Text = "";
                                    picImg.Image = null;
                                }
                            }
                            catch
                            {
                            }

                        }

                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Works like btnDelImg but matches buttons named with DelSound and text boxes named with
        /// tbSound, clearing each such box and stopping soundPlayer.
        /// </summary>
        public void btnDelSound(object sender, EventArgs e)//清除附件声音
        {
            Button newButton = (Button)sender;
            TabPage tP = (TabPage)newButton.Parent;
            foreach (Control c in tP.Controls)
            {
                try
                {
                    Button bt = (Button)c;
                    // As in btnDelImg, the inner scan is repeated for each matching button on the
                    // page.
                    if (bt.Name.Contains("DelSound"))
                    {
                        foreach (Control cI in tP.Controls)
                        {
                            try
                            {
                                TextBox tbI = (TextBox)cI;
                                if (tbI.Name.Contains("tbSound"))
                                {
                                    tbI.Text = "";
                                    // soundPlayer is one player for all pages, so clearing any
                                    // page's sound path stops whatever is playing, even if it was
                                    // started from another page.
                                    soundPlayer.Stop();
                                }
                            }
                            catch 
                            {
                            }

                        }

                    }
                }
                catch 
                {
                }
            }
        }
        /// <summary>
        /// Same name-matching walk as btnDelImg, for DelTxt buttons and tbTxt text boxes; only the
        /// path text is cleared, and neither the preview nor the player is touched.
        /// </summary>
        public void btnDelTxt(object sender, EventArgs e)//清除附件文本
        {
            Button newButton = (Button)sender;
            TabPage tP = (TabPage)newButton.Parent;
            foreach (Control c in tP.Controls)
            {
                try
                {
                    Button bt = (Button)c;
                    if (bt.Name.Contains("DelTxt"))
                    {
                        foreach (Control cI in tP.Controls)
                        {
                            try
                            {
                                TextBox tbI = (TextBox)cI;
                                if (tbI.Name.Contains("tbTxt"))
                                {
                                    tbI.Text = "";
                                }
                            }
                            catch 
                            {
                            }
                        }
                    }
                }
                catch 
                {
                }
            }
        }
        #endregion
        #region textBox_Changed事件
        /// <summary>
        /// Rebuilds the message when a sound path changes. The page number comes from the selected
        /// tab's caption with its first and last characters cut off; a three-character caption with
        /// 7 in the middle parses to 7. Pages 1 to 20 each call UpdateMMS the same way, and any
        /// other number does nothing.
        /// </summary>
        public void tbSoundChanged(object sender, EventArgs e)//声音路径更改
        {
            // int.Parse throws FormatException when the cut caption is not a whole number, and
            // Substring throws when the caption has fewer than two characters, so every tab
            // caption must follow this layout.
            int tb = int.Parse(tabControl1.SelectedTab.Text.Substring(1, tabControl1.SelectedTab.Text.Length - 2));
            if (tb == 1)
                UpdateMMS();
            else if (tb == 2)
                UpdateMMS();
            else if (tb == 3)
                UpdateMMS();
            else if (tb == 4)
                UpdateMMS();
            else if (tb == 5)
                UpdateMMS();
            else if (tb == 6)
                UpdateMMS();
            else if (tb == 7)
                UpdateMMS();
            else if (tb == 8)
                UpdateMMS();
            else if (tb == 9)
                UpdateMMS();
            else if (tb == 10)
                UpdateMMS();
            else if (tb == 11)
                UpdateMMS();
            else if (tb == 12)
                UpdateMMS();
            else if (tb == 13)
                UpdateMMS();
            else if (tb == 14)
                UpdateMMS();
            else if (tb == 15)
                UpdateMMS();
            else if (tb == 16)
                UpdateMMS();
            else if (tb == 17)
                UpdateMMS();
            else if (tb == 18)
                UpdateMMS();
            else if (tb == 19)
                UpdateMMS();
            else if (tb == 20)
                UpdateMMS();
        }
        #region 图片路径更改。
        /// <summary>
        /// Refreshes the shared picImg preview from the current page's picture path and then
        /// rebuilds the message. Each branch uses its own page's path box, txbImg for page 1 and
        /// tbImgN for page N. Every branch follows the same steps: measure the image, choose the
        /// display mode, load the bytes into picImg, pass the path to Automatic, and decide whether
        /// UpdateMMS runs.
        /// </summary>
        public void tbImgChanged(object sender, EventArgs e)//图片路径更改
        {


            // Same caption parsing as tbSoundChanged; a page number outside 1 to 20 matches no
            // branch, and neither the preview nor the message changes.
            int tb = int.Parse(tabControl1.SelectedTab.Text.Substring(1, tabControl1.SelectedTab.Text.Length - 2));
            {
                if (tb == 1)
                {

                    // Page 1 checks IsDealPic after either outcome, so a set flag is cleared and
                    // UpdateMMS skipped even when the path was just emptied. Pages 2 to 20 check
                    // the flag only after loading a picture.
                    if (txbImg.Text != "")
                    {

                        // The Bitmap is opened only to read its size and is disposed at once, so
                        // the file is not held open while ImgTObyte and Automatic read it.
                        System.Drawing.Bitmap img = new Bitmap(txbImg.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        // Zoom is chosen when either side is larger than the preview box. For
                        // example, an 800 by 600 image in a 320 by 240 box is zoomed, while a 100
                        // by 80 image is centered at its own size.
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        // ImgTObyte replaces picImg.Image with an image decoded from an in-memory
                        // copy of the file.
                        ImgTObyte(txbImg.Text);
                        Automatic(txbImg.Text);//imageconvert
                    }
                    else
                    {
                        // An empty path clears the preview without loading anything.
                        picImg.Image = null;
                    }
                    // IsDealPic works as a one-shot switch: a set flag is used up here, and this
                    // change does not trigger UpdateMMS.
                    if (IsDealPic)
                    {
                        IsDealPic = false;
                    }
                    else
                        UpdateMMS();
                }
                else if (tb == 2)
                {
                    // Page 2 alone trims before testing, so a path of only spaces counts as empty
                    // here, while the other pages pass such text on to the Bitmap constructor.
                    if (tbImg2.Text.Trim() != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg2.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg2.Text);
                        Automatic(tbImg2.Text);
                        // On pages 2 to 20 a set IsDealPic returns before UpdateMMS. An empty path
                        // skips the flag check, leaves the flag as it is, and always rebuilds the
                        // message.
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 3)
                {
                    // Pages 3 to 20 repeat the page-2 steps with their own tbImgN box, comparing
                    // the untrimmed text with an empty string.
                    if (tbImg3.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg3.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg3.Text);
                        Automatic(tbImg3.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 4)
                {
                    if (tbImg4.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg4.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg4.Text);
                        Automatic(tbImg4.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 5)
                {
                    if (tbImg5.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg5.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg5.Text);
                        Automatic(tbImg5.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 6)
                {
                    if (tbImg6.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg6.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg6.Text);
                        Automatic(tbImg6.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 7)
                {
                    if (tbImg7.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg7.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg7.Text);
                        Automatic(tbImg7.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 8)
                {
                    if (tbImg8.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg8.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg8.Text);
                        Automatic(tbImg8.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 9)
                {
                    if (tbImg9.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg9.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg9.Text);
                        Automatic(tbImg9.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 10)
                {
                    if (tbImg10.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg10.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg10.Text);
                        Automatic(tbImg10.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 11)
                {
                    if (tbImg11.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg11.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg11.Text);
                        Automatic(tbImg11.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 12)
                {
                    if (tbImg12.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg12.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg12.Text);
                        Automatic(tbImg12.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 13)
                {
                    if (tbImg13.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg13.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg13.Text);
                        Automatic(tbImg13.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 14)
                {
                    if (tbImg14.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg14.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg14.Text);
                        Automatic(tbImg14.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 15)
                {
                    if (tbImg15.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg15.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg15.Text);
                        Automatic(tbImg15.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 16)
                {
                    if (tbImg16.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg16.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg16.Text);
                        Automatic(tbImg16.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 17)
                {
                    if (tbImg17.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg17.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg17.Text);
                        Automatic(tbImg17.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 18)
                {
                    if (tbImg18.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg18.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg18.Text);
                        Automatic(tbImg18.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 19)
                {
                    if (tbImg19.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg19.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg19.Text);
                        Automatic(tbImg19.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
                else if (tb == 20)
                {
                    // Page 20 is the last branch; a higher page number leaves both preview and
                    // message unchanged.
                    if (tbImg20.Text != "")
                    {
                        System.Drawing.Bitmap img = new Bitmap(tbImg20.Text);
                        Point p = new Point(img.Size);
                        img.Dispose();
                        if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                        {
                            picImg.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        ImgTObyte(tbImg20.Text);
                        Automatic(tbImg20.Text);
                        if (IsDealPic)
                        {
                            IsDealPic = false;
                            return;
                        }
                    }
                    else
                    {
                        picImg.Image = null;
                    }
                    UpdateMMS();
                }
            }
        }
        #endregion
        /// <summary>
        /// Clears the current page's rich text field when its text file path changes; page 1 uses
        /// RtbTxt and page N uses rtN.
        /// </summary>
        public void tbTxtBrowseChanged(object sender, EventArgs e)//文本路径更改
        {
            // Parsing follows the same caption rules as tbSoundChanged; pages outside 1 to 20 are
            // left untouched.
            int tb = int.Parse(tabControl1.SelectedTab.Text.Substring(1, tabControl1.SelectedTab.Text.Length - 2));
            if (tb == 1)
                RtbTxt.Text = "";
            else if (tb == 2)
                rt2.Text = "";
            else if (tb == 3)
                rt3.Text = "";
            else if (tb == 4)
                rt4.Text = "";
            else if (tb == 5)
                rt5.Text = "";
            else if (tb == 6)
                rt6.Text = "";
            else if (tb == 7)
                rt7.Text = "";
            else if (tb == 8)
                rt8.Text = "";
            else if (tb == 9)
                rt9.Text = "";
            else if (tb == 10)
                rt10.Text = "";
            else if (tb == 11)
                rt11.Text = "";
            else if (tb == 12)
                rt12.Text = "";
            else if (tb == 13)
                rt13.Text = "";
            else if (tb == 14)
                rt14.Text = "";
            else if (tb == 15)
                rt15.Text = "";
            else if (tb == 16)
                rt16.Text = "";
            else if (tb == 17)
                rt17.Text = "";
            else if (tb == 18)
                rt18.Text = "";
            else if (tb == 19)
                rt19.Text = "";
            else if (tb == 20)
                rt20.Text = "";
        }
        #endregion
        #region 添加代码
        /// <summary>
        /// Page-1 picture handler that follows the pages 2 to 20 pattern of tbImgChanged rather
        /// than its page-1 branch: IsDealPic is checked only after a picture is loaded, and an
        /// emptied path always rebuilds the message.
        /// </summary>
        private void txbImg_TextChanged(object sender, EventArgs e)//图片路径更改
        {
            if (txbImg.Text != "")
            {                                
                string strText = txbImg.Text;
                FileInfo fi = new FileInfo(strText);
                string strRoot = fi.Directory.ToString();
                string dName = fi.DirectoryName;

                // The Bitmap only supplies the size and is disposed straight away, so the file is
                // free for the reads that follow.
                System.Drawing.Bitmap img = new Bitmap(strText);
                Point p = new Point(img.Size);
                img.Dispose();
                if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
                {
                    picImg.SizeMode = PictureBoxSizeMode.Zoom;
                }
                else
                {
                    picImg.SizeMode = PictureBoxSizeMode.CenterImage;
                }
                // ImgTObyte swaps the preview image before Automatic receives the same path.
                ImgTObyte(txbImg.Text);
                Automatic(strText);//imageconvert

                // A set flag is cleared and the rebuild is skipped for this one change.
                if (IsDealPic)
                {
                    IsDealPic = false;
                    return;
                }
            }
            else
            {
                picImg.Image = null;
            }
            // Reached after an emptied path, or when IsDealPic was clear after loading.
            UpdateMMS();
        }
        /// <summary>
        /// This shows an image in the preview without touching the message. The local file is
        /// loaded at once: Mono's LoadAsync refuses a second load while one is still running.
        /// </summary>
        private void PicZoom(string strPicPath)
        {
            FileInfo fi = new FileInfo(strPicPath);
            string strRoot = fi.Directory.ToString();
            string dName = fi.DirectoryName;

            // As in the path-change handlers, the Bitmap is disposed right after measuring, so the
            // file is free for the Load call below.
            System.Drawing.Bitmap img = new Bitmap(strPicPath);
            Point p = new Point(img.Size);
            img.Dispose();
            // The display mode is picked from the full image size before loading starts.
            if (p.X > picImg.Size.Width || p.Y > picImg.Size.Height)
            {
                picImg.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                picImg.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            // Load replaces whatever image picImg showed before; UpdateMMS is not called, so the
            // message itself stays as it was.
            picImg.Load(strPicPath);
        }
        /// <summary>
        /// Shared play/stop toggle whose sound box is found by name inside the sender's TabPage.
        /// The button's caption is the only playback state, switching between the listen caption
        /// and the stop caption.
        /// </summary>
        public void btnStopMic(object sender, EventArgs e)//声音播放开始停止
        {
            Button btnN = (Button)sender;
            TabPage tP = (TabPage)btnN.Parent;
            foreach (Control c in tP.Controls)
            {
                try
                {
                    Button bt = (Button)c;
                    if (bt.Name.Contains("StopMic"))
                    {
                        foreach (Control cI in tP.Controls)
                        {
                            try
                            {
                                TextBox tbI = (TextBox)cI;
                                if (tbI.Name.Contains("tbSound"))
                                {
                                    // An empty sound path makes the click do nothing, and the
                                    // caption stays as it is.
                                    if (tbI.Text != "")
                                    {
                                        // FileName is set before the caption is tested, so even a
                                        // stop click reassigns it to this page's path.
                                        soundPlayer.FileName = tbI.Text;
                                        // Only the two exact captions act; any other caption
                                        // leaves both the button and the player unchanged.
                                        if (bt.Text == "试听♬")
                                        {
                                            bt.Text = "停止♬";
                                            soundPlayer.Play();
                                            timer1.Start();//启用定时器判断附件上传情况
                                        }
                                        else if (bt.Text == "停止♬")
                                        {
                                            bt.Text = "试听♬";
                                            soundPlayer.Stop();
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch 
                {
                }
            }
        }
        /// <summary>
        /// Page-1 counterpart of btnStopMic using fixed controls. Unlike it, the path is assigned
        /// and playback may start even when tbSound is empty.
        /// </summary>
        private void btnStopMic1_Click(object sender, EventArgs e)//声音播放开始停止
        {            
            soundPlayer.FileName = tbSound.Text;
            // A click while the listen caption shows starts playback and switches to the stop
            // caption; the next click stops playback and switches back.
            if (btnStopMic1.Text == "试听♬")
            {
                btnStopMic1.Text = "停止♬";
                soundPlayer.Play();
                timer1.Start();//启用定时器判断附件上传情况
            }
            else if (btnStopMic1.Text == "停止♬")
            {
                btnStopMic1.Text = "试听♬";
                soundPlayer.Stop();
            }
        }
        #endregion
        #region 保存草稿箱
        //网络信息－》存储草稿箱
        private void btnSaveDraft_Click(object sender, EventArgs e)
        {
            // Receives the status text returned by SaveMuMessage, which is shown to the user on
            // success.
            string sendSucessful = "";
            // UpdateMMS runs first so the edits on the current page are included in the message
            // before anything is copied or saved. A failed rebuild or copy saves nothing.
            if (!UpdateMMS()) return;
            //复制图片到图片存放文件夹－〉解压缩文件得到的带来的图片目录变化。
            string fileUpdata = Application.StartupPath + "\\" + this.mmsFolder;
            // The working folder under the startup path is copied to the MMS folder as mmsFolder,
            // an underscore and the trimmed title; with mmsFolder abc and title " News " the
            // target folder is abc_News. A false result shows an error and stops the save. This
            // call sits outside the try, so an exception here is not caught by this handler.
            if (!EVVIZO.DALFactory.MultiMs.copyFile(fileUpdata, Application.StartupPath + "\\" + "MMS" + "\\" + this.mmsFolder + "_" + txbMTitle.Text.Trim()))
            {
                EVVIZO.DALFactory.PopupTip.tipError("彩信文件保存失败，请检查彩信标题后重新保存！");
                return;
            }
            try
            {
                // smilPath and resourcePath are fields set before prepareSendMs runs, and both
                // point into the copied folder rather than the working one; fName supplies the
                // base name of the SMIL file.
                smilPath = Application.StartupPath + "\\" + "MMS" + "\\" + this.mmsFolder + "_" + txbMTitle.Text.Trim() + "\\" 
                    + fName +".smil";
                resourcePath = Application.StartupPath + "\\" + "MMS" + "\\" + this.mmsFolder + "_" + txbMTitle.Text.Trim() + "\\";
                // Nothing is saved and the form stays open unless prepareSendMs returns true. An
                // exception is logged and shown, and the window stays open.
                if (prepareSendMs())
                {
                    // Playback is stopped before the message is stored, but only when
                    // soundPlayer.Name is not an empty string.
                    string soundTemp = soundPlayer.Name;
                    if (soundTemp != "")
                    {
                        soundPlayer.Stop();
                    }
                    // strHead, msTelnum, btContent, msTime and previewTime are passed as they
                    // stand after prepareSendMs, together with this form.
                    sendSucessful = EVVIZO.DALFactory.sendMs.SaveMuMessage(strHead, msTelnum, btContent, msTime, this,
                        previewTime);
                    EVVIZO.DALFactory.PopupTip.tipOK(sendSucessful);
                    // The form closes whenever SaveMuMessage returns, and its returned text is
                    // shown as a success tip whatever it contains.
                    this.Close();
                }
            }
            catch(Exception ex)
            {
                // The log entry pairs a fixed description of this save action with the exception.
                string LogText = "编辑完成彩信保存至草稿箱 事件！";
                NoteImport.WriteErrLog(LogText, ex);
                EVVIZO.DALFactory.PopupTip.tipError("系统异常！\r\n存草稿失败，请重新操作！");
            }
        }
        #endregion
        #region function 图片转换
        /// <summary>
        /// Loads a picture into picImg through a memory copy of the file. The using block reads the
        /// file in full and closes it before the image is decoded, so no file handle stays open
        /// afterward.
        /// </summary>
        private void ImgTObyte(string filenameOf)
        {
            byte[] buffer;
            using (FileStream fs = new FileStream(filenameOf, FileMode.Open, FileAccess.Read))
            {
                // The buffer is sized from the file length, so a 50 KB file gives a 51,200-byte
                // buffer, and one Read call is made to fill it.
                int length = (int)fs.Length;
                buffer = new byte[length];
                fs.Read(buffer, 0, length);
            }

            // The MemoryStream is left open because a GDI+ image created from a stream needs that
            // stream for as long as the image lives.
            MemoryStream ms = new MemoryStream(buffer);

            Image image = System.Drawing.Image.FromStream(ms);
            // The old image is disposed only after picImg holds the new one, so the control never
            // refers to a disposed image; on the first load old is null and nothing is disposed.
            Image old = picImg.Image;
            picImg.Image = image;
            if (old != null) old.Dispose();
        }
        #endregion
        
        #region 增加文本框文本－当按下回车
        /// <summary>
        /// Adds the typed number only when Enter is pressed alone. KeyData includes modifiers, so
        /// Shift+Enter or Ctrl+Enter does not equal Keys.Return and adds nothing.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                addNum();
            }
        }
        #endregion
        private void btnSeekTel_Click(object sender, EventArgs e)
        {
            // frmSeek is shown modally and reused across clicks; the background search starts only
            // when the dialog leaves a non-null StrTel.
            frmSeek.ShowDialog();
            if (frmSeek.StrTel != null)
            {
                // RunWorkerAsync throws InvalidOperationException while backgroundWorker1 is still
                // busy, so a new search has to wait for the previous one to finish.
                backgroundWorker1.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Opens the picture viewer for the current page. The path is that page's picture box text,
        /// or an empty string when that text is empty or the page number is outside 1 to 20; the
        /// viewer opens in every case.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)//图片预览
        {
            string strPic = "";
            // Same caption parsing as the other page handlers, with the same exceptions for badly
            // formed captions.
            int tb = int.Parse(tabControl1.SelectedTab.Text.Substring(1, tabControl1.SelectedTab.Text.Length - 2));
            if (tb == 1)
            {
                if (txbImg.Text != "")
                {
                    strPic = txbImg.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 2)
            {
                if (tbImg2.Text != "")
                {
                    strPic = tbImg2.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 3)
            {
                if (tbImg3.Text != "")
                {
                    strPic = tbImg3.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 4)
            {
                if (tbImg4.Text != "")
                {
                    strPic = tbImg4.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 5)
            {
                if (tbImg5.Text != "")
                {
                    strPic = tbImg5.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 6)
            {
                if (tbImg6.Text != "")
                {
                    strPic = tbImg6.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 7)
            {
                if (tbImg7.Text != "")
                {
                    strPic = tbImg7.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 8)
            {
                if (tbImg8.Text != "")
                {
                    strPic = tbImg8.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 9)
            {
                if (tbImg9.Text != "")
                {
                    strPic = tbImg9.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 10)
            {
                if (tbImg10.Text != "")
                {
                    strPic = tbImg10.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 11)
            {
                if (tbImg11.Text != "")
                {
                    strPic = tbImg11.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 12)
            {
                if (tbImg12.Text != "")
                {
                    strPic = tbImg12.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 13)
            {
                if (tbImg13.Text != "")
                {
                    strPic = tbImg13.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 14)
            {
                if (tbImg14.Text != "")
                {
                    strPic = tbImg14.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 15)
            {
                if (tbImg15.Text != "")
                {
                    strPic = tbImg15.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 16)
            {
                if (tbImg16.Text != "")
                {
                    strPic = tbImg16.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 17)
            {
                if (tbImg17.Text != "")
                {
                    strPic = tbImg17.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 18)
            {
                if (tbImg18.Text != "")
                {
                    strPic = tbImg18.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 19)
            {
                if (tbImg19.Text != "")
                {
                    strPic = tbImg19.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            else if (tb == 20)
            {
                if (tbImg20.Text != "")
                {
                    strPic = tbImg20.Text;
                }
                else
                {
                    strPic = "";
                }
            }
            // The viewer receives the path, this form, the page number as parsed and 0, and is
            // shown modally, so this handler returns only after the viewer closes.
            FormCSharpWinDemo fCS = new FormCSharpWinDemo(strPic, this, tb, 0);
            fCS.ShowDialog();
        }
    }
}
