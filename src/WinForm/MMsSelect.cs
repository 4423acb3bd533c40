using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class MMsSelect : Form
    {
        public static string mmsFilePath = "";

        public MMsSelect()
        {
            throw new NotImplementedException("[send]");
        }
    }
}
