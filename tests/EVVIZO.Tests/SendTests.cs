using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EVVIZO.Business;
using EVVIZO.DALFactory;
using Xunit;

namespace EVVIZO.Tests
{
    // Sending MMS against the gateway stand-in, and the boxes the results land in.
    [Collection("db")]
    public class SendTests : DbTest, IClassFixture<GatewayFixture>
    {
        private readonly GatewayFixture gw;
        private static readonly string[] three = { "13900000001", "13900000002", "13900000003" };

        public SendTests(GatewayFixture gw)
        {
            this.gw = gw;
            JLogin.Login("demo", "123456", false);
            // a cancel left over from an earlier send does not stop the next one
            EVVIZO.WinForm.Loading.isCancel = true;
        }


        private static string send(string msTime)
        {
            return sendMs.sendMuMessage("问候", three, Ui.Zip(), msTime, null, msTime == "" ? "" : "2030-01-02 09:05:00");
        }

        private static string[] box(string table)
        {
            return DbConnect.gettable("select a.MsTitle,b.MobilePhone from " + table + " a,IXLETOR_ViceTableRecord b where a.ViceTableSign=b.ViceTableSign order by b.MobilePhone")
                .Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).ToArray();
        }

        [Fact]
        public void SentNowLowersTheBalanceAndFillsTheSentBox()
        {
            long before = long.Parse(pulic.getBalance());
            Assert.Equal("彩信发送成功！共3个号码。", send(""));
            Assert.True(Constant.isClose);
            Assert.Equal(before - 150, long.Parse(pulic.getBalance()));
            Assert.Equal(three.Select(t => "问候|" + t).ToArray(), box(Constant.MMSent));
        }

        [Fact]
        public void ScheduledSendCarriesTheTime()
        {
            Assert.Equal("彩信定时发送成功！共3个号码。", send("20300102090500"));
            Thread.Sleep(200);
            lock (gw.Lines)
            {
                Assert.Contains(gw.Lines, l => l.Contains("at=20300102090500") && l.Contains("numbers=13900000001,13900000002,13900000003"));
            }
            Assert.Equal(new DateTime(2030, 1, 2, 9, 5, 0), DbConnect.gettable("select AtTime from " + Constant.MMSent).Rows[0][0]);

            // sent again from the box's menu, with the same time
            EVVIZO.WinForm.FormJXT main = new EVVIZO.WinForm.FormJXT();
            EVVIZO.WinForm.FormJXT.strBoxName = EVVIZO.WinForm.FormJXT.BoxName = Constant.MMSent;
            DataGridView dgv = Ui.Get<DataGridView>(main, "dataGridViewMessage2");
            dgv.BindingContext = new BindingContext();
            SMBox.loadMMData(Constant.MMSent, dgv, new Label(), new NumericUpDown());
            dgv.CurrentCell = dgv.Rows[0].Cells["彩信标题"];
            Assert.Equal(new[] { "是否再次发送该条彩信，请确认？", "发送成功！" }, Ui.Answer(() => Ui.Call(main, "发送信息ToolStripMenuItem2_Click")));
            Thread.Sleep(200);
            lock (gw.Lines)
            {
                Assert.Equal(2, gw.Lines.Count(l => l.Contains("at=20300102090500")));
            }
        }

        [Fact]
        public void RefusedGoesToTheFailureBoxAndNoServerToTheOutbox()
        {
            JLogin.accountPwd = "wrong";
            Assert.Equal("成功0个号码；网络异常存入发件箱0个；发送失败3个（账号或密码错误！）。", send(""));
            Assert.False(Constant.isClose);
            Assert.Equal(3, box(Constant.MMFAIL).Length);

            JLogin.accountPwd = "123456";
            int port = IXLETORSocket.serverPort;
            IXLETORSocket.serverPort = GatewayFixture.FreePort();
            try
            {
                Assert.Equal("成功0个号码；网络异常存入发件箱3个；发送失败0个。", send(""));
                Assert.Equal(3, box(Constant.MMOUT).Length);
            }
            finally
            {
                IXLETORSocket.serverPort = port;
            }
        }

        [Fact]
        public void DraftReadsBackAndLowBalanceStopsTheSend()
        {
            byte[] content = Ui.Zip();
            Assert.Equal("已存入草稿箱！", sendMs.SaveMuMessage("草稿", three, content, "", null, ""));
            DataTable draft = DbConnect.gettable("select MsTitle,ViceTableSign from " + Constant.MMDRAFT);
            Assert.Equal("草稿", draft.Rows[0][0]);
            Assert.Equal(content, MMSIndetail.getByte("select SmsContent from " + Constant.MMDRAFT));

            CheckedListBox clb = new CheckedListBox();
            for (int i = 0; i < 101; i++)
            {
                clb.Items.Add("139" + i.ToString("00000000"), true);
            }
            long mms = long.Parse(pulic.getBalance()) / 50;
            Assert.Equal(new[] { "本次实际发送101条，余额为" + mms + "，余额不足，请及时充值！" }, Ui.Answer(() => Assert.False(EVVIZO.DALFactory.MultiMs.balanceOK(clb))));
            JLogin.intChb = -1;
            Assert.Equal(new[] { "脱机状态下不能发送彩信！" }, Ui.Answer(() => Assert.False(EVVIZO.DALFactory.MultiMs.balanceOK(clb))));
        }
    }
}
