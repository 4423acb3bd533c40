using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class DBManager : Form
    {
        public TabControl tabControl1;
        public TabPage tabPageBackup;
        public TabPage tabPageRestore;

        public DBManager()
        {
            throw new NotImplementedException("[settings]");
        }
    }
}
