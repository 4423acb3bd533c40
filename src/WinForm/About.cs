/*
 * Builds the About dialog entirely in code. Its label copies the main window's title when a form
 * named "FormJXT" is open, and otherwise falls back to "V" plus Constant.verInfo.
 */
using System;
using System.Windows.Forms;
using EVVIZO.Business;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 关于：程序名称和版本（与主窗口标题相同）
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            Form main = Application.OpenForms["FormJXT"];
            this.Text = "关于";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.Controls.Add(new Label { Text = main != null ? main.Text : "V" + Constant.verInfo, AutoSize = true, Location = new System.Drawing.Point(30, 30) });
            // A DialogResult of OK closes the modal dialog by itself, and AcceptButton lets Enter
            // do the same.
            Button btnOK = new Button { Text = "确定", Location = new System.Drawing.Point(200, 70), DialogResult = DialogResult.OK };
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
        }
    }
}
