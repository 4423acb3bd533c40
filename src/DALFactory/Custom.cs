using System;
using System.Collections;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class Custom
    {
        public static void loadTscb(ToolStripComboBox tscb)
        {
            throw new NotImplementedException("[contacts]");
        }
        public static void findData(string key, string group, string viewName, DataGridView dgv, Label lb)
        {
            throw new NotImplementedException("[contacts]");
        }
        public static ArrayList getField(ArrayList captions)
        {
            throw new NotImplementedException("[contacts]");
        }
    }
}
