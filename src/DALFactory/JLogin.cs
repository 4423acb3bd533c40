using System;
using System.Windows.Forms;
using EVVIZO.Business;

namespace EVVIZO.DALFactory
{
    /// <summary>
    /// 登录窗体：在线登录或脱机使用，登录后保存账户信息
    /// </summary>
    public partial class JLogin : Form
    {
        public static string accountName = "";
        public static string accountPwd = "";
        public static int intChb = 0;          //-1为脱机使用
        public static int intISIMAGETEXT = 1;  //0为不支持图文位置
        public static int intISSOUND = 1;      //0为不支持声音

        public JLogin()
        {
            InitializeComponent();
        }

        //连接包中版本信息后面的10个字节
        public static string getVerson2(string accountID, string authenticationCode, string verInfo)
        {
            return verInfo.PadRight(10, '\0').Substring(0, 10);
        }

        //登录：脱机使用，或到网关验证账号和密码
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (chbOffline.Checked)
            {
                intChb = -1;
                EVVIZO.WinForm.MultiMs.intChb = -1;
                this.DialogResult = DialogResult.OK;
                return;
            }
            string name = txtAccount.Text.Trim();
            string pwd = txtPwd.Text;
            if (name == "" || pwd == "")
            {
                PopupTip.tipError("请输入账号和密码！");
                return;
            }
            byte[] resp = IXLETORSocket.getJXTsocket(IXLETORMessageByte.connect(name, pwd), 0);
            if (resp == null)
            {
                PopupTip.tipError("无法连接服务器，请检查网络或选择脱机使用！");
                return;
            }
            if (IXLETORServerResponse.status(resp) != 0)
            {
                PopupTip.tipError("账号或密码错误，登录失败！");
                return;
            }
            intChb = 0;
            accountName = Constant.accountName = EVVIZO.WinForm.MultiMs.accountName = name;
            accountPwd = Constant.accountPwd = EVVIZO.WinForm.MultiMs.accountPwd = pwd;
            EVVIZO.WinForm.MultiMs.intChb = 0;
            intISIMAGETEXT = resp.Length > 12 ? resp[12] : 1;
            intISSOUND = resp.Length > 13 ? resp[13] : 1;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
