using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class AddCustom : Form
    {
        public static bool isModify;
        public static bool isLook;
        public static string cc = "";
        public Button btnSave;

        public AddCustom()
        {
            throw new NotImplementedException("[contacts]");
        }
    }
}
