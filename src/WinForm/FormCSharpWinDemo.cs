/*
 * Shows one frame's picture with its size and re-encodes it as a JPEG no larger than the size
 * picked in nudKB. The JPEG is saved under the Pic folder beside the executable, and its path is
 * written into that frame's text box on the owning MultiMs form. compress first steps JPEG quality
 * down and then shrinks the pixel size. The picture loaded in the constructor is disposed in
 * OnFormClosed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 图片处理：显示某一帧的图片，压缩成不超过目标大小的JPEG（先降低质量，再缩小尺寸），
    /// 存入程序的Pic文件夹（MultiMs.CompressedImgPath），并把新图片放进该帧的图片框
    /// </summary>
    public partial class FormCSharpWinDemo : Form
    {
        private readonly string picPath;
        private readonly MultiMs owner;
        private readonly int frameIndex;

        /// <summary>
        /// An empty picPath puts the form in a view-only state with compression disabled, so the
        /// button handler never runs with no file. A positive sizeKB is shown as given; otherwise
        /// the size comes from the file length, rounded up to whole KB (40,961 bytes gives 40.0009,
        /// shown as 41KB).
        /// </summary>
        public FormCSharpWinDemo(string picPath, MultiMs owner, int frameIndex, int sizeKB)
        {
            InitializeComponent();
            this.picPath = picPath;
            this.owner = owner;
            this.frameIndex = frameIndex;
            if (picPath == "")
            {
                lblSize.Text = "该帧还没有图片！";
                btnCompress.Enabled = false;
                return;
            }
            // Image.FromFile keeps the file open until the image is disposed, which OnFormClosed
            // does.
            picShow.Image = Image.FromFile(picPath);
            lblSize.Text = "第" + frameIndex + "帧图片：" + picShow.Image.Width + "×" + picShow.Image.Height + "，"
                + (sizeKB > 0 ? sizeKB : (int)Math.Ceiling(new FileInfo(picPath).Length / 1024.0)) + "KB";
        }

        private void btnCompress_Click(object sender, EventArgs e)
        {
            // The extension test is case-insensitive, so both .GIF and .gif are turned away before
            // anything is written.
            if (picPath.ToLower().EndsWith(".gif"))
            {
                PopupTip.tipOK("图片处理不支持gif格式，请重新选择！");
                return;
            }
            MultiMs.CompressedImgPath = Path.Combine(Application.StartupPath, "Pic");
            string path = compress(picPath, (int)nudKB.Value, MultiMs.CompressedImgPath);
            //该帧的图片框：第1帧为txbImg，其余为txbImgN
            owner.tabControl1.TabPages[frameIndex - 1].Controls[frameIndex == 1 ? "txbImg" : "txbImg" + frameIndex].Text = path;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (picShow.Image != null)
            {
                picShow.Image.Dispose();
            }
            base.OnFormClosed(e);
        }

        //压缩为不超过kb的JPEG，返回新文件
        internal static string compress(string src, int kb, string folder)
        {
            Directory.CreateDirectory(folder);
            // The tick count in the name keeps repeated compressions of the same source from
            // overwriting each other.
            string dest = Path.Combine(folder, Path.GetFileNameWithoutExtension(src) + "_" + DateTime.Now.Ticks + ".jpg");
            ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.MimeType == "image/jpeg");
            using (Bitmap orig = new Bitmap(src))
            {
                // Quality goes 90, 70, 50, 30. After that each pass keeps quality 30 and
                // multiplies the scale by 0.8, so 400×300 becomes 320×240, then 256×192.
                long quality = 90;
                double scale = 1;
                while (true)
                {
                    // Each side is clamped to at least 1 pixel, so repeated scaling never asks for
                    // a zero-sized bitmap.
                    int w = Math.Max(1, (int)(orig.Width * scale)), h = Math.Max(1, (int)(orig.Height * scale));
                    using (Bitmap b = new Bitmap(orig, w, h))
                    using (MemoryStream ms = new MemoryStream())
                    {
                        EncoderParameters ep = new EncoderParameters(1);
                        ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                        b.Save(ms, jpeg, ep);
                        // A 1×1 result is accepted even when it is still too large, which
                        // guarantees the loop ends. The long multiplication keeps the byte limit
                        // from overflowing.
                        if (ms.Length <= kb * 1024L || (w == 1 && h == 1))
                        {
                            File.WriteAllBytes(dest, ms.ToArray());
                            return dest;
                        }
                    }
                    if (quality > 30)
                    {
                        quality -= 20;
                    }
                    else
                    {
                        scale *= 0.8;
                    }
                }
            }
        }
    }
}
