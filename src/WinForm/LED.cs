/*
 * A Label whose SetText only replaces the shown text; nothing here makes it scroll.
 */
using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 字幕控件
    /// </summary>
    public class LED : Label
    {
        //设置滚动文字
        public void SetText(string text)
        {
            this.Text = text;
        }
    }
}
