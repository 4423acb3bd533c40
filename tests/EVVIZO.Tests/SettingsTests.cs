using System;
using System.IO;
using System.Windows.Forms;
using EVVIZO.Business;
using EVVIZO.DALFactory;
using EVVIZO.WinForm;
using Xunit;

namespace EVVIZO.Tests
{
    // System settings, skins, and the database backup and restore.
    [Collection("db")]
    public class SettingsTests : DbTest
    {
        [Fact]
        public void SettingsAndSkinAreKeptForTheNextStart()
        {
            string saved = pulic.setFile;
            pulic.setFile = Path.GetTempFileName();
            File.Delete(pulic.setFile);
            try
            {
                pulic.getSystemSet();
                SystemSet form = new SystemSet();
                Ui.Get<CheckBox>(form, "chbFestival").Checked = false;
                Ui.Get<NumericUpDown>(form, "nudBalanceNum").Value = 25;
                Assert.Equal(new[] { "设置已保存！" }, Ui.Answer(() => Ui.Call(form, "btnOK_Click")));
                new XmlOperate().saveSkinSet("清雅淡黄");

                pulic.getSystemSet();
                Assert.Equal("0", pulic.getSet("Festival"));
                Assert.Equal("1", pulic.getSet("BirthTip"));
                Assert.Equal("25", pulic.getSet("BalanceNum"));
                Assert.Equal("清雅淡黄", pulic.getSet("Skin"));
                Assert.EndsWith(Path.Combine("Skins", "清雅淡黄.ssk"), new XmlOperate().getSPath(new XmlOperate().getskin("清雅淡黄")));
            }
            finally
            {
                File.Delete(pulic.setFile);
                pulic.setFile = saved;
                pulic.getSystemSet();
            }
        }

        [Fact]
        public void BackupAndRestoreBringADeletedGroupBack()
        {
            Assert.Equal("请先选择备份文件！", DBManager.backup(""));
            Assert.Equal("请先选择要还原的备份文件！", DBManager.restore(""));
            fMNote.AddNoteGroup("客户", -1);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mdb");
            Assert.Equal("数据库备份成功！", DBManager.backup(path));
            DbConnect.execute("delete from IXLETOR_GroupInfo where GroupName='客户'");
            Assert.False(DbConnect.checkExist("select * from IXLETOR_GroupInfo where GroupName='客户'"));
            Assert.Equal("数据库还原成功！", DBManager.restore(path));
            Assert.True(DbConnect.checkExist("select * from IXLETOR_GroupInfo where GroupName='客户'"));
            File.Delete(path);
        }
    }
}
