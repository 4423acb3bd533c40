/*
 * Dialog that picks the group an MMS is saved under, either from the existing names or by typing a
 * new one. OK creates a name not in the list through library.AddGroup and leaves the chosen name
 * in the static mmsGroup. The constructor clears mmsGroup, so a cancelled dialog leaves "".
 */
using System;
using System.Data;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 彩信库分组：选择或新建保存彩信的分组，mmsGroup为选择的组名（没有选择时为""）
    /// </summary>
    public partial class MMSGroup : Form
    {
        public static string mmsGroup = "";

        public MMSGroup()
        {
            InitializeComponent();
            mmsGroup = "";
            foreach (DataRow dr in DbConnect.gettable("select GroupName from IXLETOR_SmsGroup order by PID").Rows)
            {
                cmbGroup.Items.Add(dr[0].ToString());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = cmbGroup.Text.Trim();
            if (name == "")
            {
                PopupTip.tipOK("请选择或输入分组！");
                return;
            }
            // Exact, case-sensitive comparison of the trimmed text with the listed names.
            if (!cmbGroup.Items.Contains(name))
            {
                library.AddGroup(name, "-1");
            }
            mmsGroup = name;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
