using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class SystemSet : Form
    {
        public SystemSet()
        {
            throw new NotImplementedException("[settings]");
        }
    }
}
