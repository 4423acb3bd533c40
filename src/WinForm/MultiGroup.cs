using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class MultiGroup : Form
    {
        public string[] checkStr;
        public Label label1;

        public MultiGroup()
        {
            throw new NotImplementedException("[recipients]");
        }
    }
}
