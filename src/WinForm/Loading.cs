using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class Loading : Form
    {
        public Label lbInfo;
        public Button btnCancle;

        public Loading()
        {
            throw new NotImplementedException("[recipients]");
        }
    }
}
