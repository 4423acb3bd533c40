using System;
using System.Data;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class sendMs
    {
        //工作表名填入组合框，值为表名
        public static void FillExcelSheet(string path, string hdr, ComboBox cmb)
        {
            cmb.DisplayMember = "TABLE_NAME";
            cmb.ValueMember = "TABLE_NAME";
            cmb.DataSource = Note.getExcelSheet(path, hdr);
        }
        //工作表的列填入对应表格，返回工作表数据
        public static DataTable getExcelCol(string path, string hdr, string sheet, DataGridView dgv)
        {
            return ExcelColSelect.getDistinctExcelCol(path, hdr, sheet, dgv);
        }
        public static void strNote3(string strTel, CheckedListBox clb)
        {
            throw new NotImplementedException("[recipients]");
        }
        public static void strNote4(string[] telTrue, CheckedListBox clb)
        {
            throw new NotImplementedException("[recipients]");
        }
        public static void ImportMMTxtTel(string path, CheckedListBox clb, Panel pnlPage, NumericUpDown nudPage, bool b)
        {
            throw new NotImplementedException("[recipients]");
        }
        public static void TotalTel(CheckedListBox clb, Label lb, int n)
        {
            throw new NotImplementedException("[recipients]");
        }
        public static void SaveTel(string path, CheckedListBox clb)
        {
            throw new NotImplementedException("[recipients]");
        }
        public static void birthTip(DataTable dt, CheckedListBox clb)
        {
            throw new NotImplementedException("[recipients]");
        }
        public static void AddTelNum(string tel, CheckedListBox clb)
        {
            throw new NotImplementedException("[recipients]");
        }
        public static void AllOrNoSelect(CheckedListBox clb, bool all)
        {
            throw new NotImplementedException("[recipients]");
        }
        public static void InvertSelect(CheckedListBox clb)
        {
            throw new NotImplementedException("[recipients]");
        }
        public static void allClear(CheckedListBox clb)
        {
            throw new NotImplementedException("[recipients]");
        }
        public static void FillClb(CheckedListBox clb, int page)
        {
            throw new NotImplementedException("[recipients]");
        }
        public static string[] getTelNum(CheckedListBox clb)
        {
            throw new NotImplementedException("[send]");
        }
        public static void sendMuMessage(string title, string[] tels, byte[] zip, string msTime, EVVIZO.WinForm.MultiMs form, string previewTime)
        {
            throw new NotImplementedException("[send]");
        }
        public static string SaveMuMessage(string title, string[] tels, byte[] zip, string msTime, EVVIZO.WinForm.MultiMs form, string previewTime)
        {
            throw new NotImplementedException("[send]");
        }
        public static bool sendManyMM(string title, string tels, byte[] content, string atTime, string fromBox, string vts)
        {
            throw new NotImplementedException("[send]");
        }
    }
}
