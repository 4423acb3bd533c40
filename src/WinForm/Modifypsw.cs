/*
 * Password change dialog whose checks and gateway request live in changePwd, which returns null on
 * success or the message to show. The checks run in order: the old password must equal
 * JLogin.accountPwd, the new one must be non-empty, and the confirmation must match. Only then is
 * a changePass request sent.
 */
using System;
using System.Windows.Forms;
using EVVIZO.Business;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 修改密码：原密码、新密码、确认新密码，到网关修改
    /// </summary>
    public partial class Modifypsw : Form
    {
        public Modifypsw()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string err = changePwd(txtOldPwd.Text, txtNewPwd.Text, txtNewPwd2.Text);
            if (err != null)
            {
                PopupTip.tipError(err);
                return;
            }
            PopupTip.tipOK("密码修改成功！");
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //成功时新密码即为登录密码并返回null，否则返回告诉用户的话
        internal static string changePwd(string oldPwd, string newPwd, string newPwd2)
        {
            if (oldPwd != JLogin.accountPwd)
            {
                return "原密码错误！";
            }
            if (newPwd == "")
            {
                return "新密码不能为空！";
            }
            if (newPwd != newPwd2)
            {
                return "两次输入的新密码不一致！";
            }
            // A null reply means no answer came back, which is reported as a network exception;
            // any nonzero status is a refusal.
            byte[] resp = IXLETORSocket.getJXTsocket(IXLETORMessageByte.changePass(JLogin.accountName, oldPwd, newPwd), 0);
            if (resp == null)
            {
                return Constant.networkException;
            }
            if (IXLETORServerResponse.status(resp) != 0)
            {
                return "密码修改失败！";
            }
            // Stored only after status 0, so the local password still matches the server's if the
            // request fails.
            JLogin.setPwd(newPwd);
            return null;
        }
    }
}
