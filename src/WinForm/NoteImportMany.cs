/*
 * Reuses the NoteImport window, passing false to its constructor, and only changes the title.
 */
using System;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 多分组导出通讯录：勾选几个分组导出到一个文件（导出通讯录的窗口，打开时不预先勾选分组）
    /// </summary>
    public partial class NoteImportMany : NoteImport
    {
        public NoteImportMany() : base(false)
        {
            this.Text = "多分组导出通讯录";
        }
    }
}
