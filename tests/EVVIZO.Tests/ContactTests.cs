/*
 * Tests address-book groups and contacts, both through static logic (AddCustom.save, fMNote,
 * Custom, cRepalce, customReplace, customFilter) and through a FormJXT's private handlers. group
 * creates a group and reads its GID back by name. add sets the static target group and insert mode
 * before saving. grid and names show a group in the default view and list the 姓名 column. Handlers
 * that open modal dialogs are paired with a 50 ms timer that fills in or closes the dialog, so the
 * call can return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EVVIZO.DALFactory;
using EVVIZO.WinForm;
using Xunit;

namespace EVVIZO.Tests
{
    // Groups and contacts of the address book, through the dialogs' logic and the main window's handlers.
    [Collection("db")]
    public class ContactTests : DbTest
    {
        /// <summary>
        /// FormJXT.intTag picks the group and isModify false makes save insert; save returns null
        /// on success and otherwise the error text.
        /// </summary>
        private static string add(int group, string name, string mobile, string company = "")
        {
            FormJXT.intTag = group;
            AddCustom.isModify = false;
            return AddCustom.save(new Dictionary<string, object> { { "ClientName", name }, { "MobilePhone", mobile }, { "CompanyName", company } });
        }

        private static int group(string name, int parent = -1)
        {
            fMNote.AddNoteGroup(name, parent);
            // The GID is read back by name from the first row, so groups created in one test need
            // distinct names.
            return (int)DbConnect.gettable("select GID from IXLETOR_GroupInfo where GroupName=@p0", name).Rows[0][0];
        }

        private static DataGridView grid(int group, DataGridView dgv = null)
        {
            // A passed grid is reused, which lets the copy test fill the main window's own grid.
            dgv = dgv ?? new DataGridView { BindingContext = new BindingContext() };
            fMNote.fillDataGridView("默认视图", group.ToString(), dgv, new Label(), true);
            return dgv;
        }

        private static string[] names(DataGridView dgv)
        {
            return ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().Select(r => r["姓名"].ToString()).ToArray();
        }

        // the main window with the named group selected in its tree
        private static FormJXT mainOn(string groupName)
        {
            FormJXT form = new FormJXT();
            TreeView tree = Ui.Get<TreeView>(form, "treeViewNote");
            fMNote.Load(tree);
            // Groups are children of the single root node; Single fails unless exactly one group
            // has that name.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == groupName);
            view.cmbNameBind(form.cmbcustomlist);
            return form;
        }

        [Fact]
        public void ContactIsAddedEditedAndDeleted()
        {
            int g = group("朋友");
            Assert.Null(add(g, "李四", "13900000001"));
            DataTable t = (DataTable)grid(g).DataSource;
            Assert.Equal("13900000001", t.Rows[0]["手机号码"]);
            string cid = t.Rows[0]["CID"].ToString();

            // isModify true with cid makes save update that contact rather than add one; a
            // comma-separated list of two numbers is accepted.
            AddCustom.isModify = true;
            AddCustom.cid = cid;
            Assert.Null(AddCustom.save(new Dictionary<string, object> { { "ClientName", "李四四" }, { "MobilePhone", "13900000002,13900000003" } }));
            Assert.Equal(new[] { "李四四" }, names(grid(g)));

            fMNote.delClient(cid);
            Assert.Empty(names(grid(g)));
        }

        [Fact]
        public void EmptyNameAndBadMobileAreRefused()
        {
            int g = group("朋友");
            // Refused: an empty name, a 7-digit number, and a list in which only one number is
            // bad; nothing is stored for any of them.
            Assert.Equal("姓名不能为空！", add(g, "", "13900000001"));
            Assert.Equal("手机号码格式不正确！", add(g, "王五", "1390000"));
            Assert.Equal("手机号码格式不正确！", add(g, "王五", "13900000001,abc"));
            Assert.Empty(names(grid(g)));
        }

        [Fact]
        public void GroupWithChildrenIsNotDeletedAndNamesStayUnique()
        {
            int parent = group("同事");
            int child = group("项目组", parent);
            // Renaming the child to an existing group name is refused, and a new unique name
            // succeeds.
            Assert.Equal("该分组已经存在，不能创建已经存在的分组！", fMNote.reNameGroup("同事", child));
            Assert.Equal("重命名成功！", fMNote.reNameGroup("项目一组", child));

            FormJXT form = new FormJXT();
            TreeView tree = Ui.Get<TreeView>(form, "treeViewNote");
            fMNote.Load(tree);
            TreeNode colleagues = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "同事");
            Assert.Equal("项目一组", colleagues.Nodes[0].Text);
            // the leaf was left-clicked before; the menu acts on the right-clicked group
            tree.SelectedNode = colleagues.Nodes[0];
            Ui.Call(form, "treeViewNote_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(colleagues, MouseButtons.Right, 1, 0, 0));
            // The delete is refused while 同事 has a child, and both group rows remain.
            Assert.Equal(new[] { "请先删除子分组！" }, Ui.Answer(() => Ui.Call(form, "toolStripMenuItemDelGroup_Click")));
            Assert.True(DbConnect.checkExist("select * from IXLETOR_GroupInfo where GID=" + child));
            Assert.True(DbConnect.checkExist("select * from IXLETOR_GroupInfo where GID=" + parent));
        }

        [Fact]
        public void GroupDraggedOntoTheRootKeepsItsContacts()
        {
            int child = group("项目组", group("同事"));
            add(child, "甲", "13900000001");
            FormJXT form = new FormJXT();
            TreeView tree = Ui.Get<TreeView>(form, "treeViewNote");
            Form host = new Form();
            host.Controls.Add(tree);
            host.Show();
            fMNote.Load(tree);
            tree.ExpandAll();
            TreeNode moved = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "同事").Nodes[0];
            // DragEventArgs carries screen coordinates, so a point 2 pixels inside the root node's
            // bounds is converted with PointToScreen.
            System.Drawing.Point at = tree.PointToScreen(new System.Drawing.Point(tree.Nodes[0].Bounds.X + 2, tree.Nodes[0].Bounds.Y + 2));
            DragEventArgs drop = new DragEventArgs(new DataObject(moved), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move);

            Ui.Answer(() => Ui.Call(form, "treeViewNote_DragDrop", tree, drop));
            host.Close();
            // After the drop, 项目组 sits at ParentID 0 and still holds 甲.
            Assert.Equal(new[] { "甲" }, names(grid((int)DbConnect.gettable("select GID from IXLETOR_GroupInfo where GroupName='项目组' and ParentID=0").Rows[0][0])));
        }

        [Fact]
        public void FirstContactOfAnEmptyGroupShows()
        {
            int g = group("朋友");
            FormJXT form = mainOn("朋友");
            add(g, "甲", "13900000001");

            // btnAddCustom_Click passes the row count before the add
            Ui.Call(form, "freshCustom", 0);
            DataGridView dgv = Ui.Get<DataGridView>(form, "dataGridViewNote");
            Assert.Equal(new[] { "甲" }, names(dgv));

            // a second contact through the add dialog is the selected row afterwards
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (AddCustom f in Application.OpenForms.OfType<AddCustom>().Where(f => f.Visible).ToList())
                {
                    timer.Stop();
                    Dictionary<string, Control> inputs = Ui.Get<Dictionary<string, Control>>(f, "inputs");
                    inputs["ClientName"].Text = "乙";
                    inputs["MobilePhone"].Text = "13900000002";
                    Ui.Call(f, "btnSave_Click");
                }
            };
            timer.Start();
            Assert.Equal(new[] { "保存成功！" }, Ui.Answer(() => Ui.Call(form, "btnAddCustom_Click")));
            // The contact just added becomes the grid's current row.
            Assert.Equal("乙", dgv.CurrentRow.Cells["姓名"].Value);
        }

        // deleting the last rows selects the row left at the end; with no rows left the button does nothing
        [Fact]
        public void DeleteNearTheEndAndOnAnEmptyGrid()
        {
            int g = group("朋友");
            add(g, "甲", "13900000001");
            add(g, "乙", "13900000002");
            add(g, "丙", "13900000003");
            FormJXT form = mainOn("朋友");
            Ui.Call(form, "freshCustom", 0);
            DataGridView dgv = Ui.Get<DataGridView>(form, "dataGridViewNote");
            // The current cell is in the last row, and rows 1 and 2 (乙 and 丙) are selected, so the
            // delete removes the last two rows.
            dgv.CurrentCell = dgv.Rows[2].Cells["姓名"];
            dgv.Rows[1].Selected = true;
            dgv.Rows[2].Selected = true;
            Ui.Answer(() => Ui.Call(form, "btnDelCustom_Click"));
            Assert.Equal(new[] { "甲" }, names(dgv));
            // Only 甲 is left, and the selection moves to the row now at the end, row 0.
            Assert.True(dgv.Rows[0].Selected);

            fMNote.delClient(DbConnect.gettable("select CID from IXLETOR_ClientInfo").Rows[0][0].ToString());
            Ui.Call(form, "freshCustom", 0);
            // With the group emptied directly and the grid refreshed, the button raises no
            // message.
            Assert.Empty(Ui.Answer(() => Ui.Call(form, "btnDelCustom_Click")));
        }

        // the replace dialog and the sub-group switches with no group selected leave the grid as it is
        [Fact]
        public void NoSelectedGroupLeavesTheGridAlone()
        {
            FormJXT form = new FormJXT();
            // No group is selected, so each handler below must return without reloading the grid.
            Ui.Get<TreeView>(form, "treeViewNote").SelectedNode = null;
            Ui.Call(form, "rdbOnlyGroup_CheckedChanged");
            Ui.Call(form, "rdbsonGroup_CheckedChanged");
            Timer timer = new Timer { Interval = 50 };
            // The replace dialog is modal; closing it from the timer lets the call return.
            timer.Tick += (s, e) => Application.OpenForms.OfType<customReplace>().ToList().ForEach(f => f.Close());
            timer.Start();
            Ui.Call(form, "btnReplaceNote_Click");
            timer.Stop();
        }

        [Fact]
        public void QuickAndAdvancedSearch()
        {
            int g = group("朋友");
            add(g, "张三丰", "13900000001");
            add(g, "李三", "13813900000");
            add(g, "王五", "15000000000");
            DataGridView dgv = new DataGridView { BindingContext = new BindingContext() };
            Label lb = new Label();

            // The keyword matches names within the group; the label gives the row count and the
            // selected count.
            Custom.findData("三", g.ToString(), "默认视图", dgv, lb);
            Assert.Equal(new[] { "张三丰", "李三" }, names(dgv));
            Assert.Equal("共2行,选中0行", lb.Text);
            // Group "-1" searches every group, and 150 matches the start of 王五's number.
            Custom.findData("150", "-1", "默认视图", dgv, lb);
            Assert.Equal(new[] { "王五" }, names(dgv));

            // 限制开始 anchors the match at the start: 张三丰's 13900000001 begins with 139, while 李三's
            // 13813900000 only contains it.
            cRepalce.findD("139", "MobilePhone", "默认视图", "限制开始", "不限制结束", dgv, lb);
            Assert.Equal(new[] { "张三丰" }, names(dgv));
            // With neither end anchored, both numbers containing 139 match.
            cRepalce.findD("139", "MobilePhone", "默认视图", "不限制开始", "不限制结束", dgv, lb);
            Assert.Equal(2, names(dgv).Length);
            // 限制结束 anchors at the end: only 李三 ends with 三.
            cRepalce.findD("三", "ClientName", "默认视图", "不限制开始", "限制结束", dgv, lb);
            Assert.Equal(new[] { "李三" }, names(dgv));
        }

        [Fact]
        public void ReplaceAndFilterTouchOnlyTheirContacts()
        {
            FormJXT.blRdb = true;
            int g = group("朋友");
            int other = group("客户");
            add(g, "甲", "13900000001", "甲公司");
            add(g, "乙", "13900000002", "丙公司");
            add(other, "丙", "13900000003", "甲公司");
            // The replace touches only group g, where one contact has 甲公司. The check counts 甲 now
            // at 乙公司 plus 丙 in the other group still at 甲公司, because and binds tighter than or.
            Assert.Equal(1, customReplace.replace(g.ToString(), "CompanyName", "甲公司", "乙公司"));
            Assert.Equal(2, DbConnect.gettable("select * from IXLETOR_ClientInfo where CompanyName='乙公司' or GroupID=" + other + " and CompanyName='甲公司'").Rows.Count);

            // 丁 repeats 甲's number and 戊 has the invalid number 123.
            DbConnect.execute("insert into IXLETOR_ClientInfo (ClientName,MobilePhone,GroupID) values ('丁','13900000001'," + g + "),('戊','123'," + g + ")");
            // With both flags set, filter removes 丁 and 戊 and returns 2, leaving 甲 and 乙.
            Assert.Equal(2, customFilter.filter(g.ToString(), true, true));
            Assert.Equal(new[] { "甲", "乙" }, names(grid(g)));
        }

        [Fact]
        public void CopyToAnotherGroupKeepsBoth()
        {
            int g = group("朋友");
            int to = group("客户");
            add(g, "甲", "13900000001", "甲公司");
            add(g, "乙", "13900000002");

            FormJXT form = new FormJXT();
            DataGridView dgv = grid(g, Ui.Get<DataGridView>(form, "dataGridViewNote"));
            // A current cell is set before SelectAll so that the grid has a current row while
            // every row is selected.
            dgv.CurrentCell = dgv.Rows[0].Cells[1];
            dgv.SelectAll();
            ToolStripComboBox combo = Ui.Get<ToolStripComboBox>(form, "toolStripComboBox1");
            Custom.loadTscb(combo);
            // Choosing the target group in the combo copies the selected rows and reports how many
            // copies succeeded and failed.
            Assert.Equal(new[] { "复制成功2条，失败0条！" }, Ui.Answer(() => combo.SelectedIndex = combo.Items.IndexOf("客户")));

            // The originals stay in g, and the copies keep their other fields, such as
            // CompanyName.
            Assert.Equal(names(grid(g)).OrderBy(n => n), names(grid(to)).OrderBy(n => n));
            Assert.Equal("甲公司", DbConnect.gettable("select CompanyName from IXLETOR_ClientInfo where GroupID=" + to + " and ClientName='甲'").Rows[0][0]);
        }
    }
}
