/*
 * Login dialog. Login either switches to offline mode or sends a connect packet to the gateway. On
 * status 0 it copies the account name and password into JLogin, Constant and MultiMs and reads two
 * capability flags from the reply. btnLogin_Click shows the returned message, or closes the dialog
 * with OK when there is none.
 */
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
            string err = Login(txtAccount.Text.Trim(), txtPwd.Text, chbOffline.Checked);
            if (err != null)
            {
                PopupTip.tipError(err);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        //脱机使用，或到网关验证账号和密码，成功时保存账户信息并返回null，否则返回告诉用户的话
        internal static string Login(string name, string pwd, bool offline)
        {
            if (offline)
            {
                // Offline mode stores no credentials and only sets both intChb copies to -1.
                intChb = EVVIZO.WinForm.MultiMs.intChb = -1;
                return null;
            }
            // name arrives trimmed from the click handler but pwd does not, so a password made of
            // spaces passes this check.
            if (name == "" || pwd == "")
            {
                return "请输入账号和密码！";
            }
            byte[] resp = IXLETORSocket.getJXTsocket(IXLETORMessageByte.connect(name, pwd), 0);
            if (resp == null)
            {
                return "无法连接服务器，请检查网络或选择脱机使用！";
            }
            if (IXLETORServerResponse.status(resp) != 0)
            {
                return "账号或密码错误，登录失败！";
            }
            intChb = 0;
            accountName = Constant.accountName = EVVIZO.WinForm.MultiMs.accountName = name;
            setPwd(pwd);
            EVVIZO.WinForm.MultiMs.intChb = 0;
            // The bytes right after the 12-byte header carry the image-text and sound flags; a
            // reply that lacks them keeps the default of 1.
            intISIMAGETEXT = resp.Length > 12 ? resp[12] : 1;
            intISSOUND = resp.Length > 13 ? resp[13] : 1;
            return null;
        }

        //程序中各处保存的密码
        internal static void setPwd(string pwd)
        {
            accountPwd = Constant.accountPwd = EVVIZO.WinForm.MultiMs.accountPwd = pwd;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
