/*
 * Runs custom-field, list-view and date-reminder scenarios against the fresh database file that
 * DbTest sets up for each test. Field and view operations return null on success or the message
 * shown to the user, so the tests assert on those strings. Results are checked through a grid
 * filled by fMNote and through the reminder texts from Notify. The "db" collection keeps these
 * tests from running in parallel with others in it, which matters because they all share the
 * static DbConnect.dbFile.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EVVIZO.Business;
using EVVIZO.DALFactory;
using EVVIZO.WinForm;
using Xunit;

namespace EVVIZO.Tests
{
    // Custom fields, list views and reminders on date fields.
    [Collection("db")]
    public class FieldTests : DbTest
    {
        /// <summary>
        /// Rows[0] throws when no field has this caption, so call it only after addField succeeded.
        /// </summary>
        private static int fieldId(string caption)
        {
            return (int)DbConnect.gettable("select CID from IXLETOR_CustomFields where AFieldCaption=@p0", caption).Rows[0][0];
        }

        /// <summary>
        /// The grid is not on a form, so it is given its own BindingContext; without one a bound
        /// DataGridView creates no columns. Only visible columns are returned, in column order.
        /// </summary>
        private static string[] columns(string view)
        {
            DataGridView dgv = new DataGridView { BindingContext = new BindingContext() };
            fMNote.fillDataGridView(view, "-1", dgv, new Label(), false);
            return dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
        }

        [Fact]
        public void AddedFieldShowsInAViewInItsOrder()
        {
            // The true flag makes this a date field, which is why it appears in dateFields at 634.
            Assert.Null(自定义字段管理.addField("生日提醒日", true));
            int id = fieldId("生日提醒日");
            // Field 2 is hidden, so only the new field and 姓名 should show, in the order given
            // here.
            Assert.Null(ViewSet.saveView("我的视图", new[] { id, 1, 2 }, new[] { true, true, false }));
            Assert.Equal(new[] { "生日提醒日", "姓名" }, columns("我的视图"));
            Assert.Equal(new[] { "姓名", "手机号码" }, columns("默认视图"));
            Assert.Contains(自定义字段提醒.dateFields().Rows.Cast<DataRow>(), r => r["AFieldCaption"].ToString() == "生日提醒日");

            // Deleting the field also drops it from the view, leaving 姓名 alone.
            Assert.Null(自定义字段管理.delField(id.ToString()));
            Assert.Equal(new[] { "姓名" }, columns("我的视图"));
        }

        [Fact]
        public void FieldAndViewRulesRefuse()
        {
            Assert.Equal("该字段已经存在！", 自定义字段管理.addField("姓名", false));
            Assert.Equal("请选择自己添加的字段！", 自定义字段管理.delField("1"));
            Assert.Equal("请选择自己添加的字段！", 自定义字段管理.renameField("2", "手机"));
            // After this refusal the default view must still be unchanged, which 647 checks.
            Assert.Equal("请至少选择一个显示的字段！", ViewSet.saveView("空视图", new[] { 1 }, new[] { false }));
            Assert.Equal(new[] { "姓名", "手机号码" }, columns("默认视图"));
        }

        [Fact]
        public void ReminderIgnoringYearIsDueOnTheDayAndMonthOnly()
        {
            自定义字段管理.addField("纪念日", true);
            string gid = DbConnect.gettable("SELECT GID FROM IXLETOR_GroupInfo").Rows[0][0].ToString();
            // 甲's date is today three years back and 乙's one day later, so with the year ignored
            // only 甲 is due. The test relies on the new field being stored in AField1.
            DbConnect.execute("insert into IXLETOR_ClientInfo (ClientName,MobilePhone,GroupID,AField1) values ('甲','13900000001'," + gid + ",@p0)", DateTime.Today.AddYears(-3));
            DbConnect.execute("insert into IXLETOR_ClientInfo (ClientName,MobilePhone,GroupID,AField1) values ('乙','13900000002'," + gid + ",@p0)", DateTime.Today.AddYears(-3).AddDays(1));
            Assert.Null(自定义字段提醒.saveNotify(0, fieldId("纪念日"), true, false, "今天是纪念日", true));

            Assert.Equal("今天是纪念日", Notify.customdtTip());
            Assert.Equal(new object[] { "13900000001" }, Notify.cds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            Assert.True(Notify.conClick);
            JLogin.intChb = -1;
            Hashtable tips = pulic.notifyTip();
            Assert.Equal("今天是纪念日", tips["自定义提醒1"]);

            // a second reminder's pop-up shown after the first: each click opens its own contacts
            自定义字段管理.addField("入职日", true);
            DbConnect.execute("insert into IXLETOR_ClientInfo (ClientName,MobilePhone,GroupID,AField2) values ('丙','13900000003'," + gid + ",@p0)", DateTime.Today);
            Assert.Null(自定义字段提醒.saveNotify(0, fieldId("入职日"), false, false, "今天入职", true));
            Assert.Equal("今天是纪念日,今天入职", Notify.customdtTip());
            // With two pop-ups open and the last one hidden, the click must give the first
            // reminder's contact (甲), not 丙 from the second.
            Assert.Equal(new[] { "13900000001" }, Ui.PopupClick(() =>
            {
                Notify.custompopWindows("自定义提醒1", "今天是纪念日", 5000);
                Notify.custompopWindows("自定义提醒2", "今天入职", 5000);
                Application.OpenForms.OfType<TaskbarNotifier>().Last().Hide();
            }));
            // 丙 is removed so that the last check sees only the first reminder.
            DbConnect.execute("delete from IXLETOR_ClientInfo where ClientName='丙'");

            // Moving 甲 one day later leaves nobody due today, so the tip is empty.
            DbConnect.execute("update IXLETOR_ClientInfo set AField1=@p0 where ClientName='甲'", DateTime.Today.AddYears(-3).AddDays(1));
            Assert.Equal("", Notify.customdtTip());
        }
    }
}
