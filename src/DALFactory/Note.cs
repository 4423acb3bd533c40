using System;
using System.Data;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class Note
    {
        public static DataTable getExcelSheet(string path, string hdr)
        {
            throw new NotImplementedException("[excel]");
        }
        public static DataTable getExcelSheetData(string path, string hdr, string sheet)
        {
            throw new NotImplementedException("[excel]");
        }
        public static DataTable getDistinctExcelSheetData(string path, string hdr, string sheet)
        {
            throw new NotImplementedException("[excel]");
        }
        public static DataTable getExcelHead(DataTable dt, string hdr)
        {
            throw new NotImplementedException("[excel]");
        }
        public static DataTable getExcelSheetDataNT(string path, string hdr, string sheet, string nameCol, string telCol)
        {
            throw new NotImplementedException("[excel]");
        }
        public static void dgvNoSelect(DataGridView dgv)
        {
            dgv.ClearSelection();
        }
        public static void dgvInvertSelect(DataGridView dgv)
        {
            foreach (DataGridViewRow r in dgv.Rows)
            {
                r.Selected = !r.Selected;
            }
        }
    }
}
