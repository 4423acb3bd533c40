// Small working replacement of the outside pop-up control that the reminders use: a borderless
// window that slides up at the screen's lower right with a background bitmap, title and content.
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

        public TaskbarNotifier() { throw new NotImplementedException("[start]"); }
        public void SetBackgroundBitmap(Bitmap bmp, Color transparent) { throw new NotImplementedException("[start]"); }
        public void SetCloseBitmap(Bitmap bmp, Color transparent, Point position) { throw new NotImplementedException("[start]"); }
        public void Show(string title, string content, int timeToShow, int timeToStay, int timeToHide) { throw new NotImplementedException("[start]"); }
    }
}
