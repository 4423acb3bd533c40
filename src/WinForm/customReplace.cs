using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class customReplace : Form
    {
        public customReplace()
        {
            throw new NotImplementedException("[contacts]");
        }
    }
}
