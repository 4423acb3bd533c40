using System;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class cRepalce
    {
        public static void loadcmb(ComboBox cmb)
        {
            throw new NotImplementedException("[contacts]");
        }
        public static void findD(string key, string field, string viewName, string cond1, string cond2, DataGridView dgv, Label lb)
        {
            throw new NotImplementedException("[contacts]");
        }
    }
}
