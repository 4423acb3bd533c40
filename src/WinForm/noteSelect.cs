/*
 * Reuses SeekTelPhone as an import picker: the search runs as soon as the window shows, and on
 * closing the CRLF-separated numbers in StrTel become telTrue, with blank lines skipped.
 */
using System;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 从通讯录导入：查找窗口打开时列出全部联系人，勾选的号码放进 telTrue（没有选择时为null）
    /// </summary>
    public partial class noteSelect : SeekTelPhone
    {
        public string[] telTrue;

        public noteSelect()
        {
            this.Text = "从通讯录导入";
            this.Shown += new EventHandler(this.btnFind_Click);
            this.FormClosed += delegate
            {
                telTrue = StrTel == null ? null : StrTel.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            };
        }
    }
}
