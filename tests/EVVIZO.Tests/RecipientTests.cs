using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVVIZO.DALFactory;
using EVVIZO.WinForm;
using MultiMs = EVVIZO.WinForm.MultiMs;
using FormMain = EVVIZO.DALFactory.FormMain;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace EVVIZO.Tests
{
    // The composer's number list and the ways numbers get into it.
    [Collection("db")]
    public class RecipientTests : DbTest, IDisposable
    {
        private readonly MultiMs form = new MultiMs();
        private readonly string dir = Path.Combine(Path.GetTempPath(), "evvizo-tel-" + Guid.NewGuid().ToString("N"));

        public RecipientTests()
        {
            Directory.CreateDirectory(dir);
            form.Show();
        }

        public new void Dispose()
        {
            form.Close();
            base.Dispose();
        }

        private string status()
        {
            return form.lbltelStatus.Text;
        }

        private void importTxt(params string[] lines)
        {
            MultiMs.filePathNew = Path.Combine(dir, "tels.txt");
            File.WriteAllLines(MultiMs.filePathNew, lines);
            Ui.Call(form, "backgroundWorker2_DoWork", null, new DoWorkEventArgs(null));
        }

        // the workers of the file import and of the lookup fill the list and its count on the window's thread
        [Fact]
        public void WorkersFillTheListOnTheWindowThread()
        {
            int ui = System.Threading.Thread.CurrentThread.ManagedThreadId;
            List<int> threads = new List<int>();
            form.lbltelStatus.TextChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
            MultiMs.filePathNew = Path.Combine(dir, "tels.txt");
            File.WriteAllLines(MultiMs.filePathNew, new[] { "13900000001" });
            // the lookup's busy window is closed by this timer, as the send tests do
            Loading ld = Ui.Get<Loading>(form, "ldFrm");
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => { if (ld.Visible) ld.DialogResult = DialogResult.Cancel; };
            timer.Start();
            foreach (string worker in new[] { "backgroundWorker2", "backgroundWorker1" })
            {
                Ui.Get<SeekTelPhone>(form, "frmSeek").StrTel = "13900000002   乙\r\n";
                BackgroundWorker bw = Ui.Get<BackgroundWorker>(form, worker);
                bw.RunWorkerAsync();
                for (int i = 0; i < 200 && bw.IsBusy; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }
            timer.Stop();
            Assert.Equal("手机号码共2个\r\n选择共2个", status());
            Assert.Equal(new[] { ui, ui }, threads);
        }

        [Fact]
        public void TxtImportKeepsGoodNumbersOnceAndTypedBadOnesAreRefused()
        {
            importTxt("13900000001", "13900000002,13900000001", "12345 13900000003", "abc");
            Assert.Equal("手机号码共3个\r\n选择共3个", status());
            Assert.Equal(new[] { "13900000001", "13900000002", "13900000003" }, sendMs.getTelNum(form.checkedListBoxPhone));

            Ui.Get<TextBox>(form, "textBox1").Text = "1390000";
            Assert.Equal(new[] { "手机号码格式不正确！" }, Ui.Answer(() => Ui.Call(form, "btnNewTel_Click")));
            Ui.Get<TextBox>(form, "textBox1").Text = "13900000009";
            Ui.Call(form, "btnNewTel_Click");
            Assert.Equal("手机号码共4个\r\n选择共4个", status());
        }

        [Fact]
        public void PagesSelectionAndClear()
        {
            importTxt(Enumerable.Range(0, 2500).Select(i => "139" + i.ToString("00000000")).ToArray());
            Assert.True(Ui.Get<Panel>(form, "pnlPage").Visible);
            Assert.Equal(3, Ui.Get<NumericUpDown>(form, "numericUpDownPage").Maximum);
            Assert.Equal(sendMs.PAGESIZE, form.checkedListBoxPhone.Items.Count);

            Ui.Call(form, "lklbLast_LinkClicked", null, null);
            Assert.Equal(500, form.checkedListBoxPhone.Items.Count);
            Assert.Equal("13900002000", form.checkedListBoxPhone.Items[0]);

            form.checkedListBoxPhone.SetItemChecked(0, false);
            sendMs.TotalTel(form.checkedListBoxPhone, form.lbltelStatus, 0);
            Assert.Equal("手机号码共2500个\r\n选择共2499个", status());
            Ui.Call(form, "linkLabelInvert_LinkClicked", null, null);
            Assert.Equal("手机号码共2500个\r\n选择共1个", status());
            Assert.Equal(new[] { "13900002000" }, sendMs.getTelNum(form.checkedListBoxPhone));
            Ui.Call(form, "linkLabel1_LinkClicked", null, null);
            Assert.Equal("手机号码共0个\r\n选择共0个", status());
        }

        [Fact]
        public void GroupWithAndWithoutSubGroup()
        {
            fMNote.AddNoteGroup("同事", -1);
            int parent = (int)DbConnect.gettable("select GID from IXLETOR_GroupInfo where GroupName='同事'").Rows[0][0];
            fMNote.AddNoteGroup("项目组", parent);
            int child = (int)DbConnect.gettable("select GID from IXLETOR_GroupInfo where GroupName='项目组'").Rows[0][0];
            DbConnect.execute("insert into IXLETOR_ClientInfo (ClientName,MobilePhone,GroupID) values ('甲','13900000001'," + parent + "),('乙','13900000002'," + child + ")");

            FormJXT.blRdb = true;
            Assert.Equal(1, FormMain.SendGroupSM(parent.ToString()).Rows.Count);
            FormJXT.blRdb = false;
            MultiMs.BirthDt = FormMain.SendGroupSM(parent.ToString());
            MultiMs opened = new MultiMs();
            opened.Show();
            Assert.Equal(new[] { "13900000001", "13900000002" }, sendMs.getTelNum(opened.checkedListBoxPhone).OrderBy(t => t).ToArray());
            Assert.Equal("手机号码共2个\r\n选择共2个", opened.lbltelStatus.Text);
            opened.Close();
        }

        [Fact]
        public void ExcelNumbersThroughTheColumnDialog()
        {
            string path = Path.Combine(dir, "tels.xls");
            IWorkbook wb = new HSSFWorkbook();
            ISheet s = wb.CreateSheet("号码");
            string[][] rows = { new[] { "姓名", "电话" }, new[] { "甲", "13900000001" }, new[] { "乙", "13900000002" } };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = s.CreateRow(r);
                row.CreateCell(0).SetCellValue(rows[r][0]);
                row.CreateCell(1).SetCellValue(rows[r][1]);
            }
            using (FileStream fs = File.Create(path))
            {
                wb.Write(fs);
            }

            EVVIZO.WinForm.ExcelColSelect dialog = new EVVIZO.WinForm.ExcelColSelect(form);
            EVVIZO.WinForm.ExcelColSelect.ExcelPath = path;
            dialog.Show(form);
            DataGridView dgv = Ui.Get<DataGridView>(dialog, "dgvCol");
            dgv.CurrentCell = dgv.Rows[1].Cells[1];
            Ui.Call(dialog, "btnMobile_Click");
            dgv.CurrentCell = dgv.Rows[0].Cells[1];
            Ui.Call(dialog, "btnName_Click");
            Ui.Call(dialog, "btnOK_Click");
            Assert.Equal(new object[] { "13900000001   甲", "13900000002   乙" }, form.checkedListBoxPhone.Items.Cast<object>().ToArray());
            Assert.Equal("手机号码共2个\r\n选择共2个", status());
        }
    }
}
