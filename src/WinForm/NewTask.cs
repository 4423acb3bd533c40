using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class NewTask : Form
    {
        public NewTask()
        {
            throw new NotImplementedException("[settings]");
        }
    }
}
