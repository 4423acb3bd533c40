/*
 * Tests the data layer directly against the database: groups shown in the tree, the default view's
 * columns, box inserts read back, Jet date and pattern functions, and the reset done by
 * initializeDb. gid looks a group up by name and returns its GID as a string, the form that tree
 * tags and the view filter take.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EVVIZO.Business;
using EVVIZO.DALFactory;
using Xunit;

namespace EVVIZO.Tests
{
    // The database through the first commit's own code and the OleDb stand-in.
    [Collection("db")]
    public class DataTests : DbTest
    {
        private static string gid(string name)
        {
            return DbConnect.gettable("select GID from IXLETOR_GroupInfo where GroupName='" + name + "'").Rows[0][0].ToString();
        }

        [Fact]
        public void AddedGroupShowsInTheTree()
        {
            Assert.Equal("创建分组成功！", fMNote.AddNoteGroup("同事", -1));
            TreeView tv = new TreeView();
            fMNote.Load(tv);

            TreeNode root = tv.Nodes[0];
            // The root node's Tag is "-1", the value other tests pass to mean every group.
            Assert.Equal("-1", root.Tag);
            Assert.Contains(root.Nodes.Cast<TreeNode>(), n => n.Text == "同事" && n.Tag.ToString() == gid("同事"));
        }

        [Fact]
        public void GridShowsTheDefaultViewForAGroup()
        {
            fMNote.AddNoteGroup("朋友", -1);
            DbConnect.insertRow("insert into IXLETOR_ClientInfo (ClientName,MobilePhone,GroupID) values ('张三','13800000001'," + gid("朋友") + ")");
            using (Form f = new Form())
            {
                DataGridView dgv = new DataGridView();
                f.Controls.Add(dgv);
                // CreateControl gives the grid a handle so that binding fills its columns and
                // rows.
                f.CreateControl();
                fMNote.fillDataGridView("默认视图", gid("朋友"), dgv, new Label(), true);

                // The default view shows exactly CID, 姓名 and 手机号码, in that order.
                Assert.Equal(new[] { "CID", "姓名", "手机号码" }, dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.Name).ToArray());
                Assert.Equal("13800000001", dgv.Rows[0].Cells["手机号码"].Value);
            }
        }

        [Fact]
        public void BoxRecordReadsBackWithParametersBoundByPosition()
        {
            // The send time is given as a compact stamp and the at time as a formatted string;
            // both read back as the same DateTime.
            Assert.Equal(Constant.okStr, NoteBox.AddSendedInBox("你好", "13800000001", Constant.SMIn, "20240102030405", "2024-01-02 03:04:05"));
            DataRow r = DbConnect.gettable("select ArticleCount,SmsContent,SendTime,AtTime from " + Constant.SMIn).Rows[0];

            // Jet puts the second value into SmsContent although the statement names @ArticleCount twice.
            Assert.Equal("你好", r["SmsContent"]);
            Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5), r["SendTime"]);
            Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5), r["AtTime"]);

            byte[] zip = { 80, 75, 0, 1, 2 };
            // The package bytes go to SmsContent, and the count 2 goes to ArticleCount.
            Assert.Equal(Constant.okStr, NoteBox.AddSendedDealMM("标题", zip, 2, Constant.MMSent, "", Constant.MMOUT, "vts-1", ""));
            DataRow m = DbConnect.gettable("select MsTitle,ArticleCount,SmsContent,ViceTableSign from " + Constant.MMSent).Rows[0];
            Assert.Equal("标题", m["MsTitle"]);
            Assert.Equal(2, m["ArticleCount"]);
            // The package bytes round-trip unchanged through the binary column.
            Assert.Equal(zip, (byte[])m["SmsContent"]);
        }

        [Fact]
        public void BirthdayAndMobilePatternUseJetFunctions()
        {
            DateTime today = DateTime.Today;
            // A birthday exactly 30 years ago today, so its month and day match today.
            DbConnect.insertRow("insert into IXLETOR_ClientInfo (ClientName,MobilePhone,Birthday) values ('寿星','13800000002','" + today.AddYears(-30).ToString("yyyy-MM-dd") + "')");
            // A birthday tomorrow 20 years ago, which must not appear in today's reminder.
            DbConnect.insertRow("insert into IXLETOR_ClientInfo (ClientName,MobilePhone,Birthday) values ('明天','13800000003','" + today.AddDays(1).AddYears(-20).ToString("yyyy-MM-dd") + "')");
            // A 10-digit number starting with 2, which the pattern below must reject.
            DbConnect.insertRow("insert into IXLETOR_ClientInfo (ClientName,MobilePhone) values ('短号','2380000000')");

            Assert.Contains("寿星", Notify.birthTip(1000));
            Assert.DoesNotContain("明天", Notify.birthTip(1000));

            // Jet character classes: a 1 followed by exactly ten digits, which excludes 短号.
            DataTable mobiles = DbConnect.gettable("select MobilePhone from IXLETOR_ClientInfo where MobilePhone like '[1][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]'");
            Assert.Equal(new[] { "13800000002", "13800000003" }, mobiles.Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray());
        }

        [Fact]
        public void InitializeEmptiesTheBoxesAndKeepsTheSeed()
        {
            NoteBox.AddSendedDealMM("标题", new byte[] { 1 }, 1, Constant.MMDRAFT, "", Constant.MMOUT, "vts-2", "");
            dbManager.initializeDb();

            Assert.Equal(0, DbConnect.gettable("select * from " + Constant.MMDRAFT).Rows.Count);
            // The seed survives the reset: 21 custom fields, and 2 views with Display true, which
            // Jet stores as -1.
            Assert.Equal(21, DbConnect.gettable("select * from IXLETOR_CustomFields").Rows.Count);
            Assert.Equal(2, DbConnect.gettable("select * from IXLETOR_ViewInfo where Display=-1").Rows.Count);
        }
    }
}
