/*
 * Deletes contacts in the main window's current group whose mobile value fails pulic.isMobile on
 * any comma-separated part, or repeats the value of an earlier row, as the two checkboxes choose.
 * The button handler asks for confirmation, reads the group from the open FormJXT, runs filter and
 * reports how many rows were removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 过滤：删除选中分组（主窗口的groupName）中号码重复的联系人（留下最早添加的）和手机号码不正确的联系人
    /// </summary>
    public partial class customFilter : Form
    {
        public customFilter()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (PopupTip.tipInformation("过滤掉的联系人将被删除，确认过滤？"))
            {
                int n = filter(((FormJXT)Application.OpenForms["FormJXT"]).groupName, chbRepeat.Checked, chbIllegal.Checked);
                PopupTip.tipOK("共过滤" + n + "条记录！");
                this.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        internal static int filter(string group, bool repeat, bool illegal)
        {
            List<string> del = new List<string>();
            HashSet<string> seen = new HashSet<string>();
            // Ordering by CID means the row with the lowest CID is met first and kept. For
            // example, if CIDs 4 and 9 hold the same trimmed value, only 9 goes into del.
            foreach (DataRow dr in DbConnect.gettable("select CID,MobilePhone from IXLETOR_ClientInfo" + view.groupWhere(group) + " order by CID").Rows)
            {
                string mobile = dr[1].ToString().Trim();
                // Duplicates compare the whole trimmed string, so "a,b" and "b,a" count as
                // different values.
                if ((illegal && !Array.TrueForAll(mobile.Split(','), pulic.isMobile)) || (repeat && !seen.Add(mobile)))
                {
                    del.Add(dr[0].ToString());
                }
            }
            // When nothing is marked, no statement runs and 0 is returned.
            return del.Count == 0 ? 0 : DbConnect.execute("delete from IXLETOR_ClientInfo where CID in (" + string.Join(",", del) + ")");
        }
    }
}
