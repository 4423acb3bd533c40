using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class SelectTime : Form
    {
        public SelectTime()
        {
            throw new NotImplementedException("[boxes]");
        }
    }
}
