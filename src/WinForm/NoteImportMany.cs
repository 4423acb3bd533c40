using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class NoteImportMany : Form
    {
        public NoteImportMany()
        {
            throw new NotImplementedException("[excel]");
        }
    }
}
