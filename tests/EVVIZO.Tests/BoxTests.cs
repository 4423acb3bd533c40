/*
 * Tests the MMS boxes by filling the sent box through record and reading results back from the
 * grid dgv through titles. record stores a message with NoteBox.addMSsend and then rewrites its
 * SendTime, so the tests can check date ranges and newest-first ordering. The grid, label and
 * numeric control are fields because the SMBox paging and search calls write into them, and the
 * test reads the bound DataTable and the page label afterwards. The db collection stops these
 * tests from running in parallel with the other database test classes.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using EVVIZO.Business;
using EVVIZO.DALFactory;
using EVVIZO.WinForm;
using Xunit;

namespace EVVIZO.Tests
{
    // The MMS boxes on messages recorded by NoteBox.
    [Collection("db")]
    public class BoxTests : DbTest
    {
        /// <summary>
        /// A BindingContext lets the grid build rows and columns from its DataSource even though it
        /// is never placed on a form.
        /// </summary>
        private readonly DataGridView dgv = new DataGridView { BindingContext = new BindingContext() };
        private readonly Label lb = new Label();
        private readonly NumericUpDown nud = new NumericUpDown();


        // a message in the sent box; its send time moved back by daysAgo
        private static string record(string title, string tels, int daysAgo = 0)
        {
            // addMSsend returns the ViceTableSign, which is the key the update below uses to find
            // the new row.
            string vts = NoteBox.addMSsend(title, Ui.Zip(), tels, Constant.MMSent, "", "");
            // Example: record("标题3", tels, 3) gets a send time three days before now, so a larger
            // daysAgo sorts further down a newest-first list.
            DbConnect.execute("update " + Constant.MMSent + " set SendTime=@p0 where ViceTableSign=@p1", DateTime.Now.AddDays(-daysAgo), vts);
            return vts;
        }

        private string[] titles()
        {
            // Returns the 彩信标题 values in row order, so assertions check both content and order.
            return ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().Select(r => r["彩信标题"].ToString()).ToArray();
        }

        [Fact]
        public void PagesOfABox()
        {
            // Message 标题i is i days old, so 标题0 is the newest and 标题24 the oldest.
            for (int i = 0; i < 25; i++)
            {
                record("标题" + i, "13900000001", i);
            }
            // loadMMData returns the page count: 25 rows make 2 pages.
            Assert.Equal(2, SMBox.loadMMData(Constant.MMSent, dgv, lb, nud));
            // The first page is full, and its first row is the newest message.
            Assert.Equal(SMBox.PAGESIZE, titles().Length);
            Assert.Equal("标题0", titles()[0]);
            Assert.Equal(2, SMBox.loadMMDataPage(Constant.MMSent, dgv, lb, nud, 5));
            // The second page holds the five oldest messages, 标题20 to 标题24, so a full page holds
            // 25 − 5 = 20 rows.
            Assert.Equal(new[] { "标题20", "标题21", "标题22", "标题23", "标题24" }, titles());
            // The label reads as current page over total pages, followed by the row count.
            Assert.Equal("第2/2页，共25条", lb.Text);
        }

        [Fact]
        public void SearchByKeywordAndDates()
        {
            record("生日快乐", "13900000001,13900000002");
            record("新年好", "13900000003");
            // This message is 40 days old, so it falls before begin (7 days ago) even though its
            // title matches 生日.
            record("生日旧", "13900000004", 40);
            string begin = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd HH:mm:ss"), end = DateTime.Now.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss");
            // An empty box name searches every box, which adds the 信箱 column (index 5) showing
            // each row's box.
            SMBox.SearchMmData("", dgv, begin, end, "生日");
            Assert.Equal(new[] { "生日快乐" }, titles());
            Assert.Equal("已发送", ((DataTable)dgv.DataSource).Rows[0]["信箱"]);
            Assert.Equal("信箱", dgv.Columns[5].Name);
            // The keyword is matched against the receiving numbers as well as the title.
            SMBox.SearchMmData(Constant.MMSent, dgv, begin, end, "13900000003");
            Assert.Equal(new[] { "新年好" }, titles());
            SMBox.SearchMmData(Constant.MMDRAFT, dgv, begin, end, "");
            Assert.Empty(titles());
        }

        [Fact]
        public void DetailDeleteAndClear()
        {
            string a = record("甲", "13900000001,13900000002");
            record("乙", "13900000003");
            TextBox tb = new TextBox();
            SMBox.loadTel(a, tb, Constant.MMSent);
            // loadTel writes a count header followed by each number on its own CRLF-separated
            // line.
            Assert.Contains("接收号码（2个）：\r\n13900000001\r\n13900000002", tb.Text);

            SMBox.delSM(new ArrayList { a }, Constant.MMSent);
            SMBox.loadMMData(Constant.MMSent, dgv, lb, nud);
            Assert.Equal(new[] { "乙" }, titles());
            // Deleting a message also removes its rows in IXLETOR_ViceTableRecord; GetBlackTable
            // returns the number of matching rows.
            Assert.Equal(0, DbConnect.GetBlackTable("select * from IXLETOR_ViceTableRecord where ViceTableSign='" + a + "'"));

            // 清空 from the menu of the right-clicked box, with the draft box left-clicked before
            NoteBox.addMSsend("草稿", Ui.Zip(), "13900000005", Constant.MMDRAFT, "", "");
            // The tree is moved onto a shown host form so that selection and node clicks behave as
            // they do on a visible control.
            FormJXT form = new FormJXT();
            TreeView tree = Ui.Get<TreeView>(form, "treeViewMessage2");
            Form host = new Form();
            host.Controls.Add(tree);
            host.Show();
            SMBox.loadMmTree(tree, new ImageList(), new ComboBox());
            // The draft node is left-selected while the right-click lands on the sent node, so the
            // clear must act on the right-clicked box: sent ends empty and the draft keeps its one
            // row.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Tag.ToString() == Constant.MMDRAFT);
            Ui.Call(form, "treeViewMessage_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes.Cast<TreeNode>().Single(n => n.Tag.ToString() == Constant.MMSent), MouseButtons.Right, 1, 0, 0));
            Ui.Answer(() => Ui.Call(form, "ToolStripMenuItemClear_Click"));
            host.Close();
            Assert.Equal(0, DbConnect.GetBlackTable("select * from " + Constant.MMSent));
            Assert.Equal(1, DbConnect.GetBlackTable("select * from " + Constant.MMDRAFT));
        }

        [Fact]
        public void StoredPackageUnzipsAndTimeExportKeepsTheRange()
        {
            string vts = record("甲", "13900000001");
            record("乙", "13900000002", 10);
            string dir = Path.Combine(Path.GetTempPath(), "evvizo-box-" + Guid.NewGuid().ToString("N"));
            // The stored package of vts is unpacked through the given Zip文件 path into the out
            // folder, and the test expects the text part there as 1.txt.
            MMSIndetail.loadTel(vts, Constant.MMSent, Path.Combine(dir, "Zip文件", "z"), Path.Combine(dir, "out"));
            Assert.Equal("你好", File.ReadAllText(Path.Combine(dir, "out", "1.txt")));

            // The range from yesterday to tomorrow leaves out 乙, which is 10 days old.
            DataTable dt = SelectTime.export(Constant.MMSent, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
            // The export has one row per receiving number, so 甲 with one number gives one row.
            Assert.Equal(new object[] { "13900000001|甲" }, dt.Rows.Cast<DataRow>().Select(r => r["手机号码"] + "|" + r["彩信标题"]).ToArray());
        }
    }
}
