using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class SeekTelPhone : Form
    {
        public string StrTel;

        public SeekTelPhone()
        {
            throw new NotImplementedException("[recipients]");
        }
    }
}
