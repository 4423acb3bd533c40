using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class Modifypsw : Form
    {
        public Modifypsw()
        {
            throw new NotImplementedException("[start]");
        }
    }
}
