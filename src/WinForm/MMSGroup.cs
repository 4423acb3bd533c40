using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class MMSGroup : Form
    {
        public static string mmsGroup = "";

        public MMSGroup()
        {
            throw new NotImplementedException("[send]");
        }
    }
}
