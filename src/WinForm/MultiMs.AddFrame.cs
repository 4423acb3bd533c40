/*
 * Builds the editor pages of a multi-frame message form at run time. Each call creates one TabPage
 * holding the following controls, then adds the page and selects it: captions, read-only path
 * boxes, browse and delete buttons, a display-time spinner, a layout checkbox, a text editor and a
 * preview button. The frame number comes from the tab control's page count. Frames 2 to 20 store
 * their controls in numbered form fields and give each control a Name with the same number. Shared
 * handlers such as browseImg, tbImgChanged, btnDelSound and btnStopMic get events from every page,
 * so they must tell pages apart by the sender, its Name or the page that holds it. Two static
 * flags on JLogin, intISSOUND and intISIMAGETEXT, are read while a page is built, so each page
 * keeps the sound and layout state it was created with.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;

using EVVIZO.DALFactory;
namespace EVVIZO.WinForm
{
    public partial class MultiMs : Form
    {

        /// <summary>
        /// Adds one editor page to tabControl1 and selects it. The page number comes from the
        /// current tab count, so calling this with 20 pages already present shows a tip and adds
        /// nothing. Pages get controls for display time, picture, sound and text. Frames 2 to 20
        /// also store their controls in the numbered form fields (chbNewN, rtN, tbImgN, nuTimeN,
        /// tbSoundN, btnDelImgN, btnDelMPN, btnDelTxtN, btnStopMicN). No branch here handles frame
        /// 1, so that page's fields must come from elsewhere before this runs.
        /// </summary>
        private void AddFrameNum()
        {
            // The new frame number is derived from the tab count, not kept in a counter. This
            // assumes the tabs are always pages 1..N in order. If a middle tab is removed, the
            // next call reuses the last number and overwrites the existing numbered fields.
            // Example: with tabs for frames 1, 2 and 4, the count is 3, so this builds frame 4
            // again.
            int intFrameNum = this.tabControl1.TabPages.Count ;
            // Tests the count before the increment. A count of 20 is rejected, so the largest
            // frame built is 20, which matches the last branch below. Raising the limit needs new
            // branches and fields, or the extra pages get only the shared labels and buttons.
            if(!(intFrameNum<20))
            {
                // PopupTip.tipOK gets the message text and the method then returns, so the tab
                // control is left as it was. Example: with 20 pages present the count is 20 and
                // the test fails. No TabPage object is created, because the return comes before
                // any control is built.
                PopupTip.tipOK("彩信发送帧数不能超过20帧！");
                // This is the only early exit. Everything below assumes a count between 0 and 19,
                // so the page number built runs from 1 to 20.
                return;
            }
            // From here on intFrameNum is the 1-based number of the page being built. Example: a
            // count of 3 makes this page "第4帧", and its control names end in "4".
            intFrameNum++;
            // The caption uses the same 1-based number as every control Name, so tab text and
            // names agree. Example: a count of 0 gives the caption for frame 1. No branch below
            // matches 1, so that page gets only the shared captions, the three browse buttons, a
            // text-file box named tbTxt1 and the txt hint.
            TabPage myTabPage = new TabPage("第" + intFrameNum.ToString() + "帧");

            // Captions without a Name, like this one, are created fresh for each page and belong
            // only to it. Nothing in this method reaches them again after they are added.
            Label myLab1 = new Label();
            // AutoSize is on, so the label measures itself from its text and the 77x12 size set
            // below is replaced by that measurement.
            myLab1.AutoSize = true;
            myLab1.Text = "帧时间间隔：";
            myLab1.Size = new System.Drawing.Size(77, 12);
            // The first row of the page is at about y=15. The spinner at y=11, the seconds label
            // at y=15, the checkbox at y=14 and the preview button at y=15 share it.
            myLab1.Location = new System.Drawing.Point(6, 15);
            myTabPage.Controls.Add(myLab1);


            // This label has no AutoSize line, so it keeps its fixed 17x12 size. It sits at x=140,
            // just right of the spinner, which spans x=89 to 134 (89 + 45).
            Label myLab2 = new Label();
            myLab2.Text = "秒";
            myLab2.Size = new System.Drawing.Size(17, 12);
            myLab2.Location = new System.Drawing.Point(140, 15);
            myTabPage.Controls.Add(myLab2);

            Label myLab3 = new Label();
            // The numeric suffix on Name lets handlers find the control for the page they were
            // raised from. The same suffix scheme is used on every named control below.
            myLab3.Name = "lbwarn" + intFrameNum.ToString();
            // AutoSize replaces the 137x18 size. The [Ctrl+Enter] hint is at (425, 238), in the
            // browse-button column and beside the lower part of the rich text box, which covers
            // y=156 to 250 (156 + 94).
            myLab3.AutoSize = true;
            myLab3.Text = "使用 [Ctrl+Enter] 换行";
            myLab3.Size = new System.Drawing.Size(137, 18);
            myLab3.Location = new System.Drawing.Point(425, 238);
            myTabPage.Controls.Add(myLab3);


            Label myLab4 = new Label();
            // Unlike the other captions, the picture caption gets a Name with the page number,
            // lbImgN, so it can be found by name on its page.
            myLab4.Name = "lbImg"+intFrameNum.ToString();
            myLab4.AutoSize = true;
            myLab4.Text = "彩信图片：";
            myLab4.Size = new System.Drawing.Size(65, 12);
            // Caption rows are at y=53, 91 and 129. Each sits a few pixels below the top of its
            // path box (49, 87, 122) so the text lines up with the box content.
            myLab4.Location = new System.Drawing.Point(18, 53);
            myTabPage.Controls.Add(myLab4);

            // Browse buttons get an empty Name. They are shared across pages, so browseImg,
            // browseSound and browseTxt must work out the page some other way than by this
            // button's name.
            Button btn3 = new Button();
            // With an empty Name, these buttons cannot be told apart by name. Every page holds
            // several of them, which WinForms allows because Name need not be unique.
            btn3.Name = "";
            btn3.Size = new System.Drawing.Size(75, 24);
            // The browse column starts at x=425, six pixels right of the path boxes, which end at
            // 89 + 330 = 419. The button's y=48 is one pixel above the picture box at y=49.
            btn3.Location = new System.Drawing.Point(425, 48);
            btn3.Text = "浏览...";
            // browseImg is one method for every page. Each call adds a subscription on a new
            // button, so a click runs the handler once, with that page's button as sender.
            btn3.Click += new EventHandler(this.browseImg);
            myTabPage.Controls.Add(btn3);

            Label myLab5 = new Label();
            myLab5.AutoSize = true;
            // The format hints sit at x=568, which is the delete column 506 plus its width 56 plus
            // six pixels. The hint only shows extensions, and nothing in this method checks a
            // chosen file against them.
            myLab5.Text = "【jpg,gif】";
            myLab5.Size = new System.Drawing.Size(71, 12);
            myLab5.Location = new System.Drawing.Point(568, 55);
            myTabPage.Controls.Add(myLab5);

            Label myLab6 = new Label();
            myLab6.AutoSize = true;
            myLab6.Text = "彩信音乐：";
            myLab6.Size = new System.Drawing.Size(65, 12);
            myLab6.Location = new System.Drawing.Point(18, 91);
            myTabPage.Controls.Add(myLab6);

            // btn6 is the sound browse button. The local names btn3, btn6, btn9 and tbTxt3 carry
            // fixed digits that do not follow the page number; only the Name properties do.
            Button btn6 = new Button();
            btn6.Name = "";
            btn6.Size = new System.Drawing.Size(75, 24);
            btn6.Location = new System.Drawing.Point(425, 85);
            btn6.Text = "浏览...";
            // The sound browse button is disabled when intISSOUND is 0. The sound text box, the
            // sound delete button and the preview button below follow the same flag, so changing
            // one of these checks without the others gives a page with mixed sound controls.
            if (JLogin.intISSOUND == 0)
            {
                // JLogin.intISSOUND is read once, while this page is built. Any non-zero value
                // enables the button, so 1, 2 or -1 all count as sound allowed. A later change to
                // the flag does not reach pages that already exist.
                btn6.Enabled = false;
            }
            else
            {
                btn6.Enabled = true;
            }
            // The handler is wired even when the button is disabled. A disabled button raises no
            // Click from the mouse or keyboard, so browseSound only runs from pages built while
            // the flag was non-zero.
            btn6.Click += new EventHandler(this.browseSound);
            myTabPage.Controls.Add(btn6);

            Label myLab7 = new Label();
            myLab7.AutoSize = true;
            // The sound hint lists mid, mp3 and wav and is shown whatever the flag says, even when
            // every sound control on the page is disabled or hidden.
            myLab7.Text = "【mid,mp3,wav】";
            myLab7.Size = new System.Drawing.Size(95, 12);
            myLab7.Location = new System.Drawing.Point(568, 91);
            myTabPage.Controls.Add(myLab7);

            Label myLab8 = new Label();
            myLab8.AutoSize = true;
            // The text-file row is the third row, at y=129 for the caption and y=122 for its box.
            // The rich text editor starts below it at y=156.
            myLab8.Text = "彩信文本：";
            myLab8.Size = new System.Drawing.Size(65, 12);
            myLab8.Location = new System.Drawing.Point(18, 129);
            myTabPage.Controls.Add(myLab8);

            // The text-file path box is read-only. Its content changes only from code, for example
            // the browse handler, and each change raises tbTxtBrowseChanged.
            TextBox tbTxt3 = new TextBox();
            tbTxt3.Size = new System.Drawing.Size(330, 21);
            // Multiline is false, which is also the TextBox default. The box holds one line, and
            // its height follows the font rather than the 21 given here.
            tbTxt3.Multiline = false;
            tbTxt3.Location = new System.Drawing.Point(89, 122);
            tbTxt3.ReadOnly = true;
            // Setting White keeps the read-only box looking like an input field. A read-only
            // TextBox otherwise paints with the system control colour.
            tbTxt3.BackColor = Color.White;
            // Named "tbTxtN", while the picture box below uses "txbImgN". Any lookup by name must
            // use these exact prefixes.
            tbTxt3.Name = "tbTxt" + intFrameNum.ToString();
            // tbTxtBrowseChanged is wired before the page is on the form, but no Text is assigned
            // while building, so it does not fire here. Its first call comes when a path is
            // written into the box.
            tbTxt3.TextChanged += new EventHandler(this.tbTxtBrowseChanged);
            myTabPage.Controls.Add(tbTxt3);

            Button btn9 = new Button();
            btn9.Name = "";
            btn9.Size = new System.Drawing.Size(75, 24);
            btn9.Location = new System.Drawing.Point(425, 122);
            btn9.Text = "浏览...";
            // browseTxt is wired on every page, including frame 1 and any page no numbered branch
            // handles. On such a page the sender's page holds tbTxtN but no RtbN, txbImgN or
            // delete buttons.
            btn9.Click += new EventHandler(this.browseTxt);
            myTabPage.Controls.Add(btn9);

            //第二帧
            if (intFrameNum == 2)
            {
                // The layout checkbox is always created and wired, and is only hidden when
                // intISIMAGETEXT is 0. A hidden box still holds a check state and still fires
                // cbCheck if code sets it.
                chbNew2 = new CheckBox();
                // AutoSize is on, so the 228x16 size given below is replaced by the size measured
                // from the caption text.
                chbNew2.AutoSize = true;
                // intISIMAGETEXT is read now. A page built while it is 0 keeps a hidden checkbox
                // even if the flag changes later.
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew2.Visible = false;
                }
                else
                {
                    chbNew2.Visible = true;
                }
                chbNew2.Size = new System.Drawing.Size(228, 16);
                // Placed at (173, 14) on the first row, right of the seconds label, which ends
                // near x=157 (140 + 17).
                chbNew2.Location = new System.Drawing.Point(173, 14);
                chbNew2.Name = "chbNew" + intFrameNum.ToString();
                chbNew2.Text = "图文位置(默认为图片在上，文字在下)";
                // Every page's checkbox shares cbCheck, so cbCheck learns the page only from the
                // sender or its parent. For a two-state box, CheckStateChanged fires once on each
                // toggle.
                chbNew2.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew2);

                // The message text is edited in this rich text box. TextChanged and Leave both go
                // to shared handlers, which can tell pages apart by the "RtbN" name.
                rt2 = new RichTextBox();
                // The editor is 330x94 at (89, 156), below the text-file row at y=122. It spans
                // x=89 to 419, the same width as the path boxes above it.
                rt2.Size = new System.Drawing.Size(330, 94);
                rt2.Location = new System.Drawing.Point(89, 156);
                rt2.Name = "Rtb" + intFrameNum.ToString();
                // TextChanged fires on every edit, typed or set from code, so tbTextChanged runs
                // often. Leave fires once when focus moves off the box, so tbTextLeave runs after
                // editing on that box ends.
                rt2.TextChanged += new EventHandler(this.tbTextChanged);
                rt2.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt2);

                // The picture path box is read-only like the text path box. Changes come from code
                // and raise tbImgChanged.
                tbImg2 = new TextBox();
                tbImg2.Size = new System.Drawing.Size(330, 21);
                tbImg2.BackColor = Color.White;
                tbImg2.Location = new System.Drawing.Point(89, 49);
                tbImg2.Name = "txbImg" + intFrameNum.ToString();
                tbImg2.TextChanged += new EventHandler(this.tbImgChanged);
                // ReadOnly is set after the handler is wired. The order has no effect on events
                // because no Text is assigned while building, so tbImgChanged first runs when a
                // path is written in from code.
                tbImg2.ReadOnly = true;
                myTabPage.Controls.Add(tbImg2);

                // Value is set to 1 before Minimum is raised to 1. The default Minimum is 0, so 1
                // is already in range at that point and the order does not throw. The display time
                // is kept in the range 1 to 30 seconds.
                nuTime2 = new NumericUpDown();
                nuTime2.Value = 1;
                nuTime2.Minimum = 1;
                // Maximum 30 is set last. Value is 1 at that point, inside 1 to 30, so nothing is
                // clamped. Example: a user who types 45 is held to 30 by the control.
                nuTime2.Maximum = 30;
                // The spinner is the one control in each branch with neither a Name nor a handler.
                // Its value is reached only through the nuTimeN field, and a name lookup on the
                // page will not find it.
                nuTime2.Size = new System.Drawing.Size(45, 21);
                nuTime2.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime2);

                // Enabled is false when sound is not allowed, and ReadOnly is set as well. A
                // disabled box still holds text, so code that reads sound paths should not rely on
                // Enabled alone.
                tbSound2 = new TextBox();
                tbSound2.Size = new System.Drawing.Size(330, 21);
                // The sound path box is at (89, 87), on the second row between the picture row
                // (49) and the text-file row (122).
                tbSound2.Location = new System.Drawing.Point(89, 87);
                tbSound2.BackColor = Color.White;
                tbSound2.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    // With the flag at 0 the box is disabled but stays visible, so the sound row
                    // is still drawn, greyed out. The preview button below is hidden instead.
                    tbSound2.Enabled = false;
                }
                else
                {
                    tbSound2.Enabled = true;
                }
                // tbSoundChanged is wired whether or not the box is enabled. Enabled does not stop
                // TextChanged, so text written in from code still raises it on a disabled box.
                tbSound2.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound2.ReadOnly = true;
                myTabPage.Controls.Add(tbSound2);

                // The three delete buttons line up at x=506 with the picture, sound and text rows
                // (y 49, 85, 123). Handlers find the page's field through the "btnDelImgN",
                // "btnDelSoundN" and "btnDelTxtN" names.
                btnDelImg2 = new Button();
                btnDelImg2.Size = new System.Drawing.Size(56, 24);
                btnDelImg2.Location = new System.Drawing.Point(506, 49);
                // All delete buttons share the same caption and the size 56x24. Only the Name
                // suffix and the field differ, so Text cannot tell them apart.
                btnDelImg2.Text = "删除";
                btnDelImg2.Name = "btnDelImg" + intFrameNum.ToString();
                // btnDelImg gets clicks from every page's picture delete button. With frames 2 to
                // 20 built, that is 19 buttons sending to one method.
                btnDelImg2.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg2);

                // The field is btnDelMP2 but the control's Name is btnDelSound2. Code holding the
                // field and code searching by name use different words for the same button.
                btnDelMP2 = new Button();
                btnDelMP2.Size = new System.Drawing.Size(56, 24);
                btnDelMP2.Location = new System.Drawing.Point(506, 85);
                btnDelMP2.Text = "删除";
                // This is the same flag test as for the sound box. With intISSOUND at 0 the sound
                // delete button is disabled but visible, while the preview button further down is
                // hidden.
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP2.Enabled = false;
                }
                else
                {
                    btnDelMP2.Enabled = true;
                }
                btnDelMP2.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP2.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP2);

                btnDelTxt2 = new Button();
                btnDelTxt2.Size = new System.Drawing.Size(56, 24);
                btnDelTxt2.Location = new System.Drawing.Point(506, 123);
                btnDelTxt2.Text = "删除";
                btnDelTxt2.Name = "btnDelTxt" + intFrameNum.ToString();
                // The page already has tbTxtN from before the branch. This button carries the same
                // page number, so btnDelTxtN and tbTxtN pair up by suffix.
                btnDelTxt2.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt2);
                // The preview button sits at the same x as the browse buttons but at y=15, on the
                // display-time row. It is hidden rather than disabled when sound is not allowed.
                btnStopMic2 = new Button();
                btnStopMic2.Size = new System.Drawing.Size(74, 24);
                // At (425, 15) the 74x24 button spans y=15 to 39. It ends before the picture
                // browse button at y=48, so the two do not overlap in the shared column.
                btnStopMic2.Location = new System.Drawing.Point(425, 15);
                btnStopMic2.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic2.Visible = false;
                }
                else
                {
                    btnStopMic2.Visible = true;
                }
                btnStopMic2.Name = "btnStopMic" + intFrameNum.ToString();
                // btnStopMic is shared by all pages, and the Name btnStopMicN carries the page
                // number. Visible, set just above, decides whether the user can reach the button
                // at all.
                btnStopMic2.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic2);
            }
            else if (intFrameNum == 3)
            {
                // Reached when the tab count was 2 before the increment, that is, with the pages
                // for frames 1 and 2 already present. Every control below goes into a field ending
                // in 3 and gets a Name ending in 3.
                chbNew3 = new CheckBox();
                chbNew3.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew3.Visible = false;
                }
                else
                {
                    chbNew3.Visible = true;
                }
                chbNew3.Size = new System.Drawing.Size(228, 16);
                chbNew3.Location = new System.Drawing.Point(173, 14);
                chbNew3.Name = "chbNew" + intFrameNum.ToString();
                chbNew3.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew3.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew3);

                // rt3 is named Rtb3. The field prefix rt and the Name prefix Rtb differ, so code
                // holding the field and code searching the page by name use different spellings.
                rt3 = new RichTextBox();
                rt3.Size = new System.Drawing.Size(330, 94);
                rt3.Location = new System.Drawing.Point(89, 156);
                rt3.Name = "Rtb" + intFrameNum.ToString();
                rt3.TextChanged += new EventHandler(this.tbTextChanged);
                rt3.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt3);

                tbImg3 = new TextBox();
                tbImg3.Size = new System.Drawing.Size(330, 21);
                tbImg3.BackColor = Color.White;
                tbImg3.Location = new System.Drawing.Point(89, 49);
                tbImg3.Name = "txbImg" + intFrameNum.ToString();
                tbImg3.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg3.ReadOnly = true;
                myTabPage.Controls.Add(tbImg3);

                nuTime3 = new NumericUpDown();
                // Every page's spinner starts at 1 second. Example: a user who raises frame 3 to 5
                // changes only nuTime3, and every other page keeps its own value.
                nuTime3.Value = 1;
                nuTime3.Minimum = 1;
                nuTime3.Maximum = 30;
                nuTime3.Size = new System.Drawing.Size(45, 21);
                nuTime3.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime3);

                tbSound3 = new TextBox();
                tbSound3.Size = new System.Drawing.Size(330, 21);
                tbSound3.Location = new System.Drawing.Point(89, 87);
                tbSound3.BackColor = Color.White;
                tbSound3.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound3.Enabled = false;
                }
                else
                {
                    tbSound3.Enabled = true;
                }
                tbSound3.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound3.ReadOnly = true;
                myTabPage.Controls.Add(tbSound3);

                btnDelImg3 = new Button();
                btnDelImg3.Size = new System.Drawing.Size(56, 24);
                btnDelImg3.Location = new System.Drawing.Point(506, 49);
                btnDelImg3.Text = "删除";
                btnDelImg3.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg3.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg3);
                // This is the sound delete button for frame 3: field btnDelMP3, Name btnDelSound3.
                // Both end in 3, which keeps it paired with tbSound3 on the same page.
                btnDelMP3 = new Button();
                btnDelMP3.Size = new System.Drawing.Size(56, 24);
                btnDelMP3.Location = new System.Drawing.Point(506, 85);
                btnDelMP3.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP3.Enabled = false;
                }
                else
                {
                    btnDelMP3.Enabled = true;
                }
                btnDelMP3.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP3.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP3);

                btnDelTxt3 = new Button();
                btnDelTxt3.Size = new System.Drawing.Size(56, 24);
                btnDelTxt3.Location = new System.Drawing.Point(506, 123);
                btnDelTxt3.Text = "删除";
                btnDelTxt3.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt3.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt3);
                btnStopMic3 = new Button();
                btnStopMic3.Size = new System.Drawing.Size(74, 24);
                btnStopMic3.Location = new System.Drawing.Point(425, 15);
                btnStopMic3.Text = "试听♬";
                // Each page reads intISSOUND again when it is built, so pages built at different
                // times can differ. Example: frames 2 and 3 built with the flag at 1 show the
                // preview button, while a frame 4 built after it drops to 0 hides it.
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic3.Visible = false;
                }
                else
                {
                    btnStopMic3.Visible = true;
                }
                btnStopMic3.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic3.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic3);
            }
            else if (intFrameNum == 4)
            {
                // Reached with a count of 3. cbCheck will see this checkbox as the sender for
                // frame 4. The caption is the same on every page, so only the Name chbNew4 or the
                // field chbNew4 marks it.
                chbNew4 = new CheckBox();
                chbNew4.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew4.Visible = false;
                }
                else
                {
                    chbNew4.Visible = true;
                }
                chbNew4.Size = new System.Drawing.Size(228, 16);
                chbNew4.Location = new System.Drawing.Point(173, 14);
                chbNew4.Name = "chbNew" + intFrameNum.ToString();
                chbNew4.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew4.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew4);

                rt4 = new RichTextBox();
                rt4.Size = new System.Drawing.Size(330, 94);
                rt4.Location = new System.Drawing.Point(89, 156);
                rt4.Name = "Rtb" + intFrameNum.ToString();
                rt4.TextChanged += new EventHandler(this.tbTextChanged);
                rt4.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt4);

                // tbImg4 and tbSound4 are both white, read-only path boxes. Only tbSound4 also
                // depends on the sound flag, so the picture row stays usable when sound is off.
                tbImg4 = new TextBox();
                tbImg4.Size = new System.Drawing.Size(330, 21);
                tbImg4.BackColor = Color.White;
                tbImg4.Location = new System.Drawing.Point(89, 49);
                tbImg4.Name = "txbImg" + intFrameNum.ToString();
                tbImg4.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg4.ReadOnly = true;
                myTabPage.Controls.Add(tbImg4);

                nuTime4 = new NumericUpDown();
                nuTime4.Value = 1;
                nuTime4.Minimum = 1;
                nuTime4.Maximum = 30;
                nuTime4.Size = new System.Drawing.Size(45, 21);
                nuTime4.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime4);

                tbSound4 = new TextBox();
                tbSound4.Size = new System.Drawing.Size(330, 21);
                tbSound4.Location = new System.Drawing.Point(89, 87);
                tbSound4.BackColor = Color.White;
                tbSound4.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    // Example: with intISSOUND at 0, frame 4 gets tbSound4 and btnDelMP4 disabled,
                    // btnStopMic4 hidden and the shared sound browse button disabled. The picture
                    // and text rows are not affected.
                    tbSound4.Enabled = false;
                }
                else
                {
                    tbSound4.Enabled = true;
                }
                tbSound4.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound4.ReadOnly = true;
                myTabPage.Controls.Add(tbSound4);

                btnDelImg4 = new Button();
                btnDelImg4.Size = new System.Drawing.Size(56, 24);
                btnDelImg4.Location = new System.Drawing.Point(506, 49);
                btnDelImg4.Text = "删除";
                btnDelImg4.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg4.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg4);
                btnDelMP4 = new Button();
                btnDelMP4.Size = new System.Drawing.Size(56, 24);
                btnDelMP4.Location = new System.Drawing.Point(506, 85);
                btnDelMP4.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP4.Enabled = false;
                }
                else
                {
                    btnDelMP4.Enabled = true;
                }
                btnDelMP4.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP4.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP4);

                // Delete buttons are at y=49, 85 and 123, against path boxes at y=49, 87 and 122,
                // so each button sits within two pixels of its row.
                btnDelTxt4 = new Button();
                btnDelTxt4.Size = new System.Drawing.Size(56, 24);
                btnDelTxt4.Location = new System.Drawing.Point(506, 123);
                btnDelTxt4.Text = "删除";
                btnDelTxt4.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt4.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt4);
                btnStopMic4 = new Button();
                btnStopMic4.Size = new System.Drawing.Size(74, 24);
                btnStopMic4.Location = new System.Drawing.Point(425, 15);
                btnStopMic4.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic4.Visible = false;
                }
                else
                {
                    btnStopMic4.Visible = true;
                }
                btnStopMic4.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic4.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic4);
            }
            else if (intFrameNum == 5)
            {
                // Reached when four pages exist. After this call the count is 5, so the next call
                // builds frame 6.
                chbNew5 = new CheckBox();
                chbNew5.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew5.Visible = false;
                }
                else
                {
                    chbNew5.Visible = true;
                }
                chbNew5.Size = new System.Drawing.Size(228, 16);
                chbNew5.Location = new System.Drawing.Point(173, 14);
                chbNew5.Name = "chbNew" + intFrameNum.ToString();
                chbNew5.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew5.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew5);

                // tbTextChanged and tbTextLeave get rt5 as sender. Its Name Rtb5 ends in the page
                // number, so removing the Rtb prefix leaves "5".
                rt5 = new RichTextBox();
                rt5.Size = new System.Drawing.Size(330, 94);
                rt5.Location = new System.Drawing.Point(89, 156);
                rt5.Name = "Rtb" + intFrameNum.ToString();
                rt5.TextChanged += new EventHandler(this.tbTextChanged);
                rt5.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt5);

                tbImg5 = new TextBox();
                tbImg5.Size = new System.Drawing.Size(330, 21);
                tbImg5.BackColor = Color.White;
                tbImg5.Location = new System.Drawing.Point(89, 49);
                tbImg5.Name = "txbImg" + intFrameNum.ToString();
                tbImg5.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg5.ReadOnly = true;
                myTabPage.Controls.Add(tbImg5);

                nuTime5 = new NumericUpDown();
                nuTime5.Value = 1;
                nuTime5.Minimum = 1;
                nuTime5.Maximum = 30;
                nuTime5.Size = new System.Drawing.Size(45, 21);
                nuTime5.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime5);

                // tbSound5 is named with the page number before the handler is wired. When
                // tbSoundChanged first runs, the sender's Name is already tbSound5.
                tbSound5 = new TextBox();
                tbSound5.Size = new System.Drawing.Size(330, 21);
                tbSound5.Location = new System.Drawing.Point(89, 87);
                tbSound5.BackColor = Color.White;
                tbSound5.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound5.Enabled = false;
                }
                else
                {
                    tbSound5.Enabled = true;
                }
                tbSound5.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound5.ReadOnly = true;
                myTabPage.Controls.Add(tbSound5);

                btnDelImg5 = new Button();
                btnDelImg5.Size = new System.Drawing.Size(56, 24);
                btnDelImg5.Location = new System.Drawing.Point(506, 49);
                btnDelImg5.Text = "删除";
                btnDelImg5.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg5.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg5);
                btnDelMP5 = new Button();
                btnDelMP5.Size = new System.Drawing.Size(56, 24);
                btnDelMP5.Location = new System.Drawing.Point(506, 85);
                btnDelMP5.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP5.Enabled = false;
                }
                else
                {
                    btnDelMP5.Enabled = true;
                }
                btnDelMP5.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP5.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP5);

                btnDelTxt5 = new Button();
                btnDelTxt5.Size = new System.Drawing.Size(56, 24);
                btnDelTxt5.Location = new System.Drawing.Point(506, 123);
                btnDelTxt5.Text = "删除";
                btnDelTxt5.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt5.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt5);
                // btnStopMic5 is the last control the branch creates. It is added to the page
                // after the three delete buttons and before the txt hint that follows the branch.
                btnStopMic5 = new Button();
                btnStopMic5.Size = new System.Drawing.Size(74, 24);
                btnStopMic5.Location = new System.Drawing.Point(425, 15);
                btnStopMic5.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic5.Visible = false;
                }
                else
                {
                    btnStopMic5.Visible = true;
                }
                btnStopMic5.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic5.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic5);
            }
            else if (intFrameNum == 6)
            {
                // Reached with a count of 5. Frame 6 is built like frames 2 to 5 except for the
                // width of its editor.
                chbNew6 = new CheckBox();
                chbNew6.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew6.Visible = false;
                }
                else
                {
                    chbNew6.Visible = true;
                }
                chbNew6.Size = new System.Drawing.Size(228, 16);
                chbNew6.Location = new System.Drawing.Point(173, 14);
                chbNew6.Name = "chbNew" + intFrameNum.ToString();
                chbNew6.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew6.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew6);

                // This is the one box with a width of 326 instead of 330. It is the only layout
                // difference between the frame branches.
                rt6 = new RichTextBox();
                rt6.Size = new System.Drawing.Size(326, 94);
                rt6.Location = new System.Drawing.Point(89, 156);
                rt6.Name = "Rtb" + intFrameNum.ToString();
                rt6.TextChanged += new EventHandler(this.tbTextChanged);
                rt6.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt6);

                // rt6 is four pixels narrower, so it ends at x=415 (89 + 326), while tbImg6 and
                // the other path boxes on this page still end at 419.
                tbImg6 = new TextBox();
                tbImg6.Size = new System.Drawing.Size(330, 21);
                tbImg6.BackColor = Color.White;
                tbImg6.Location = new System.Drawing.Point(89, 49);
                tbImg6.Name = "txbImg" + intFrameNum.ToString();
                tbImg6.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg6.ReadOnly = true;
                myTabPage.Controls.Add(tbImg6);

                nuTime6 = new NumericUpDown();
                nuTime6.Value = 1;
                nuTime6.Minimum = 1;
                nuTime6.Maximum = 30;
                nuTime6.Size = new System.Drawing.Size(45, 21);
                nuTime6.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime6);

                tbSound6 = new TextBox();
                tbSound6.Size = new System.Drawing.Size(330, 21);
                tbSound6.Location = new System.Drawing.Point(89, 87);
                tbSound6.BackColor = Color.White;
                tbSound6.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    // Example: intISSOUND at 1 gives tbSound6.Enabled true, but the box is still
                    // read-only. The user fills it through the sound browse button, not by typing.
                    tbSound6.Enabled = false;
                }
                else
                {
                    tbSound6.Enabled = true;
                }
                tbSound6.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound6.ReadOnly = true;
                myTabPage.Controls.Add(tbSound6);

                btnDelImg6 = new Button();
                btnDelImg6.Size = new System.Drawing.Size(56, 24);
                btnDelImg6.Location = new System.Drawing.Point(506, 49);
                btnDelImg6.Text = "删除";
                btnDelImg6.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg6.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg6);
                btnDelMP6 = new Button();
                btnDelMP6.Size = new System.Drawing.Size(56, 24);
                btnDelMP6.Location = new System.Drawing.Point(506, 85);
                btnDelMP6.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP6.Enabled = false;
                }
                else
                {
                    btnDelMP6.Enabled = true;
                }
                btnDelMP6.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP6.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP6);

                btnDelTxt6 = new Button();
                btnDelTxt6.Size = new System.Drawing.Size(56, 24);
                btnDelTxt6.Location = new System.Drawing.Point(506, 123);
                btnDelTxt6.Text = "删除";
                btnDelTxt6.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt6.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt6);
                btnStopMic6 = new Button();
                btnStopMic6.Size = new System.Drawing.Size(74, 24);
                btnStopMic6.Location = new System.Drawing.Point(425, 15);
                // The preview caption ends with a music-note character. Any code that compares the
                // button's Text has to include that character.
                btnStopMic6.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic6.Visible = false;
                }
                else
                {
                    btnStopMic6.Visible = true;
                }
                btnStopMic6.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic6.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic6);
            }
            else if (intFrameNum == 7)
            {
                // Reached with a count of 6. The checkbox, editor, path boxes, spinner and buttons
                // below go into the fields ending in 7.
                chbNew7 = new CheckBox();
                chbNew7.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew7.Visible = false;
                }
                else
                {
                    chbNew7.Visible = true;
                }
                chbNew7.Size = new System.Drawing.Size(228, 16);
                chbNew7.Location = new System.Drawing.Point(173, 14);
                chbNew7.Name = "chbNew" + intFrameNum.ToString();
                chbNew7.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew7.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew7);

                rt7 = new RichTextBox();
                rt7.Size = new System.Drawing.Size(330, 94);
                rt7.Location = new System.Drawing.Point(89, 156);
                rt7.Name = "Rtb" + intFrameNum.ToString();
                rt7.TextChanged += new EventHandler(this.tbTextChanged);
                rt7.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt7);

                tbImg7 = new TextBox();
                tbImg7.Size = new System.Drawing.Size(330, 21);
                tbImg7.BackColor = Color.White;
                tbImg7.Location = new System.Drawing.Point(89, 49);
                tbImg7.Name = "txbImg" + intFrameNum.ToString();
                tbImg7.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg7.ReadOnly = true;
                myTabPage.Controls.Add(tbImg7);

                // nuTime7 holds frame 7's display time between 1 and 30 seconds. Example: the up
                // arrow stops at 30 and the down arrow stops at 1.
                nuTime7 = new NumericUpDown();
                nuTime7.Value = 1;
                nuTime7.Minimum = 1;
                nuTime7.Maximum = 30;
                nuTime7.Size = new System.Drawing.Size(45, 21);
                nuTime7.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime7);

                tbSound7 = new TextBox();
                tbSound7.Size = new System.Drawing.Size(330, 21);
                tbSound7.Location = new System.Drawing.Point(89, 87);
                tbSound7.BackColor = Color.White;
                tbSound7.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound7.Enabled = false;
                }
                else
                {
                    tbSound7.Enabled = true;
                }
                tbSound7.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound7.ReadOnly = true;
                myTabPage.Controls.Add(tbSound7);

                btnDelImg7 = new Button();
                btnDelImg7.Size = new System.Drawing.Size(56, 24);
                btnDelImg7.Location = new System.Drawing.Point(506, 49);
                btnDelImg7.Text = "删除";
                btnDelImg7.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg7.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg7);
                btnDelMP7 = new Button();
                btnDelMP7.Size = new System.Drawing.Size(56, 24);
                btnDelMP7.Location = new System.Drawing.Point(506, 85);
                btnDelMP7.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    // The button is disabled rather than hidden. When intISSOUND was 0 at build
                    // time, the user sees a sound delete button on frame 7 that cannot be clicked.
                    btnDelMP7.Enabled = false;
                }
                else
                {
                    btnDelMP7.Enabled = true;
                }
                btnDelMP7.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP7.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP7);

                btnDelTxt7 = new Button();
                btnDelTxt7.Size = new System.Drawing.Size(56, 24);
                btnDelTxt7.Location = new System.Drawing.Point(506, 123);
                btnDelTxt7.Text = "删除";
                btnDelTxt7.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt7.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt7);
                // Like every preview button, btnStopMic7 sits at (425, 15). That is the
                // browse-button column, but on the time row.
                btnStopMic7 = new Button();
                btnStopMic7.Size = new System.Drawing.Size(74, 24);
                btnStopMic7.Location = new System.Drawing.Point(425, 15);
                btnStopMic7.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic7.Visible = false;
                }
                else
                {
                    btnStopMic7.Visible = true;
                }
                btnStopMic7.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic7.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic7);
            }
            else if (intFrameNum == 8)
            {
                // Reached with a count of 7. The eight pages then present hold eight tbTxt boxes
                // but only seven numbered editors, since no branch here builds one for frame 1.
                chbNew8 = new CheckBox();
                chbNew8.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew8.Visible = false;
                }
                else
                {
                    chbNew8.Visible = true;
                }
                chbNew8.Size = new System.Drawing.Size(228, 16);
                chbNew8.Location = new System.Drawing.Point(173, 14);
                chbNew8.Name = "chbNew" + intFrameNum.ToString();
                chbNew8.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew8.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew8);

                // The editor is the only control this method wires to two handlers, TextChanged
                // and Leave. Every other wired control has exactly one.
                rt8 = new RichTextBox();
                rt8.Size = new System.Drawing.Size(330, 94);
                rt8.Location = new System.Drawing.Point(89, 156);
                rt8.Name = "Rtb" + intFrameNum.ToString();
                rt8.TextChanged += new EventHandler(this.tbTextChanged);
                rt8.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt8);

                tbImg8 = new TextBox();
                tbImg8.Size = new System.Drawing.Size(330, 21);
                tbImg8.BackColor = Color.White;
                tbImg8.Location = new System.Drawing.Point(89, 49);
                tbImg8.Name = "txbImg" + intFrameNum.ToString();
                tbImg8.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg8.ReadOnly = true;
                myTabPage.Controls.Add(tbImg8);

                nuTime8 = new NumericUpDown();
                nuTime8.Value = 1;
                nuTime8.Minimum = 1;
                nuTime8.Maximum = 30;
                nuTime8.Size = new System.Drawing.Size(45, 21);
                nuTime8.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime8);

                // The sound box's Name, tbSound8, matches its field name. The picture box differs:
                // its field is tbImg8 but its Name is txbImg8.
                tbSound8 = new TextBox();
                tbSound8.Size = new System.Drawing.Size(330, 21);
                tbSound8.Location = new System.Drawing.Point(89, 87);
                tbSound8.BackColor = Color.White;
                tbSound8.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound8.Enabled = false;
                }
                else
                {
                    tbSound8.Enabled = true;
                }
                tbSound8.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound8.ReadOnly = true;
                myTabPage.Controls.Add(tbSound8);

                btnDelImg8 = new Button();
                btnDelImg8.Size = new System.Drawing.Size(56, 24);
                btnDelImg8.Location = new System.Drawing.Point(506, 49);
                btnDelImg8.Text = "删除";
                btnDelImg8.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg8.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg8);
                btnDelMP8 = new Button();
                btnDelMP8.Size = new System.Drawing.Size(56, 24);
                btnDelMP8.Location = new System.Drawing.Point(506, 85);
                btnDelMP8.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP8.Enabled = false;
                }
                else
                {
                    btnDelMP8.Enabled = true;
                }
                btnDelMP8.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP8.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP8);

                btnDelTxt8 = new Button();
                btnDelTxt8.Size = new System.Drawing.Size(56, 24);
                btnDelTxt8.Location = new System.Drawing.Point(506, 123);
                btnDelTxt8.Text = "删除";
                btnDelTxt8.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt8.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt8);
                // btnStopMic8 is shown only when intISSOUND is non-zero. Its caption offers a
                // listen action, and btnStopMic handles that click for every page.
                btnStopMic8 = new Button();
                btnStopMic8.Size = new System.Drawing.Size(74, 24);
                btnStopMic8.Location = new System.Drawing.Point(425, 15);
                btnStopMic8.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic8.Visible = false;
                }
                else
                {
                    btnStopMic8.Visible = true;
                }
                btnStopMic8.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic8.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic8);
            }
            else if (intFrameNum == 9)
            {
                // Reached with a count of 8. Frame 9 is the last page whose number has a single
                // digit.
                chbNew9 = new CheckBox();
                chbNew9.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew9.Visible = false;
                }
                else
                {
                    chbNew9.Visible = true;
                }
                chbNew9.Size = new System.Drawing.Size(228, 16);
                chbNew9.Location = new System.Drawing.Point(173, 14);
                chbNew9.Name = "chbNew" + intFrameNum.ToString();
                chbNew9.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew9.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew9);

                // Up to frame 9, names such as Rtb9 end in one digit. From frame 10 they gain a
                // digit, so code that takes only the last character as the page number works only
                // up to 9.
                rt9 = new RichTextBox();
                rt9.Size = new System.Drawing.Size(330, 94);
                rt9.Location = new System.Drawing.Point(89, 156);
                rt9.Name = "Rtb" + intFrameNum.ToString();
                rt9.TextChanged += new EventHandler(this.tbTextChanged);
                rt9.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt9);

                tbImg9 = new TextBox();
                tbImg9.Size = new System.Drawing.Size(330, 21);
                tbImg9.BackColor = Color.White;
                tbImg9.Location = new System.Drawing.Point(89, 49);
                tbImg9.Name = "txbImg" + intFrameNum.ToString();
                tbImg9.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg9.ReadOnly = true;
                myTabPage.Controls.Add(tbImg9);

                nuTime9 = new NumericUpDown();
                nuTime9.Value = 1;
                nuTime9.Minimum = 1;
                nuTime9.Maximum = 30;
                nuTime9.Size = new System.Drawing.Size(45, 21);
                nuTime9.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime9);

                tbSound9 = new TextBox();
                tbSound9.Size = new System.Drawing.Size(330, 21);
                tbSound9.Location = new System.Drawing.Point(89, 87);
                tbSound9.BackColor = Color.White;
                tbSound9.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound9.Enabled = false;
                }
                else
                {
                    tbSound9.Enabled = true;
                }
                tbSound9.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound9.ReadOnly = true;
                myTabPage.Controls.Add(tbSound9);

                // The picture delete button for frame 9. btnDelImg gets it as sender with the Name
                // btnDelImg9.
                btnDelImg9 = new Button();
                btnDelImg9.Size = new System.Drawing.Size(56, 24);
                btnDelImg9.Location = new System.Drawing.Point(506, 49);
                btnDelImg9.Text = "删除";
                btnDelImg9.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg9.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg9);
                btnDelMP9 = new Button();
                btnDelMP9.Size = new System.Drawing.Size(56, 24);
                btnDelMP9.Location = new System.Drawing.Point(506, 85);
                btnDelMP9.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP9.Enabled = false;
                }
                else
                {
                    btnDelMP9.Enabled = true;
                }
                btnDelMP9.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP9.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP9);

                btnDelTxt9 = new Button();
                btnDelTxt9.Size = new System.Drawing.Size(56, 24);
                btnDelTxt9.Location = new System.Drawing.Point(506, 123);
                btnDelTxt9.Text = "删除";
                btnDelTxt9.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt9.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt9);
                btnStopMic9 = new Button();
                btnStopMic9.Size = new System.Drawing.Size(74, 24);
                btnStopMic9.Location = new System.Drawing.Point(425, 15);
                btnStopMic9.Text = "试听♬";
                // The flag that hides this button also disables tbSound9 and btnDelMP9 above, so
                // all sound controls on frame 9 follow one value read at build time.
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic9.Visible = false;
                }
                else
                {
                    btnStopMic9.Visible = true;
                }
                btnStopMic9.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic9.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic9);
            }
            else if (intFrameNum == 10)
            {
                // Reached with a count of 9. From frame 10 on, every Name gets a two-digit suffix,
                // such as chbNew10 and Rtb10.
                chbNew10 = new CheckBox();
                chbNew10.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew10.Visible = false;
                }
                else
                {
                    chbNew10.Visible = true;
                }
                chbNew10.Size = new System.Drawing.Size(228, 16);
                chbNew10.Location = new System.Drawing.Point(173, 14);
                chbNew10.Name = "chbNew" + intFrameNum.ToString();
                chbNew10.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew10.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew10);

                // Rtb10 begins with Rtb1. A lookup that matched names by prefix for frame 1 would
                // also match this editor; comparing whole names keeps them apart.
                rt10 = new RichTextBox();
                rt10.Size = new System.Drawing.Size(330, 94);
                rt10.Location = new System.Drawing.Point(89, 156);
                rt10.Name = "Rtb" + intFrameNum.ToString();
                rt10.TextChanged += new EventHandler(this.tbTextChanged);
                rt10.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt10);

                tbImg10 = new TextBox();
                tbImg10.Size = new System.Drawing.Size(330, 21);
                tbImg10.BackColor = Color.White;
                tbImg10.Location = new System.Drawing.Point(89, 49);
                tbImg10.Name = "txbImg" + intFrameNum.ToString();
                tbImg10.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg10.ReadOnly = true;
                myTabPage.Controls.Add(tbImg10);

                // nuTime10 has no Name, so the two-digit suffix does not touch it. Only the field
                // nuTime10 reaches it.
                nuTime10 = new NumericUpDown();
                nuTime10.Value = 1;
                nuTime10.Minimum = 1;
                nuTime10.Maximum = 30;
                nuTime10.Size = new System.Drawing.Size(45, 21);
                nuTime10.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime10);

                tbSound10 = new TextBox();
                tbSound10.Size = new System.Drawing.Size(330, 21);
                tbSound10.Location = new System.Drawing.Point(89, 87);
                tbSound10.BackColor = Color.White;
                tbSound10.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound10.Enabled = false;
                }
                else
                {
                    tbSound10.Enabled = true;
                }
                tbSound10.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound10.ReadOnly = true;
                myTabPage.Controls.Add(tbSound10);

                btnDelImg10 = new Button();
                btnDelImg10.Size = new System.Drawing.Size(56, 24);
                btnDelImg10.Location = new System.Drawing.Point(506, 49);
                btnDelImg10.Text = "删除";
                btnDelImg10.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg10.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg10);
                btnDelMP10 = new Button();
                btnDelMP10.Size = new System.Drawing.Size(56, 24);
                btnDelMP10.Location = new System.Drawing.Point(506, 85);
                btnDelMP10.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP10.Enabled = false;
                }
                else
                {
                    btnDelMP10.Enabled = true;
                }
                // btnDelSound10 contains btnDelSound1 as a prefix, the same overlap as the editor
                // names for frames 1 and 10.
                btnDelMP10.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP10.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP10);

                btnDelTxt10 = new Button();
                btnDelTxt10.Size = new System.Drawing.Size(56, 24);
                btnDelTxt10.Location = new System.Drawing.Point(506, 123);
                btnDelTxt10.Text = "删除";
                btnDelTxt10.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt10.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt10);
                btnStopMic10 = new Button();
                btnStopMic10.Size = new System.Drawing.Size(74, 24);
                btnStopMic10.Location = new System.Drawing.Point(425, 15);
                btnStopMic10.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic10.Visible = false;
                }
                else
                {
                    btnStopMic10.Visible = true;
                }
                btnStopMic10.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic10.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic10);
            }
            else if (intFrameNum == 11)
            {
                // Reached with a count of 10, so half of the 20-frame limit is already used when
                // frame 11 is built.
                chbNew11 = new CheckBox();
                chbNew11.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew11.Visible = false;
                }
                else
                {
                    chbNew11.Visible = true;
                }
                chbNew11.Size = new System.Drawing.Size(228, 16);
                chbNew11.Location = new System.Drawing.Point(173, 14);
                chbNew11.Name = "chbNew" + intFrameNum.ToString();
                chbNew11.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew11.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew11);

                // rt11 sits at (89, 156), the same place as every editor. Only the page it is
                // added to keeps it apart from the others.
                rt11 = new RichTextBox();
                rt11.Size = new System.Drawing.Size(330, 94);
                rt11.Location = new System.Drawing.Point(89, 156);
                rt11.Name = "Rtb" + intFrameNum.ToString();
                rt11.TextChanged += new EventHandler(this.tbTextChanged);
                rt11.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt11);

                tbImg11 = new TextBox();
                tbImg11.Size = new System.Drawing.Size(330, 21);
                tbImg11.BackColor = Color.White;
                tbImg11.Location = new System.Drawing.Point(89, 49);
                tbImg11.Name = "txbImg" + intFrameNum.ToString();
                tbImg11.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg11.ReadOnly = true;
                myTabPage.Controls.Add(tbImg11);

                nuTime11 = new NumericUpDown();
                nuTime11.Value = 1;
                nuTime11.Minimum = 1;
                nuTime11.Maximum = 30;
                nuTime11.Size = new System.Drawing.Size(45, 21);
                nuTime11.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime11);

                // tbSound11 starts with no text. Its path comes from the sound browse button, and
                // only when the page was built with the flag non-zero.
                tbSound11 = new TextBox();
                tbSound11.Size = new System.Drawing.Size(330, 21);
                tbSound11.Location = new System.Drawing.Point(89, 87);
                tbSound11.BackColor = Color.White;
                tbSound11.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound11.Enabled = false;
                }
                else
                {
                    tbSound11.Enabled = true;
                }
                tbSound11.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound11.ReadOnly = true;
                myTabPage.Controls.Add(tbSound11);

                btnDelImg11 = new Button();
                btnDelImg11.Size = new System.Drawing.Size(56, 24);
                btnDelImg11.Location = new System.Drawing.Point(506, 49);
                btnDelImg11.Text = "删除";
                btnDelImg11.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg11.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg11);
                btnDelMP11 = new Button();
                btnDelMP11.Size = new System.Drawing.Size(56, 24);
                btnDelMP11.Location = new System.Drawing.Point(506, 85);
                btnDelMP11.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP11.Enabled = false;
                }
                else
                {
                    btnDelMP11.Enabled = true;
                }
                btnDelMP11.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP11.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP11);

                btnDelTxt11 = new Button();
                btnDelTxt11.Size = new System.Drawing.Size(56, 24);
                btnDelTxt11.Location = new System.Drawing.Point(506, 123);
                btnDelTxt11.Text = "删除";
                btnDelTxt11.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt11.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt11);
                // This is frame 11's preview button. With the flag at 0 it is hidden, so the time
                // row shows only the time caption, spinner, seconds label and, if allowed, the
                // checkbox.
                btnStopMic11 = new Button();
                btnStopMic11.Size = new System.Drawing.Size(74, 24);
                btnStopMic11.Location = new System.Drawing.Point(425, 15);
                btnStopMic11.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic11.Visible = false;
                }
                else
                {
                    btnStopMic11.Visible = true;
                }
                btnStopMic11.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic11.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic11);
            }
            else if (intFrameNum == 12)
            {
                // Reached with a count of 11. chbNew12 starts unchecked, the CheckBox default. Its
                // caption names picture above text as the default layout.
                chbNew12 = new CheckBox();
                chbNew12.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew12.Visible = false;
                }
                else
                {
                    chbNew12.Visible = true;
                }
                chbNew12.Size = new System.Drawing.Size(228, 16);
                chbNew12.Location = new System.Drawing.Point(173, 14);
                chbNew12.Name = "chbNew" + intFrameNum.ToString();
                chbNew12.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew12.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew12);

                rt12 = new RichTextBox();
                rt12.Size = new System.Drawing.Size(330, 94);
                rt12.Location = new System.Drawing.Point(89, 156);
                rt12.Name = "Rtb" + intFrameNum.ToString();
                rt12.TextChanged += new EventHandler(this.tbTextChanged);
                rt12.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt12);

                // tbImg12 starts empty, so frame 12 has no picture path until one is written in
                // and tbImgChanged runs.
                tbImg12 = new TextBox();
                tbImg12.Size = new System.Drawing.Size(330, 21);
                tbImg12.BackColor = Color.White;
                tbImg12.Location = new System.Drawing.Point(89, 49);
                tbImg12.Name = "txbImg" + intFrameNum.ToString();
                tbImg12.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg12.ReadOnly = true;
                myTabPage.Controls.Add(tbImg12);

                nuTime12 = new NumericUpDown();
                nuTime12.Value = 1;
                nuTime12.Minimum = 1;
                nuTime12.Maximum = 30;
                nuTime12.Size = new System.Drawing.Size(45, 21);
                nuTime12.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime12);

                tbSound12 = new TextBox();
                tbSound12.Size = new System.Drawing.Size(330, 21);
                tbSound12.Location = new System.Drawing.Point(89, 87);
                tbSound12.BackColor = Color.White;
                tbSound12.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound12.Enabled = false;
                }
                else
                {
                    tbSound12.Enabled = true;
                }
                tbSound12.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound12.ReadOnly = true;
                myTabPage.Controls.Add(tbSound12);

                btnDelImg12 = new Button();
                btnDelImg12.Size = new System.Drawing.Size(56, 24);
                btnDelImg12.Location = new System.Drawing.Point(506, 49);
                btnDelImg12.Text = "删除";
                btnDelImg12.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg12.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg12);
                btnDelMP12 = new Button();
                btnDelMP12.Size = new System.Drawing.Size(56, 24);
                btnDelMP12.Location = new System.Drawing.Point(506, 85);
                btnDelMP12.Text = "删除";
                // The same non-zero test as every sound control. Example: a flag value of 2
                // enables btnDelMP12 just as 1 would.
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP12.Enabled = false;
                }
                else
                {
                    btnDelMP12.Enabled = true;
                }
                btnDelMP12.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP12.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP12);

                btnDelTxt12 = new Button();
                btnDelTxt12.Size = new System.Drawing.Size(56, 24);
                btnDelTxt12.Location = new System.Drawing.Point(506, 123);
                btnDelTxt12.Text = "删除";
                btnDelTxt12.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt12.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt12);
                // btnStopMic12 is 74 wide, one pixel less than the 75-wide browse buttons below it
                // in the same column.
                btnStopMic12 = new Button();
                btnStopMic12.Size = new System.Drawing.Size(74, 24);
                btnStopMic12.Location = new System.Drawing.Point(425, 15);
                btnStopMic12.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic12.Visible = false;
                }
                else
                {
                    btnStopMic12.Visible = true;
                }
                btnStopMic12.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic12.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic12);
            }
            else if (intFrameNum == 13)
            {
                // Reached with a count of 12. The intISIMAGETEXT test below decides only
                // visibility. The box is created and wired either way, so chbNew13 is never null
                // after this branch runs.
                chbNew13 = new CheckBox();
                chbNew13.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew13.Visible = false;
                }
                else
                {
                    chbNew13.Visible = true;
                }
                chbNew13.Size = new System.Drawing.Size(228, 16);
                chbNew13.Location = new System.Drawing.Point(173, 14);
                chbNew13.Name = "chbNew" + intFrameNum.ToString();
                chbNew13.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew13.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew13);

                rt13 = new RichTextBox();
                rt13.Size = new System.Drawing.Size(330, 94);
                rt13.Location = new System.Drawing.Point(89, 156);
                rt13.Name = "Rtb" + intFrameNum.ToString();
                rt13.TextChanged += new EventHandler(this.tbTextChanged);
                rt13.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt13);

                tbImg13 = new TextBox();
                tbImg13.Size = new System.Drawing.Size(330, 21);
                tbImg13.BackColor = Color.White;
                tbImg13.Location = new System.Drawing.Point(89, 49);
                tbImg13.Name = "txbImg" + intFrameNum.ToString();
                tbImg13.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg13.ReadOnly = true;
                myTabPage.Controls.Add(tbImg13);

                // nuTime13 is set up with the same 1 to 30 range and start value of 1 as every
                // page, so frames built later start from 1 second, not from an earlier frame's
                // value.
                nuTime13 = new NumericUpDown();
                nuTime13.Value = 1;
                nuTime13.Minimum = 1;
                nuTime13.Maximum = 30;
                nuTime13.Size = new System.Drawing.Size(45, 21);
                nuTime13.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime13);

                tbSound13 = new TextBox();
                tbSound13.Size = new System.Drawing.Size(330, 21);
                tbSound13.Location = new System.Drawing.Point(89, 87);
                tbSound13.BackColor = Color.White;
                tbSound13.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound13.Enabled = false;
                }
                else
                {
                    tbSound13.Enabled = true;
                }
                tbSound13.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound13.ReadOnly = true;
                myTabPage.Controls.Add(tbSound13);

                btnDelImg13 = new Button();
                btnDelImg13.Size = new System.Drawing.Size(56, 24);
                btnDelImg13.Location = new System.Drawing.Point(506, 49);
                btnDelImg13.Text = "删除";
                btnDelImg13.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg13.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg13);
                btnDelMP13 = new Button();
                btnDelMP13.Size = new System.Drawing.Size(56, 24);
                btnDelMP13.Location = new System.Drawing.Point(506, 85);
                btnDelMP13.Text = "删除";
                // When this leaves btnDelMP13 disabled, its Click subscription stays in place but
                // cannot be triggered by the user.
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP13.Enabled = false;
                }
                else
                {
                    btnDelMP13.Enabled = true;
                }
                btnDelMP13.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP13.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP13);

                btnDelTxt13 = new Button();
                btnDelTxt13.Size = new System.Drawing.Size(56, 24);
                btnDelTxt13.Location = new System.Drawing.Point(506, 123);
                btnDelTxt13.Text = "删除";
                btnDelTxt13.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt13.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt13);
                // Frame 13's preview button. Its Name btnStopMic13 and its field btnStopMic13
                // match, unlike the sound delete button's field and Name.
                btnStopMic13 = new Button();
                btnStopMic13.Size = new System.Drawing.Size(74, 24);
                btnStopMic13.Location = new System.Drawing.Point(425, 15);
                btnStopMic13.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic13.Visible = false;
                }
                else
                {
                    btnStopMic13.Visible = true;
                }
                btnStopMic13.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic13.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic13);
            }
            else if (intFrameNum == 14)
            {
                // Reached with a count of 13. Every branch creates nine controls: the checkbox,
                // the editor, the picture box, the spinner, the sound box, three delete buttons
                // and the preview button.
                chbNew14 = new CheckBox();
                chbNew14.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew14.Visible = false;
                }
                else
                {
                    chbNew14.Visible = true;
                }
                chbNew14.Size = new System.Drawing.Size(228, 16);
                chbNew14.Location = new System.Drawing.Point(173, 14);
                chbNew14.Name = "chbNew" + intFrameNum.ToString();
                chbNew14.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew14.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew14);

                rt14 = new RichTextBox();
                rt14.Size = new System.Drawing.Size(330, 94);
                rt14.Location = new System.Drawing.Point(89, 156);
                rt14.Name = "Rtb" + intFrameNum.ToString();
                rt14.TextChanged += new EventHandler(this.tbTextChanged);
                rt14.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt14);

                tbImg14 = new TextBox();
                tbImg14.Size = new System.Drawing.Size(330, 21);
                tbImg14.BackColor = Color.White;
                tbImg14.Location = new System.Drawing.Point(89, 49);
                tbImg14.Name = "txbImg" + intFrameNum.ToString();
                tbImg14.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg14.ReadOnly = true;
                myTabPage.Controls.Add(tbImg14);

                // The spinner for frame 14 is added to the page but has no Name and no handler, so
                // changing its value raises nothing in this form's shared handlers.
                nuTime14 = new NumericUpDown();
                nuTime14.Value = 1;
                nuTime14.Minimum = 1;
                nuTime14.Maximum = 30;
                nuTime14.Size = new System.Drawing.Size(45, 21);
                nuTime14.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime14);

                tbSound14 = new TextBox();
                tbSound14.Size = new System.Drawing.Size(330, 21);
                tbSound14.Location = new System.Drawing.Point(89, 87);
                tbSound14.BackColor = Color.White;
                tbSound14.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound14.Enabled = false;
                }
                else
                {
                    tbSound14.Enabled = true;
                }
                tbSound14.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound14.ReadOnly = true;
                myTabPage.Controls.Add(tbSound14);

                // btnDelImg14 is at (506, 49), level with tbImg14 and the picture browse button at
                // y=48.
                btnDelImg14 = new Button();
                btnDelImg14.Size = new System.Drawing.Size(56, 24);
                btnDelImg14.Location = new System.Drawing.Point(506, 49);
                btnDelImg14.Text = "删除";
                btnDelImg14.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg14.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg14);
                btnDelMP14 = new Button();
                btnDelMP14.Size = new System.Drawing.Size(56, 24);
                btnDelMP14.Location = new System.Drawing.Point(506, 85);
                btnDelMP14.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP14.Enabled = false;
                }
                else
                {
                    btnDelMP14.Enabled = true;
                }
                btnDelMP14.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP14.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP14);

                btnDelTxt14 = new Button();
                btnDelTxt14.Size = new System.Drawing.Size(56, 24);
                btnDelTxt14.Location = new System.Drawing.Point(506, 123);
                btnDelTxt14.Text = "删除";
                btnDelTxt14.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt14.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt14);
                // btnStopMic14 is created after btnDelTxt14 and is the last of the nine branch
                // controls added to frame 14.
                btnStopMic14 = new Button();
                btnStopMic14.Size = new System.Drawing.Size(74, 24);
                btnStopMic14.Location = new System.Drawing.Point(425, 15);
                btnStopMic14.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic14.Visible = false;
                }
                else
                {
                    btnStopMic14.Visible = true;
                }
                btnStopMic14.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic14.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic14);
            }
            else if (intFrameNum == 15)
            {
                // Reached with a count of 14. A numbered page ends up with 22 controls: 12 added
                // before the branch, the 9 here and the txt hint after it. A page no branch
                // handles has 13.
                chbNew15 = new CheckBox();
                chbNew15.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew15.Visible = false;
                }
                else
                {
                    chbNew15.Visible = true;
                }
                chbNew15.Size = new System.Drawing.Size(228, 16);
                chbNew15.Location = new System.Drawing.Point(173, 14);
                chbNew15.Name = "chbNew" + intFrameNum.ToString();
                chbNew15.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew15.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew15);

                // rt15 is 330 wide, like every editor except frame 6's, so it lines up with the
                // path boxes above it at x=419.
                rt15 = new RichTextBox();
                rt15.Size = new System.Drawing.Size(330, 94);
                rt15.Location = new System.Drawing.Point(89, 156);
                rt15.Name = "Rtb" + intFrameNum.ToString();
                rt15.TextChanged += new EventHandler(this.tbTextChanged);
                rt15.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt15);

                tbImg15 = new TextBox();
                tbImg15.Size = new System.Drawing.Size(330, 21);
                tbImg15.BackColor = Color.White;
                tbImg15.Location = new System.Drawing.Point(89, 49);
                tbImg15.Name = "txbImg" + intFrameNum.ToString();
                tbImg15.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg15.ReadOnly = true;
                myTabPage.Controls.Add(tbImg15);

                nuTime15 = new NumericUpDown();
                nuTime15.Value = 1;
                nuTime15.Minimum = 1;
                nuTime15.Maximum = 30;
                nuTime15.Size = new System.Drawing.Size(45, 21);
                nuTime15.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime15);

                // The sound box for frame 15 gets its white background whether or not it is
                // enabled. The disabled look, set just below, depends only on the flag.
                tbSound15 = new TextBox();
                tbSound15.Size = new System.Drawing.Size(330, 21);
                tbSound15.Location = new System.Drawing.Point(89, 87);
                tbSound15.BackColor = Color.White;
                tbSound15.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound15.Enabled = false;
                }
                else
                {
                    tbSound15.Enabled = true;
                }
                tbSound15.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound15.ReadOnly = true;
                myTabPage.Controls.Add(tbSound15);

                btnDelImg15 = new Button();
                btnDelImg15.Size = new System.Drawing.Size(56, 24);
                btnDelImg15.Location = new System.Drawing.Point(506, 49);
                btnDelImg15.Text = "删除";
                btnDelImg15.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg15.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg15);
                btnDelMP15 = new Button();
                btnDelMP15.Size = new System.Drawing.Size(56, 24);
                btnDelMP15.Location = new System.Drawing.Point(506, 85);
                btnDelMP15.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP15.Enabled = false;
                }
                else
                {
                    btnDelMP15.Enabled = true;
                }
                btnDelMP15.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP15.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP15);

                btnDelTxt15 = new Button();
                btnDelTxt15.Size = new System.Drawing.Size(56, 24);
                btnDelTxt15.Location = new System.Drawing.Point(506, 123);
                btnDelTxt15.Text = "删除";
                btnDelTxt15.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt15.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt15);
                // With the flag non-zero, btnStopMic15 is visible and btnStopMic gets it as sender
                // with the Name btnStopMic15.
                btnStopMic15 = new Button();
                btnStopMic15.Size = new System.Drawing.Size(74, 24);
                btnStopMic15.Location = new System.Drawing.Point(425, 15);
                btnStopMic15.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic15.Visible = false;
                }
                else
                {
                    btnStopMic15.Visible = true;
                }
                btnStopMic15.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic15.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic15);
            }
            else if (intFrameNum == 16)
            {
                // Reached with a count of 15. After frame 16 is added, four more pages, frames 17
                // to 20, can still follow.
                chbNew16 = new CheckBox();
                chbNew16.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew16.Visible = false;
                }
                else
                {
                    chbNew16.Visible = true;
                }
                chbNew16.Size = new System.Drawing.Size(228, 16);
                chbNew16.Location = new System.Drawing.Point(173, 14);
                chbNew16.Name = "chbNew" + intFrameNum.ToString();
                chbNew16.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew16.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew16);

                rt16 = new RichTextBox();
                rt16.Size = new System.Drawing.Size(330, 94);
                rt16.Location = new System.Drawing.Point(89, 156);
                rt16.Name = "Rtb" + intFrameNum.ToString();
                rt16.TextChanged += new EventHandler(this.tbTextChanged);
                rt16.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt16);

                tbImg16 = new TextBox();
                tbImg16.Size = new System.Drawing.Size(330, 21);
                tbImg16.BackColor = Color.White;
                tbImg16.Location = new System.Drawing.Point(89, 49);
                tbImg16.Name = "txbImg" + intFrameNum.ToString();
                tbImg16.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg16.ReadOnly = true;
                myTabPage.Controls.Add(tbImg16);

                // nuTime16.Value is a decimal, as on every NumericUpDown. With DecimalPlaces left
                // at 0, the spinner shows whole seconds between 1 and 30.
                nuTime16 = new NumericUpDown();
                nuTime16.Value = 1;
                nuTime16.Minimum = 1;
                nuTime16.Maximum = 30;
                nuTime16.Size = new System.Drawing.Size(45, 21);
                nuTime16.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime16);

                tbSound16 = new TextBox();
                tbSound16.Size = new System.Drawing.Size(330, 21);
                tbSound16.Location = new System.Drawing.Point(89, 87);
                tbSound16.BackColor = Color.White;
                tbSound16.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound16.Enabled = false;
                }
                else
                {
                    tbSound16.Enabled = true;
                }
                tbSound16.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound16.ReadOnly = true;
                myTabPage.Controls.Add(tbSound16);

                btnDelImg16 = new Button();
                btnDelImg16.Size = new System.Drawing.Size(56, 24);
                btnDelImg16.Location = new System.Drawing.Point(506, 49);
                btnDelImg16.Text = "删除";
                btnDelImg16.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg16.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg16);
                // btnDelMP16 is created and wired whatever the flag. Only Enabled changes, so
                // every numbered page has a Click subscription on its sound delete button.
                btnDelMP16 = new Button();
                btnDelMP16.Size = new System.Drawing.Size(56, 24);
                btnDelMP16.Location = new System.Drawing.Point(506, 85);
                btnDelMP16.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP16.Enabled = false;
                }
                else
                {
                    btnDelMP16.Enabled = true;
                }
                btnDelMP16.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP16.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP16);

                btnDelTxt16 = new Button();
                btnDelTxt16.Size = new System.Drawing.Size(56, 24);
                btnDelTxt16.Location = new System.Drawing.Point(506, 123);
                btnDelTxt16.Text = "删除";
                btnDelTxt16.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt16.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt16);
                // The preview button for frame 16 follows the same visibility test as on every
                // page, so its visibility matches the sound flag at build time.
                btnStopMic16 = new Button();
                btnStopMic16.Size = new System.Drawing.Size(74, 24);
                btnStopMic16.Location = new System.Drawing.Point(425, 15);
                btnStopMic16.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic16.Visible = false;
                }
                else
                {
                    btnStopMic16.Visible = true;
                }
                btnStopMic16.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic16.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic16);
            }
            else if (intFrameNum == 17)
            {
                // Reached with a count of 16. The checkbox's Visible is set before it is added,
                // and a hidden checkbox still stays in the page's Controls collection.
                chbNew17 = new CheckBox();
                chbNew17.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew17.Visible = false;
                }
                else
                {
                    chbNew17.Visible = true;
                }
                chbNew17.Size = new System.Drawing.Size(228, 16);
                chbNew17.Location = new System.Drawing.Point(173, 14);
                chbNew17.Name = "chbNew" + intFrameNum.ToString();
                chbNew17.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew17.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew17);

                // rt17 is created with no text and the RichTextBox defaults. Its content comes
                // only from the user or from code that writes into it later.
                rt17 = new RichTextBox();
                rt17.Size = new System.Drawing.Size(330, 94);
                rt17.Location = new System.Drawing.Point(89, 156);
                rt17.Name = "Rtb" + intFrameNum.ToString();
                rt17.TextChanged += new EventHandler(this.tbTextChanged);
                rt17.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt17);

                tbImg17 = new TextBox();
                tbImg17.Size = new System.Drawing.Size(330, 21);
                tbImg17.BackColor = Color.White;
                tbImg17.Location = new System.Drawing.Point(89, 49);
                tbImg17.Name = "txbImg" + intFrameNum.ToString();
                tbImg17.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg17.ReadOnly = true;
                myTabPage.Controls.Add(tbImg17);

                nuTime17 = new NumericUpDown();
                nuTime17.Value = 1;
                nuTime17.Minimum = 1;
                nuTime17.Maximum = 30;
                nuTime17.Size = new System.Drawing.Size(45, 21);
                nuTime17.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime17);

                tbSound17 = new TextBox();
                tbSound17.Size = new System.Drawing.Size(330, 21);
                tbSound17.Location = new System.Drawing.Point(89, 87);
                tbSound17.BackColor = Color.White;
                tbSound17.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    // With intISSOUND at 0, tbSound17 is disabled. It is still wired to
                    // tbSoundChanged and still named tbSound17.
                    tbSound17.Enabled = false;
                }
                else
                {
                    tbSound17.Enabled = true;
                }
                tbSound17.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound17.ReadOnly = true;
                myTabPage.Controls.Add(tbSound17);

                btnDelImg17 = new Button();
                btnDelImg17.Size = new System.Drawing.Size(56, 24);
                btnDelImg17.Location = new System.Drawing.Point(506, 49);
                btnDelImg17.Text = "删除";
                btnDelImg17.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg17.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg17);
                btnDelMP17 = new Button();
                btnDelMP17.Size = new System.Drawing.Size(56, 24);
                btnDelMP17.Location = new System.Drawing.Point(506, 85);
                btnDelMP17.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP17.Enabled = false;
                }
                else
                {
                    btnDelMP17.Enabled = true;
                }
                btnDelMP17.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP17.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP17);

                btnDelTxt17 = new Button();
                btnDelTxt17.Size = new System.Drawing.Size(56, 24);
                btnDelTxt17.Location = new System.Drawing.Point(506, 123);
                btnDelTxt17.Text = "删除";
                btnDelTxt17.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt17.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt17);
                // btnStopMic17 is the preview button for frame 17. Its Visible setting, not
                // Enabled, follows the flag, unlike the sound delete button above.
                btnStopMic17 = new Button();
                btnStopMic17.Size = new System.Drawing.Size(74, 24);
                btnStopMic17.Location = new System.Drawing.Point(425, 15);
                btnStopMic17.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic17.Visible = false;
                }
                else
                {
                    btnStopMic17.Visible = true;
                }
                btnStopMic17.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic17.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic17);
            }
            else if (intFrameNum == 18)
            {
                // Reached with a count of 17. Once frame 18 is added there are 18 pages, two short
                // of the limit.
                chbNew18 = new CheckBox();
                chbNew18.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew18.Visible = false;
                }
                else
                {
                    chbNew18.Visible = true;
                }
                chbNew18.Size = new System.Drawing.Size(228, 16);
                chbNew18.Location = new System.Drawing.Point(173, 14);
                chbNew18.Name = "chbNew" + intFrameNum.ToString();
                chbNew18.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew18.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew18);

                rt18 = new RichTextBox();
                rt18.Size = new System.Drawing.Size(330, 94);
                rt18.Location = new System.Drawing.Point(89, 156);
                rt18.Name = "Rtb" + intFrameNum.ToString();
                rt18.TextChanged += new EventHandler(this.tbTextChanged);
                rt18.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt18);

                // The picture box's Name txbImg18 and its field tbImg18 are both set before the
                // box is added, so the page never holds an unnamed picture box.
                tbImg18 = new TextBox();
                tbImg18.Size = new System.Drawing.Size(330, 21);
                tbImg18.BackColor = Color.White;
                tbImg18.Location = new System.Drawing.Point(89, 49);
                tbImg18.Name = "txbImg" + intFrameNum.ToString();
                tbImg18.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg18.ReadOnly = true;
                myTabPage.Controls.Add(tbImg18);

                nuTime18 = new NumericUpDown();
                nuTime18.Value = 1;
                nuTime18.Minimum = 1;
                nuTime18.Maximum = 30;
                nuTime18.Size = new System.Drawing.Size(45, 21);
                nuTime18.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime18);

                tbSound18 = new TextBox();
                tbSound18.Size = new System.Drawing.Size(330, 21);
                tbSound18.Location = new System.Drawing.Point(89, 87);
                tbSound18.BackColor = Color.White;
                tbSound18.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound18.Enabled = false;
                }
                else
                {
                    tbSound18.Enabled = true;
                }
                tbSound18.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound18.ReadOnly = true;
                myTabPage.Controls.Add(tbSound18);

                btnDelImg18 = new Button();
                btnDelImg18.Size = new System.Drawing.Size(56, 24);
                btnDelImg18.Location = new System.Drawing.Point(506, 49);
                btnDelImg18.Text = "删除";
                btnDelImg18.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg18.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg18);
                // This is frame 18's sound delete button. Its Name ends in 18 like tbSound18, so a
                // handler can match the two by suffix.
                btnDelMP18 = new Button();
                btnDelMP18.Size = new System.Drawing.Size(56, 24);
                btnDelMP18.Location = new System.Drawing.Point(506, 85);
                btnDelMP18.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP18.Enabled = false;
                }
                else
                {
                    btnDelMP18.Enabled = true;
                }
                btnDelMP18.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP18.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP18);

                btnDelTxt18 = new Button();
                btnDelTxt18.Size = new System.Drawing.Size(56, 24);
                btnDelTxt18.Location = new System.Drawing.Point(506, 123);
                btnDelTxt18.Text = "删除";
                btnDelTxt18.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt18.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt18);
                // btnStopMic18 sits on the time row at (425, 15), above btn3 at (425, 48) on the
                // same page.
                btnStopMic18 = new Button();
                btnStopMic18.Size = new System.Drawing.Size(74, 24);
                btnStopMic18.Location = new System.Drawing.Point(425, 15);
                btnStopMic18.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic18.Visible = false;
                }
                else
                {
                    btnStopMic18.Visible = true;
                }
                btnStopMic18.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic18.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic18);
            }
            else if (intFrameNum == 19)
            {
                // Reached with a count of 18. After frame 19 only one more page, frame 20, can be
                // added.
                chbNew19 = new CheckBox();
                chbNew19.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew19.Visible = false;
                }
                else
                {
                    chbNew19.Visible = true;
                }
                chbNew19.Size = new System.Drawing.Size(228, 16);
                chbNew19.Location = new System.Drawing.Point(173, 14);
                chbNew19.Name = "chbNew" + intFrameNum.ToString();
                chbNew19.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew19.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew19);

                rt19 = new RichTextBox();
                rt19.Size = new System.Drawing.Size(330, 94);
                rt19.Location = new System.Drawing.Point(89, 156);
                rt19.Name = "Rtb" + intFrameNum.ToString();
                rt19.TextChanged += new EventHandler(this.tbTextChanged);
                rt19.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt19);

                tbImg19 = new TextBox();
                tbImg19.Size = new System.Drawing.Size(330, 21);
                tbImg19.BackColor = Color.White;
                tbImg19.Location = new System.Drawing.Point(89, 49);
                tbImg19.Name = "txbImg" + intFrameNum.ToString();
                tbImg19.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg19.ReadOnly = true;
                myTabPage.Controls.Add(tbImg19);

                // nuTime19 starts at 1, inside the 1 to 30 range, like every frame's display time.
                nuTime19 = new NumericUpDown();
                nuTime19.Value = 1;
                nuTime19.Minimum = 1;
                nuTime19.Maximum = 30;
                nuTime19.Size = new System.Drawing.Size(45, 21);
                nuTime19.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime19);

                tbSound19 = new TextBox();
                tbSound19.Size = new System.Drawing.Size(330, 21);
                tbSound19.Location = new System.Drawing.Point(89, 87);
                tbSound19.BackColor = Color.White;
                tbSound19.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    tbSound19.Enabled = false;
                }
                else
                {
                    tbSound19.Enabled = true;
                }
                tbSound19.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound19.ReadOnly = true;
                myTabPage.Controls.Add(tbSound19);

                btnDelImg19 = new Button();
                btnDelImg19.Size = new System.Drawing.Size(56, 24);
                btnDelImg19.Location = new System.Drawing.Point(506, 49);
                btnDelImg19.Text = "删除";
                btnDelImg19.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg19.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg19);
                // btnDelMP19 is disabled, not hidden, when intISSOUND is 0, so frame 19 still
                // shows a sound delete button in the delete column at x=506.
                btnDelMP19 = new Button();
                btnDelMP19.Size = new System.Drawing.Size(56, 24);
                btnDelMP19.Location = new System.Drawing.Point(506, 85);
                btnDelMP19.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP19.Enabled = false;
                }
                else
                {
                    btnDelMP19.Enabled = true;
                }
                btnDelMP19.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP19.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP19);

                btnDelTxt19 = new Button();
                btnDelTxt19.Size = new System.Drawing.Size(56, 24);
                btnDelTxt19.Location = new System.Drawing.Point(506, 123);
                btnDelTxt19.Text = "删除";
                btnDelTxt19.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt19.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt19);
                // btnStopMic19 is created and wired on every build of frame 19. Only Visible
                // depends on the flag.
                btnStopMic19 = new Button();
                btnStopMic19.Size = new System.Drawing.Size(74, 24);
                btnStopMic19.Location = new System.Drawing.Point(425, 15);
                btnStopMic19.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic19.Visible = false;
                }
                else
                {
                    btnStopMic19.Visible = true;
                }
                btnStopMic19.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic19.Click += new EventHandler(this.btnStopMic);
                myTabPage.Controls.Add(btnStopMic19);
            }
            else if (intFrameNum == 20)
            {
                // Reached with a count of 19, the last value that passes the limit test. After
                // this page is added the count is 20, so the next call only shows the tip.
                chbNew20 = new CheckBox();
                chbNew20.AutoSize = true;
                if (JLogin.intISIMAGETEXT == 0)
                {
                    chbNew20.Visible = false;
                }
                else
                {
                    chbNew20.Visible = true;
                }
                chbNew20.Size = new System.Drawing.Size(228, 16);
                chbNew20.Location = new System.Drawing.Point(173, 14);
                chbNew20.Name = "chbNew" + intFrameNum.ToString();
                chbNew20.Text = "图文位置(默认为图片在上，文字在下)";
                chbNew20.CheckStateChanged += new EventHandler(this.cbCheck);
                myTabPage.Controls.Add(chbNew20);

                // rt20 is the last editor that can exist, named Rtb20. Together with rt2 to rt19,
                // the numbered editors cover frames 2 to 20.
                rt20 = new RichTextBox();
                rt20.Size = new System.Drawing.Size(330, 94);
                rt20.Location = new System.Drawing.Point(89, 156);
                rt20.Name = "Rtb" + intFrameNum.ToString();
                rt20.TextChanged += new EventHandler(this.tbTextChanged);
                rt20.Leave += new EventHandler(this.tbTextLeave);
                myTabPage.Controls.Add(rt20);

                tbImg20 = new TextBox();
                tbImg20.Size = new System.Drawing.Size(330, 21);
                tbImg20.BackColor = Color.White;
                tbImg20.Location = new System.Drawing.Point(89, 49);
                tbImg20.Name = "txbImg" + intFrameNum.ToString();
                tbImg20.TextChanged += new EventHandler(this.tbImgChanged);
                tbImg20.ReadOnly = true;
                myTabPage.Controls.Add(tbImg20);

                nuTime20 = new NumericUpDown();
                nuTime20.Value = 1;
                nuTime20.Minimum = 1;
                nuTime20.Maximum = 30;
                nuTime20.Size = new System.Drawing.Size(45, 21);
                nuTime20.Location = new System.Drawing.Point(89, 11);
                myTabPage.Controls.Add(nuTime20);

                tbSound20 = new TextBox();
                tbSound20.Size = new System.Drawing.Size(330, 21);
                tbSound20.Location = new System.Drawing.Point(89, 87);
                tbSound20.BackColor = Color.White;
                tbSound20.Name = "tbSound" + intFrameNum.ToString();
                if (JLogin.intISSOUND == 0)
                {
                    // The flag check for frame 20's sound box matches the check used by every
                    // other page, so all pages built under one flag value show the same sound
                    // controls.
                    tbSound20.Enabled = false;
                }
                else
                {
                    tbSound20.Enabled = true;
                }
                tbSound20.TextChanged += new EventHandler(this.tbSoundChanged);
                tbSound20.ReadOnly = true;
                myTabPage.Controls.Add(tbSound20);

                btnDelImg20 = new Button();
                btnDelImg20.Size = new System.Drawing.Size(56, 24);
                btnDelImg20.Location = new System.Drawing.Point(506, 49);
                btnDelImg20.Text = "删除";
                btnDelImg20.Name = "btnDelImg" + intFrameNum.ToString();
                btnDelImg20.Click += new EventHandler(this.btnDelImg);
                myTabPage.Controls.Add(btnDelImg20);
                btnDelMP20 = new Button();
                btnDelMP20.Size = new System.Drawing.Size(56, 24);
                btnDelMP20.Location = new System.Drawing.Point(506, 85);
                btnDelMP20.Text = "删除";
                if (JLogin.intISSOUND == 0)
                {
                    btnDelMP20.Enabled = false;
                }
                else
                {
                    btnDelMP20.Enabled = true;
                }
                btnDelMP20.Name = "btnDelSound" + intFrameNum.ToString();
                btnDelMP20.Click += new EventHandler(this.btnDelSound);
                myTabPage.Controls.Add(btnDelMP20);

                btnDelTxt20 = new Button();
                btnDelTxt20.Size = new System.Drawing.Size(56, 24);
                btnDelTxt20.Location = new System.Drawing.Point(506, 123);
                btnDelTxt20.Text = "删除";
                btnDelTxt20.Name = "btnDelTxt" + intFrameNum.ToString();
                btnDelTxt20.Click += new EventHandler(this.btnDelTxt);
                myTabPage.Controls.Add(btnDelTxt20);
                // btnStopMic20 is the last control any branch creates. Once it is added, all nine
                // of frame 20's fields are set.
                btnStopMic20 = new Button();
                btnStopMic20.Size = new System.Drawing.Size(74, 24);
                btnStopMic20.Location = new System.Drawing.Point(425, 15);
                btnStopMic20.Text = "试听♬";
                if (JLogin.intISSOUND == 0)
                {
                    btnStopMic20.Visible = false;
                }
                else
                {
                    btnStopMic20.Visible = true;
                }
                btnStopMic20.Name = "btnStopMic" + intFrameNum.ToString();
                btnStopMic20.Click += new EventHandler(this.btnStopMic);
                // With frame 20 built after pages added in order, the numbered fields for frames 2
                // through 20 each hold a control from their own page.
                myTabPage.Controls.Add(btnStopMic20);
            }

            // The "【txt】" hint is added after the branch, so every page gets it whether or not a
            // numbered branch ran.
            Label myLab9 = new Label();
            myLab9.AutoSize = true;
            myLab9.Text = "【txt】";
            myLab9.Size = new System.Drawing.Size(47, 12);
            // The txt hint is at (568, 125), on the text-file row. The other format hints are at
            // y=55 and y=91 in the same column.
            myLab9.Location = new System.Drawing.Point(568, 125);
            myTabPage.Controls.Add(myLab9);

            // The page is added only after all its controls, and then selected, so the user lands
            // on the new frame. Adding it raises the tab count that the next call uses for
            // numbering.
            this.tabControl1.TabPages.Add(myTabPage);
            // Only the new page is selected. Earlier pages keep their controls, values and enabled
            // or visible states, which were fixed when each was built.
            this.tabControl1.SelectedTab = myTabPage;
        }


    }
}
