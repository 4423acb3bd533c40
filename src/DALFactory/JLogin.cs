using System;
using System.Windows.Forms;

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

        private void btnLogin_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("[start]");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
