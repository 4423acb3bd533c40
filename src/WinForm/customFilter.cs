using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class customFilter : Form
    {
        public customFilter()
        {
            throw new NotImplementedException("[contacts]");
        }
    }
}
