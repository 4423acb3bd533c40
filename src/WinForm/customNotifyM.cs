using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class customNotifyM : Form
    {
        public customNotifyM()
        {
            throw new NotImplementedException("[fields]");
        }
    }
}
