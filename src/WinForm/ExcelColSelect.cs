using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class ExcelColSelect : Form
    {
        public static string ExcelPath = "";

        public ExcelColSelect()
        {
            throw new NotImplementedException("[recipients]");
        }
        public ExcelColSelect(MultiMs owner)
        {
            throw new NotImplementedException("[recipients]");
        }
    }
}
