using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class ViewSet : Form
    {
        public ViewSet()
        {
            throw new NotImplementedException("[fields]");
        }
    }
}
