/*
 * Lets the user tick contact groups and pick a list view, then writes those groups' contacts to an
 * Excel file. The constructor fills the group list with an "all groups" entry keyed -1, followed
 * by the rows of IXLETOR_GroupInfo. The Load handler then ticks the entry whose name equals the
 * static GroupName. Export gathers the ticked keys, asks for a file and passes both to
 * exportGroups, which builds the query, drops CID and hands the table to SaveExcel. SaveExcel,
 * SaveExcelMM and WriteErrLog are shared helpers that other code calls without opening the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace EVVIZO.DALFactory
{
    /// <summary>
    /// 导出通讯录：勾选的分组（打开时勾上 GroupName）的联系人，按选择的视图的列导出到 Excel 文件
    /// </summary>
    public partial class NoteImport : Form
    {
        /// <summary>
        /// Matched against the group's display name, not its GID; it is read only when the form
        /// loads, so callers set it before showing the form.
        /// </summary>
        public static string GroupName = "";

        //写入Excel（.xlsx或.xls）：第一行为列名，返回写入的文件；title为空时没有标题行
        public static string SaveExcel(DataTable dt, string title, string path, string sheet)
        {
            // Only a .xlsx ending (any case) gives the newer workbook format; every other
            // extension is written in the older .xls format.
            IWorkbook wb = path.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet ws = wb.CreateSheet(sheet);
            int n = 0;
            // With a title, row 0 holds it and the column names go to row 1; with "" the column
            // names are row 0 and data starts at row 1.
            if (title != "")
            {
                ws.CreateRow(n++).CreateCell(0).SetCellValue(title);
            }
            IRow head = ws.CreateRow(n++);
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                head.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                IRow row = ws.CreateRow(n++);
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    // Every cell is written as text through Convert.ToString, so numbers and dates
                    // lose their type and a database null becomes an empty cell.
                    row.CreateCell(c).SetCellValue(Convert.ToString(dr[c]));
                }
            }
            // File.Create replaces any existing file at path.
            using (FileStream fs = File.Create(path))
            {
                wb.Write(fs);
            }
            return path;
        }
        //彩信记录导出到文件夹中，文件名为文件夹名
        public static string SaveExcelMM(DataTable dt, string title, string path, string sheet)
        {
            Directory.CreateDirectory(path);
            // The folder's own name becomes the file name, so a folder path ending in ...\abc\
            // gives ...\abc\abc.xls; the trailing separator is trimmed first so GetFileName does
            // not return "".
            return SaveExcel(dt, title, Path.Combine(path, Path.GetFileName(path.TrimEnd('\\', '/')) + ".xls"), sheet);
        }
        //错误日志
        public static void WriteErrLog(string where, Exception ex)
        {
            try
            {
                // getRootlogFile also creates the log folder, so the append below has a folder to
                // write into.
                string dir = System.IO.Path.Combine(fileLocation.getRootlogFile(), "log");
                System.IO.File.AppendAllText(System.IO.Path.Combine(dir, "error.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + where + " " + ex + Environment.NewLine);
            }
            catch (System.IO.IOException)
            {
            }
        }

        /// <summary>
        /// The public constructor always presets the GroupName tick; subclasses can pass false to
        /// start with nothing ticked.
        /// </summary>
        public NoteImport() : this(true)
        {
        }

        //preset：勾上 GroupName 分组
        protected NoteImport(bool preset)
        {
            InitializeComponent();
            view.cmbNameBind(cmbView);
            //"全部分组"为-1
            clbGroups.Items.Add(new KeyValuePair<string, string>("-1", "全部分组"));
            // Group keys keep the GID as text, and exportGroups turns them back into integers with
            // int.Parse.
            foreach (DataRow dr in DbConnect.gettable("select GID,GroupName from IXLETOR_GroupInfo order by GID").Rows)
            {
                clbGroups.Items.Add(new KeyValuePair<string, string>(dr[0].ToString(), dr[1].ToString()));
            }
            clbGroups.DisplayMember = "Value";
            //调用者在打开窗口前才设置 GroupName
            this.Load += delegate
            {
                for (int i = 0; i < clbGroups.Items.Count; i++)
                {
                    // Every entry is set, so entries left ticked from earlier are cleared; with
                    // preset false, nothing ends up ticked.
                    clbGroups.SetItemChecked(i, preset && ((KeyValuePair<string, string>)clbGroups.Items[i]).Value == GroupName);
                }
            };
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            List<string> gids = new List<string>();
            foreach (KeyValuePair<string, string> g in clbGroups.CheckedItems)
            {
                gids.Add(g.Key);
            }
            // An empty selection stops here, so exportGroups always gets at least one key.
            if (gids.Count == 0)
            {
                PopupTip.tipOK("请选择要导出的分组！");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog { Filter = Business.Constant.EXCELFILTER, FileName = "通讯录" + DateTime.Now.ToString("yyyyMMddHHmmss") };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The count shown is the number of data rows written, not counting the header row.
                PopupTip.tipOK("导出通讯录完毕！共导出" + exportGroups(gids, cmbView.SelectedValue.ToString(), sfd.FileName) + "条记录！");
                this.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //分组（-1为全部）的联系人按视图的列导出，返回条数
        internal static int exportGroups(List<string> gids, string viewName, string path)
        {
            // Any "-1" key means no filter. Otherwise ticked keys "3" and "5" give " where GroupID
            // in (3,5)"; a key that is not an integer makes int.Parse throw.
            string where = gids.Contains("-1") ? "" : " where GroupID in (" + string.Join(",", gids.ConvertAll(g => int.Parse(g).ToString())) + ")";
            DataTable dt = DbConnect.gettable(view.selectColumns(viewName) + " from IXLETOR_ClientInfo" + where + " order by CID");
            // The result is expected to include a CID column, used for ordering; it is removed so
            // it does not appear in the file.
            dt.Columns.Remove("CID");
            SaveExcel(dt, "", path, "sheet1");
            return dt.Rows.Count;
        }
    }
}
