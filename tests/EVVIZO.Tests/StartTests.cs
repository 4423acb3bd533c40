using System;
using System.Collections;
using System.IO;
using EVVIZO.Business;
using EVVIZO.DALFactory;
using EVVIZO.WinForm;
using Xunit;

namespace EVVIZO.Tests
{
    // Login, password change and the reminders that the main window pops up at start.
    [Collection("db")]
    public class StartTests : DbTest, IClassFixture<GatewayFixture>
    {
        public StartTests(GatewayFixture gw) { }

        [Fact]
        public void LoginOnlineWrongAndOffline()
        {
            Assert.Equal("账号或密码错误，登录失败！", JLogin.Login("demo", "wrong", false));
            Assert.Null(JLogin.Login("demo", "123456", false));
            Assert.Equal(0, JLogin.intChb);
            Assert.Equal("123456", EVVIZO.WinForm.MultiMs.accountPwd);
            Assert.Equal("demo", Constant.accountName);

            Assert.Null(JLogin.Login("", "", true));
            Assert.Equal(-1, JLogin.intChb);
            Assert.Equal(-1, EVVIZO.WinForm.MultiMs.intChb);
        }

        [Fact]
        public void ChangedPasswordIsTheOnlyOneAccepted()
        {
            Assert.Null(JLogin.Login("demo", "123456", false));
            Assert.Equal("两次输入的新密码不一致！", Modifypsw.changePwd("123456", "abc", "abd"));
            Assert.Equal("原密码错误！", Modifypsw.changePwd("111111", "abc", "abc"));

            Assert.Null(Modifypsw.changePwd("123456", "abc", "abc"));
            Assert.Equal("abc", JLogin.accountPwd);
            Assert.NotNull(JLogin.Login("demo", "123456", false));
            Assert.Null(JLogin.Login("demo", "abc", false));
            Assert.Null(Modifypsw.changePwd("abc", "123456", "123456"));
        }

        [Fact]
        public void BirthdayTodayAndLowBalanceAreDue()
        {
            Assert.Null(JLogin.Login("demo", "123456", false));
            string gid = DbConnect.gettable("SELECT GID FROM IXLETOR_GroupInfo").Rows[0][0].ToString();
            DbConnect.insertRow("INSERT INTO IXLETOR_ClientInfo (ClientName,MobilePhone,GroupID,Birthday) VALUES ('张三','13812345678'," + gid + ",#" + DateTime.Today.AddYears(-30).ToString("yyyy-MM-dd") + "#)");

            string saved = pulic.setFile;
            pulic.setFile = Path.GetTempFileName();
            File.WriteAllText(pulic.setFile, "BalanceNum=200\nFestival=0\n");
            try
            {
                pulic.getSystemSet();
                Hashtable tips = pulic.notifyTip();
                Assert.Contains("张三", (string)tips[Constant.BIRTHTIP]);
                Assert.Equal("您当前彩信剩余条数为：100条，请及时联系客服预存，以免影响您的使用！", tips[Constant.BALANCESHORT]);
                Assert.False(tips.ContainsKey(Constant.FESTIVAL));
            }
            finally
            {
                File.Delete(pulic.setFile);
                pulic.setFile = saved;
                pulic.getSystemSet();
            }
        }

        [Fact]
        public void FestivalsOfTheLunarAndSolarCalendar()
        {
            Assert.Equal("中秋节", new CNDate { today = new DateTime(2025, 10, 6) }.GetAllHoliday());
            Assert.Equal("除夕", new CNDate { today = new DateTime(2026, 2, 16) }.GetAllHoliday());
            Assert.Equal("国庆节", new CNDate { today = new DateTime(2026, 10, 1) }.GetAllHoliday());
            Assert.Equal("", new CNDate { today = new DateTime(2026, 3, 10) }.GetAllHoliday());
        }
    }
}
