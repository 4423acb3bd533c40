using System;
using System.Collections;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class SMBox
    {
        public static void loadMmTree(TreeView tv, ImageList il, ComboBox cmbRegion)
        {
            throw new NotImplementedException("[boxes]");
        }
        public static int loadMMData(string box, DataGridView dgv, Label lb, NumericUpDown nud)
        {
            throw new NotImplementedException("[boxes]");
        }
        public static int loadMMDataPage(string box, DataGridView dgv, Label lb, NumericUpDown nud, int page)
        {
            throw new NotImplementedException("[boxes]");
        }
        public static void loadTel(string vts, TextBox tb, string box)
        {
            throw new NotImplementedException("[boxes]");
        }
        public static void loadTel2(string vts, TextBox tb, string box, string tel)
        {
            throw new NotImplementedException("[boxes]");
        }
        public static void delSM(ArrayList vtsList, string box)
        {
            throw new NotImplementedException("[boxes]");
        }
        public static void SearchMmData(string region, DataGridView dgv, string begin, string end, string key)
        {
            throw new NotImplementedException("[boxes]");
        }
    }
}
