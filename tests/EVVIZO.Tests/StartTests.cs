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

        // 切换用户 on the main window, the login dialog answered by the given step
        private static void switchUser(FormJXT main, Action<JLogin> step)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                {
                    if (f is JLogin && f.Visible)
                    {
                        timer.Stop();
                        step((JLogin)f);
                        return;
                    }
                }
            };
            timer.Start();
            Ui.Call(main, "menuItemlogin_Click");
        }

        [Fact]
        public void SwitchedUserShowsOnTheMainWindowAndACancelChangesNothing()
        {
            Assert.Null(JLogin.Login("demo", "123456", false));
            FormJXT main = new FormJXT();
            switchUser(main, f =>
            {
                Ui.Get<System.Windows.Forms.TextBox>(f, "txtAccount").Text = "test2";
                Ui.Get<System.Windows.Forms.TextBox>(f, "txtPwd").Text = "888888";
                Ui.Call(f, "btnLogin_Click");
            });
            Assert.Equal("当前账户：test2  彩信余额：40条", main.lblbalance.Text);
            Assert.Equal("当前用户：test2", Ui.Get<System.Windows.Forms.StatusBar>(main, "statusBarJXT").Panels[0].Text);

            main.lblbalance.Text = "";
            switchUser(main, f => Ui.Call(f, "btnCancel_Click"));
            Assert.Equal("", main.lblbalance.Text);
        }

        // F1 (帮助文档) and 升级明细 hand their file in the program folder to the help viewer, from any working folder
        [Fact]
        public void HelpItemsOpenTheFilesShippedWithTheProgram()
        {
            string got = Path.Combine(Path.GetTempPath(), "evvizo-help-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(got);
            string viewer = Path.Combine(got, "viewer.sh");
            File.WriteAllText(viewer, "#!/bin/sh\ncp \"$1\" \"" + got + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
            string savedDir = Environment.CurrentDirectory;
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            Environment.CurrentDirectory = got;
            try
            {
                FormJXT main = new FormJXT();
                System.Windows.Forms.Message key = new System.Windows.Forms.Message();
                Assert.True((bool)Ui.Call(main, "ProcessCmdKey", key, System.Windows.Forms.Keys.F1));
                Ui.Call(main, "menuItem16_Click");
                string chm = Path.Combine(got, "微宏捷信通（彩信版）帮助文档.chm"), txt = Path.Combine(got, "ModifyList.txt");
                for (int i = 0; i < 100 && !(File.Exists(chm) && File.Exists(txt)); i++)
                {
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(chm), 0, 4));
                Assert.Contains("升级明细", File.ReadAllText(txt));
            }
            finally
            {
                Environment.CurrentDirectory = savedDir;
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
                Directory.Delete(got, true);
            }
        }

        // Ctrl+C is left to the text boxes and grids; the user's close hides the window, a shutdown closes it
        [Fact]
        public void CopyKeyAndShutdownAreNotTakenByTheMainWindow()
        {
            FormJXT main = new FormJXT();
            System.Windows.Forms.Message key = new System.Windows.Forms.Message();
            Assert.Empty(Ui.Answer(() => Assert.False((bool)Ui.Call(main, "ProcessCmdKey", key, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C))));
            System.Windows.Forms.FormClosingEventArgs close = new System.Windows.Forms.FormClosingEventArgs(System.Windows.Forms.CloseReason.WindowsShutDown, false);
            Ui.Call(main, "FormJXT_FormClosing", main, close);
            Assert.False(close.Cancel);
            close = new System.Windows.Forms.FormClosingEventArgs(System.Windows.Forms.CloseReason.UserClosing, false);
            Ui.Call(main, "FormJXT_FormClosing", main, close);
            Assert.True(close.Cancel);
        }

        [Fact]
        public void BirthdayTodayAndLowBalanceAreDue()
        {
            Assert.Null(JLogin.Login("demo", "123456", false));
            string gid = DbConnect.gettable("SELECT GID FROM IXLETOR_GroupInfo").Rows[0][0].ToString();
            DbConnect.insertRow("INSERT INTO IXLETOR_ClientInfo (ClientName,MobilePhone,GroupID,Birthday) VALUES ('张三','13812345678'," + gid + ",#" + DateTime.Today.AddYears(-30).ToString("yyyy-MM-dd") + "#)");
            DbConnect.insertRow("INSERT INTO IXLETOR_ClientInfo (ClientName,MobilePhone,GroupID,Birthday) VALUES ('李四','13987654321'," + gid + ",#" + DateTime.Today.AddYears(-30).AddDays(1).ToString("yyyy-MM-dd") + "#)");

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

                // each pop-up's click fills the composer with its own day's contacts
                Assert.Equal(new[] { "13812345678" }, Ui.PopupClick(() => Notify.poupWindows(Constant.BIRTHTIP, (string)tips[Constant.BIRTHTIP], 5000)));
                Assert.Equal(new[] { "13987654321" }, Ui.PopupClick(() => Notify.AdvanceWindows(Constant.BIRTHTADVANCE, (string)tips[Constant.BIRTHTADVANCE], 5000)));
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
