using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class About : Form
    {
        public About()
        {
            throw new NotImplementedException("[settings]");
        }
    }
}
