// Small working replacement of the outside pop-up control that the reminders use: a borderless
// window that slides up at the screen's lower right with a background bitmap, title and content,
// stays, slides down and closes; a click on the content raises ContentClick.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVVIZO.Business
{
    public class TaskbarNotifier : Form
    {
        public event EventHandler ContentClick;
        public Rectangle TitleRectangle;
        public Rectangle ContentRectangle;
        public bool CloseClickable;
        public bool TitleClickable;
        public bool ContentClickable;
        public bool EnableSelectionRectangle;
        public bool KeepVisibleOnMousOver;
        public bool ReShowOnMouseOver;

        private Bitmap background;
        private Bitmap closeBitmap;
        private Point closePosition;
        private string title;
        private string content;
        private readonly Timer timer = new Timer();
        private int[] phaseTimes;
        private int phase;              //0 升起 1 停留 2 落下
        private DateTime phaseStart;

        public TaskbarNotifier()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            DoubleBuffered = true;
            timer.Interval = 20;
            timer.Tick += OnTick;
        }

        protected override bool ShowWithoutActivation { get { return true; } }

        public void SetBackgroundBitmap(Bitmap bmp, Color transparent)
        {
            bmp.MakeTransparent(transparent);
            background = bmp;
            Size = bmp.Size;
        }

        public void SetCloseBitmap(Bitmap bmp, Color transparent, Point position)
        {
            bmp.MakeTransparent(transparent);
            closeBitmap = bmp;
            closePosition = position;
        }

        public void Show(string title, string content, int timeToShow, int timeToStay, int timeToHide)
        {
            this.title = title;
            this.content = content;
            phaseTimes = new int[] { timeToShow, timeToStay, timeToHide };
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width, area.Bottom);
            StartPhase(0);
            Show();
            timer.Start();
        }

        private void StartPhase(int next)
        {
            phase = next;
            phaseStart = DateTime.Now;
        }

        private void OnTick(object sender, EventArgs e)
        {
            bool mouseOver = Bounds.Contains(Cursor.Position);
            double done = Math.Min(1, (DateTime.Now - phaseStart).TotalMilliseconds / Math.Max(1, phaseTimes[phase]));
            int bottom = Screen.PrimaryScreen.WorkingArea.Bottom;
            if (phase == 0)
            {
                Top = bottom - (int)(Height * done);
                if (done >= 1) StartPhase(1);
            }
            else if (phase == 1)
            {
                if (done >= 1 && !(KeepVisibleOnMousOver && mouseOver)) StartPhase(2);
            }
            else if (ReShowOnMouseOver && mouseOver)
            {
                Top = bottom - Height;
                StartPhase(1);
            }
            else
            {
                Top = bottom - Height + (int)(Height * done);
                if (done >= 1) Finish();
            }
            Invalidate();
        }

        private void Finish()
        {
            timer.Stop();
            Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (background != null) e.Graphics.DrawImage(background, 0, 0, background.Width, background.Height);
            if (closeBitmap != null) e.Graphics.DrawImage(closeBitmap, closePosition);
            using (Font bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, title, bold, TitleRectangle, Color.Black, TextFormatFlags.WordBreak);
            TextRenderer.DrawText(e.Graphics, content, Font, ContentRectangle, Color.Black, TextFormatFlags.WordBreak);
            if (EnableSelectionRectangle && ContentClickable && ContentRectangle.Contains(PointToClient(Cursor.Position)))
                ControlPaint.DrawFocusRectangle(e.Graphics, ContentRectangle);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (CloseClickable && closeBitmap != null && new Rectangle(closePosition, closeBitmap.Size).Contains(e.Location))
                Finish();
            else if (ContentClickable && ContentRectangle.Contains(e.Location) && ContentClick != null)
                ContentClick(this, EventArgs.Empty);
        }
    }
}
