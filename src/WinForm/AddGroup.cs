using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class AddGroup : Form
    {
        public AddGroup()
        {
            throw new NotImplementedException("[contacts]");
        }
    }
}
