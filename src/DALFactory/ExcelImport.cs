using System;
using System.Data;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class ExcelImport
    {
        public static void loadGroup(ComboBox cmb)
        {
            throw new NotImplementedException("[excel]");
        }
        public static void loadField(ComboBox cmb, DataGridView dgv)
        {
            throw new NotImplementedException("[excel]");
        }
        public static string[] getNameTelFieldName(DataGridView dgv)
        {
            throw new NotImplementedException("[excel]");
        }
        public static void ImportNote(DataGridView dgv, DataTable dt, string groupID, string hdr)
        {
            throw new NotImplementedException("[excel]");
        }
    }
}
