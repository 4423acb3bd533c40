using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class noteSelect : Form
    {
        public string[] telTrue;

        public noteSelect()
        {
            throw new NotImplementedException("[recipients]");
        }
    }
}
