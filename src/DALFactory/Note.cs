/*
 * Reads spreadsheets with ExcelDataReader, where each worksheet is one result set reached through
 * NextResult. A sheet is named by the reader's name, or by the file name when there is none, with
 * a trailing $ added. getExcelSheetData scans the sheets from the first until it finds the
 * requested one, then builds a string table from its rows. The other methods derive column lists,
 * distinct rows and grid selection from such tables.
 */
using System;
using System.Data;
using System.IO;
using ExcelDataReader;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class Note
    {
        //打开工作簿：.xls、.xlsx（.et按Excel读），.csv
        private static IExcelDataReader open(string path)
        {
            FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // Files ending in .csv use the CSV reader, and every other extension goes to
            // CreateReader. FileShare.ReadWrite lets the file be read while another program has it
            // open.
            return path.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? ExcelReaderFactory.CreateCsvReader(fs) : ExcelReaderFactory.CreateReader(fs);
        }

        private static string sheetName(IExcelDataReader r, string path)
        {
            return (string.IsNullOrEmpty(r.Name) ? Path.GetFileNameWithoutExtension(path) : r.Name) + "$";
        }

        //工作表名（TABLE_NAME，以$结尾）
        public static DataTable getExcelSheet(string path, string hdr)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TABLE_NAME");
            using (IExcelDataReader r = open(path))
            {
                do
                {
                    dt.Rows.Add(sheetName(r, path));
                }
                while (r.NextResult());
            }
            return dt;
        }
        //工作表（带不带$都可以）的全部行；hdr为yes时第一行是列名，否则列名为F1、F2…；空行不要
        public static DataTable getExcelSheetData(string path, string hdr, string sheet)
        {
            DataTable dt = new DataTable();
            using (IExcelDataReader r = open(path))
            {
                // Both names are normalised to one trailing $, so Sheet1 and Sheet1$ find the same
                // sheet. Running out of sheets throws ArgumentException.
                while (sheetName(r, path) != sheet.TrimEnd('$') + "$")
                {
                    if (!r.NextResult())
                    {
                        throw new ArgumentException("没有工作表" + sheet);
                    }
                }
                bool head = hdr.ToLower() == "yes";
                while (r.Read())
                {
                    string[] cells = new string[r.FieldCount];
                    for (int i = 0; i < cells.Length; i++)
                    {
                        cells[i] = Convert.ToString(r.GetValue(i)).Trim();
                        if (dt.Columns.Count <= i)
                        {
                            // Columns are added as wider rows appear. Header text is used only
                            // from the first row, and only when it is non-empty and not already
                            // taken, so the headers 姓名, empty, 姓名 give the columns 姓名, F2, F3.
                            dt.Columns.Add(head && cells[i] != "" && !dt.Columns.Contains(cells[i]) ? cells[i] : "F" + (i + 1));
                        }
                    }
                    // With hdr yes the first row is always consumed as the header, even when it is
                    // blank. After that, rows whose cells are all empty are dropped.
                    if (head)
                    {
                        head = false;
                    }
                    else if (Array.Exists(cells, c => c != ""))
                    {
                        dt.Rows.Add(cells);
                    }
                }
            }
            return dt;
        }
        public static DataTable getDistinctExcelSheetData(string path, string hdr, string sheet)
        {
            // ToTable(true) keeps one copy of each set of rows that are equal in every column.
            return getExcelSheetData(path, hdr, sheet).DefaultView.ToTable(true);
        }
        //每列一行：列名
        public static DataTable getExcelHead(DataTable dt, string hdr)
        {
            DataTable head = new DataTable();
            head.Columns.Add("Excel标题");
            foreach (DataColumn c in dt.Columns)
            {
                head.Rows.Add(c.ColumnName);
            }
            return head;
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
