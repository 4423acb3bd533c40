using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class MMsLibrary : Form
    {
        public MMsLibrary()
        {
            throw new NotImplementedException("[settings]");
        }
    }
}
