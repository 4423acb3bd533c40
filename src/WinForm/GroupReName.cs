using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class GroupReName : Form
    {
        public GroupReName()
        {
            throw new NotImplementedException("[contacts]");
        }
    }
}
