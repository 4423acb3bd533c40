/*
 * Sets one column to a new value for contacts in the main window's group whose column equals the
 * search text exactly. cmbField, filled by cRepalce.loadcmb, supplies the column name through
 * SelectedValue.
 */
using System;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 替换：选中分组（主窗口的groupName）中某字段等于查找内容的联系人，该字段改为替换内容
    /// </summary>
    public partial class customReplace : Form
    {
        public customReplace()
        {
            InitializeComponent();
            cRepalce.loadcmb(cmbField);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty search text is refused, but an empty replacement is accepted and writes an
            // empty string.
            if (txtFind.Text.Trim() == "")
            {
                PopupTip.tipOK("请输入查找内容！");
                return;
            }
            int n = replace(((FormJXT)Application.OpenForms["FormJXT"]).groupName, cmbField.SelectedValue.ToString(), txtFind.Text.Trim(), txtReplace.Text.Trim());
            PopupTip.tipOK("共替换" + n + "条记录！");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        internal static int replace(string group, string field, string find, string with)
        {
            // Arguments bind by position: with fills @p0 and find fills @p1. The " and " extends
            // the clause that groupWhere returns.
            return DbConnect.execute("update IXLETOR_ClientInfo set " + field + "=@p0" + view.groupWhere(group) + " and " + field + "=@p1", with, find);
        }
    }
}
