/*
 * Tests reading and writing contacts as Excel workbooks. workbook builds an .xls with NPOI HSSF
 * that holds a header row and the given rows in sheet 人员, plus a one-cell Sheet2. The import test
 * skips the import form's file chooser by setting its private fields through reflection, fills the
 * sheet list, and raises the sheet handler before importing into the group named by FormJXT.GName.
 * The other tests call Note.getExcelSheet, Note.getExcelSheetData and NoteImport.exportGroups
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVVIZO.DALFactory;
using EVVIZO.WinForm;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace EVVIZO.Tests
{
    // Contacts read from and written to Excel workbooks.
    [Collection("db")]
    public class ExcelTests : DbTest
    {
        // A workbook with the sheets 人员 (a header and the given rows) and Sheet2.
        private static string workbook(params string[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            IWorkbook wb = new HSSFWorkbook();
            ISheet s = wb.CreateSheet("人员");
            // The header 姓名, 手机号码, 公司名称 is placed before the data rows, so data starts at row 1.
            string[][] all = new[] { new[] { "姓名", "手机号码", "公司名称" } }.Concat(rows).ToArray();
            for (int r = 0; r < all.Length; r++)
            {
                IRow row = s.CreateRow(r);
                for (int c = 0; c < all[r].Length; c++)
                {
                    row.CreateCell(c).SetCellValue(all[r][c]);
                }
            }
            // A second sheet makes the sheet list hold two entries.
            wb.CreateSheet("Sheet2").CreateRow(0).CreateCell(0).SetCellValue("x");
            using (FileStream fs = File.Create(path))
            {
                wb.Write(fs);
            }
            return path;
        }

        [Fact]
        public void ImportStoresEveryMappedColumnAndSkipsBadNumbers()
        {
            fMNote.AddNoteGroup("客户", -1);
            string path = workbook(new[] { "甲", "13900000001", "A" }, new[] { "乙", "1390000", "B" }, new[] { "丙", "13900000003", "C" });
            FormJXT.GName = "客户";
            Excel通讯录导入 form = new Excel通讯录导入();
            form.Show();
            Ui.Get<CheckBox>(form, "checkBoxTitle").Checked = true;
            // filePath is a private field set through reflection, which replaces choosing the file
            // in a dialog.
            form.GetType().GetField("filePath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, path);
            sendMs.FillExcelSheet(path, "Yes", Ui.Get<ComboBox>(form, "cmbSheetName"));
            form.GetType().GetField("binded", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, true);
            Ui.Call(form, "cmbSheetName_SelectedIndexChanged");

            // 乙's 7-digit number is skipped: 2 rows imported and 1 skipped.
            Assert.Equal(new[] { "导入完毕！成功导入2条，手机号码不正确跳过1条！" }, Ui.Answer(() => Ui.Call(form, "btnImportNote_Click")));
            DataTable t = DbConnect.gettable("select c.ClientName,c.MobilePhone,c.CompanyName from IXLETOR_ClientInfo c,IXLETOR_GroupInfo g where c.GroupID=g.GID and g.GroupName='客户' order by c.CID");
            // Ordering by CID keeps the sheet's order, and the company column is stored along with
            // name and number.
            Assert.Equal(new[] { "甲|13900000001|A", "丙|13900000003|C" }, t.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + "|" + r[2]).ToArray());
        }

        [Fact]
        public void SheetsAndTheHeaderFlag()
        {
            string path = workbook(new[] { "甲", "13900000001", "A" });
            // Sheet names come back with a trailing $, in workbook order.
            Assert.Equal(new[] { "人员$", "Sheet2$" }, Note.getExcelSheet(path, "yes").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());

            // With "yes", the first row supplies the column names and one data row remains.
            DataTable head = Note.getExcelSheetData(path, "yes", "人员$");
            Assert.Equal(new[] { "姓名", "手机号码", "公司名称" }, head.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
            Assert.Single(head.Rows);

            // With "no", columns are named F1, F2 and so on, and the header row becomes data,
            // giving 2 rows; the sheet name without $ is accepted too.
            DataTable noHead = Note.getExcelSheetData(path, "no", "人员");
            Assert.Equal("F2", noHead.Columns[1].ColumnName);
            Assert.Equal(2, noHead.Rows.Count);
            Assert.Equal("手机号码", noHead.Rows[0][1]);
        }

        [Fact]
        public void ExportedGroupReadsBack()
        {
            fMNote.AddNoteGroup("客户", -1);
            string gid = DbConnect.gettable("select GID from IXLETOR_GroupInfo where GroupName='客户'").Rows[0][0].ToString();
            DbConnect.execute("insert into IXLETOR_ClientInfo (ClientName,MobilePhone,GroupID) values ('甲','13900000001'," + gid + "),('乙','13900000002'," + gid + "),('丙','13900000003',1)");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");

            // Only group gid is exported: 2 rows, while 丙 in group 1 is left out.
            Assert.Equal(2, NoteImport.exportGroups(new List<string> { gid }, "默认视图", path));
            // The export writes to a sheet named sheet1.
            DataTable back = Note.getExcelSheetData(path, "yes", "sheet1");
            Assert.Equal(new[] { "甲|13900000001", "乙|13900000002" }, back.Rows.Cast<DataRow>().Select(r => r["姓名"] + "|" + r["手机号码"]).ToArray());

            // "-1" exports every group, so all 3 contacts are written.
            Assert.Equal(3, NoteImport.exportGroups(new List<string> { "-1" }, "默认视图", path));
        }
    }
}
