/*
 * Tests the MMS composer by driving a shown MultiMs through its private handlers, then reading the
 * SMIL file at MultiMs.smilPath and the resource files it names. threeFrames builds a three-frame
 * message (picture, timed text, sound) that several tests share. picture writes JPEG files into a
 * per-test temp folder, dir. That folder also holds sounds and hand-written SMIL. Dispose closes
 * the form before the base database cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EVVIZO.WinForm;
using Xunit;

namespace EVVIZO.Tests
{
    // The MMS composer's frames, package and picture window, on a MultiMs made here.
    [Collection("db")]
    public class ComposerTests : DbTest, IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "evvizo-mm-" + Guid.NewGuid().ToString("N"));
        private readonly MultiMs form = new MultiMs();

        public ComposerTests()
        {
            Directory.CreateDirectory(dir);
            form.Show();
        }

        /// <summary>
        /// new hides the DbTest method; because the class re-implements IDisposable, this method is
        /// the one called, and it closes the form before base cleanup.
        /// </summary>
        public new void Dispose()
        {
            form.Close();
            base.Dispose();
        }

        /// <summary>
        /// The seeded Random(1) makes the noisy picture the same on every run. Random pixels
        /// compress poorly, which makes a large noisy image big, while a single colour keeps the
        /// file small.
        /// </summary>
        private string picture(int size, bool noise)
        {
            string path = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".jpg");
            Random rnd = new Random(1);
            using (Bitmap b = new Bitmap(size, size))
            {
                for (int x = 0; x < size; x++)
                {
                    for (int y = 0; y < size; y++)
                    {
                        b.SetPixel(x, y, noise ? Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256)) : Color.SteelBlue);
                    }
                }
                b.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }

        /// <summary>
        /// frame is 1-based, while TabPages is 0-based; control names carry the frame number, as in
        /// Rtb2 or tbSound3.
        /// </summary>
        private Control frameControl(int frame, string name)
        {
            return form.tabControl1.TabPages[frame - 1].Controls.Cast<Control>().First(c => c.Name == name);
        }

        private string[] pars()
        {
            // The lazy match returns each par element in document order; since . does not match a
            // newline, only par elements written on one line are found.
            return Regex.Matches(File.ReadAllText(MultiMs.smilPath), "<par.*?</par>").Cast<Match>().Select(m => m.Value).ToArray();
        }

        // Frame 1 a picture, frame 2 a text of 3 seconds, frame 3 a sound.
        private void threeFrames()
        {
            form.txbImg.Text = picture(40, false);
            Ui.Call(form, "btnAddFrame_Click");
            frameControl(2, "Rtb2").Text = "生日快乐";
            // A duration of 3 appears in the SMIL as dur="3000ms".
            form.tabControl1.TabPages[1].Controls.OfType<NumericUpDown>().Single().Value = 3;
            Ui.Call(form, "btnAddFrame_Click");
            string wav = Path.Combine(dir, "s.wav");
            // The sound file is 2000 zero bytes, because only its path and size are used.
            File.WriteAllBytes(wav, new byte[2000]);
            frameControl(3, "tbSound3").Text = wav;
            // UpdateMMS rewrites the SMIL and the numbered resource files from the current frames.
            form.UpdateMMS();
        }

        [Fact]
        public void ThreeFramesMakeASmilPackage()
        {
            threeFrames();
            string[] par = pars();
            Assert.Equal(3, par.Length);
            // Resources are named by frame number and media type: 1.jpg, 2.txt, 3.wav.
            Assert.Contains("<img src=\"1.jpg\"", par[0]);
            Assert.Contains("dur=\"3000ms\"", par[1]);
            Assert.Contains("<text src=\"2.txt\"", par[1]);
            Assert.Contains("<audio src=\"3.wav\"", par[2]);
            // The text resource is written in the system ANSI code page, so it is read back with
            // Encoding.Default.
            Assert.Equal("生日快乐", File.ReadAllText(Path.Combine(MultiMs.resourcePath, "2.txt"), System.Text.Encoding.Default));
            Assert.StartsWith("您制作的彩信大小为", Ui.Get<Label>(form, "lblMMSContent").Text);
        }

        // a frame whose sound box follows its text box plays its sound when chosen
        [Fact]
        public void ChosenFramePlaysItsSound()
        {
            threeFrames();
            // Selecting frame 1 first makes the switch to frame 3 a real change, which raises the
            // selection handler that loads frame 3's sound.
            form.tabControl1.SelectedIndex = 0;
            form.tabControl1.SelectedIndex = 2;
            Assert.Equal(frameControl(3, "tbSound3").Text, Ui.Get<EVVIZO.Business.MyMedia>(form, "soundPlayer").Name);
        }

        // a title over 50 characters stops the send at the rebuild
        [Fact]
        public void LongTitleStopsTheSend()
        {
            form.txbImg.Text = picture(40, false);
            // 51 characters is one over the 50-character limit.
            Ui.Get<TextBox>(form, "txbMTitle").Text = new string('长', 51);
            MultiMs.intChb = -1;
            Assert.Equal(new[] { "标题过长，请简化！" }, Ui.Answer(() => Ui.Call(form, "btnMMSSend_Click")));
        }

        // frame 1 a picture and a text, frame 2 a picture only: the preview steps through both
        [Fact]
        public void PreviewPlaysAFrameWithoutText()
        {
            File.Copy(picture(40, false), Path.Combine(dir, "1.jpg"));
            File.Copy(picture(40, false), Path.Combine(dir, "2.jpg"));
            File.WriteAllText(Path.Combine(dir, "1.txt"), "一", System.Text.Encoding.Default);
            string smil = Path.Combine(dir, "a.smil");
            // The second par has no text element, which is the case the preview must step through.
            File.WriteAllText(smil, "<smil><head/><body><par dur=\"1000ms\"><img src=\"1.jpg\"/><text src=\"1.txt\"/></par><par dur=\"1000ms\"><img src=\"2.jpg\"/></par></body></smil>");
            EVVIZO.DALFactory.MultimsPreview mp = new EVVIZO.DALFactory.MultimsPreview();
            // getSMInfo counts the par elements in the file: 2.
            Assert.Equal(2, mp.getSMInfo(smil));
            TextBox tb = new TextBox();
            Timer tm = new Timer();
            Assert.Empty(Ui.Answer(() =>
            {
                // The value doPlay returns rises from 2 to 3 across two calls, while the text box
                // keeps frame 1's text.
                Assert.Equal(2, mp.doPlay(tm, dir + Path.DirectorySeparatorChar, new PictureBox(), smil, tb));
                Assert.Equal("一", tb.Text);
                Assert.Equal(3, mp.doPlay(tm, dir + Path.DirectorySeparatorChar, new PictureBox(), smil, tb));
            }));
        }

        // moving the working folder carries its subfolders
        [Fact]
        public void MovedFolderKeepsItsSubfolders()
        {
            Directory.CreateDirectory(Path.Combine(dir, "a", "sub"));
            File.WriteAllText(Path.Combine(dir, "a", "sub", "1.txt"), "x");
            // copyFile moves the folder: it returns true, the subfolder and its file arrive under
            // b, and a is removed.
            Assert.True(EVVIZO.DALFactory.MultiMs.copyFile(Path.Combine(dir, "a"), Path.Combine(dir, "b")));
            Assert.Equal("x", File.ReadAllText(Path.Combine(dir, "b", "sub", "1.txt")));
            Assert.False(Directory.Exists(Path.Combine(dir, "a")));
        }

        [Fact]
        public void DeletingAndMovingFrames()
        {
            threeFrames();
            form.tabControl1.SelectedIndex = 0;
            // Moving frame 1 right swaps it with the text frame, and the resources are renumbered:
            // the text becomes 1.txt and the picture 2.jpg.
            Ui.Call(form, "btnRight_Click");
            string[] par = pars();
            Assert.Contains("<text src=\"1.txt\"", par[0]);
            Assert.Contains("<img src=\"2.jpg\"", par[1]);

            form.tabControl1.SelectedIndex = 1;
            // Deleting the middle frame renumbers the remaining tab titles and leaves two par
            // elements.
            Ui.Call(form, "btnDelFrame_Click");
            Assert.Equal(new[] { "第1帧", "第2帧" }, form.tabControl1.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
            Assert.Equal(2, pars().Length);
        }

        [Fact]
        public void SendBusyWindowOffersCancelAfterAnImport()
        {
            Loading ld = Ui.Get<Loading>(form, "ldFrm");
            List<bool> cancelShown = new List<bool>();
            // runLdFrm shows the loading window modally, so a 50 ms timer inspects it while it is
            // open. It records whether Cancel is visible, clicks Cancel and closes the window
            // through DialogResult.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (ld.Visible)
                {
                    cancelShown.Add(ld.btnCancle.Visible);
                    ld.btnCancle.PerformClick();
                    ld.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            Loading.isCancel = false;
            MultiMs.IsLeading = true;
            Ui.Call(form, "runLdFrm");
            Ui.Call(form, "runLdFrm");
            timer.Stop();
            // The first run shows no Cancel button and the second does; clicking Cancel leaves
            // Loading.isCancel set.
            Assert.Equal(new[] { false, true }, cancelShown);
            Assert.True(Loading.isCancel);
        }

        [Fact]
        public void LargePictureIsCompressedUnderTheLimit()
        {
            string big = picture(500, true);
            // The noisy 500×500 picture is over 100 KB, so it must be compressed.
            Assert.True(new FileInfo(big).Length > 100 * 1024);
            FormCSharpWinDemo deal = new FormCSharpWinDemo(big, form, 1, 0);
            Ui.Call(deal, "btnCompress_Click");
            // The compressed copy is written under CompressedImgPath, put into txbImg, and is at
            // most 40 KB.
            Assert.StartsWith(MultiMs.CompressedImgPath, form.txbImg.Text);
            Assert.True(new FileInfo(form.txbImg.Text).Length <= 40 * 1024);
        }
    }
}
