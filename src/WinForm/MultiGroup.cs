/*
 * Dialog for checking several groups from IXLETOR_GroupInfo. Each item is a GID-to-name pair shown
 * by its Value. OK collects the checked GIDs into checkStr.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 选择几个分组：确定后 checkStr 为勾选分组的编号
    /// </summary>
    public partial class MultiGroup : Form
    {
        public string[] checkStr;

        public MultiGroup()
        {
            InitializeComponent();
            foreach (DataRow dr in DbConnect.gettable("select GID,GroupName from IXLETOR_GroupInfo order by GID").Rows)
            {
                // Keeping the GID in the item means OK never has to look a group up by its name.
                clbGroups.Items.Add(new KeyValuePair<string, string>(dr[0].ToString(), dr[1].ToString()));
            }
            clbGroups.DisplayMember = "Value";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> gids = new List<string>();
            foreach (KeyValuePair<string, string> g in clbGroups.CheckedItems)
            {
                gids.Add(g.Key);
            }
            if (gids.Count == 0)
            {
                PopupTip.tipOK("请选择分组！");
                return;
            }
            checkStr = gids.ToArray();
            // Setting DialogResult ends ShowDialog with OK. With nothing checked the dialog stays
            // open. After cancel checkStr is still null.
            this.DialogResult = DialogResult.OK;
        }
    }
}
