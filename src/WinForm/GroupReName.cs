/*
 * Reuses the AddGroup dialog to rename a group instead of adding one; only the title and the save
 * step change.
 */
using System;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 重命名分组：右键选中的分组（FormJXT.parentID）
    /// </summary>
    public partial class GroupReName : AddGroup
    {
        public GroupReName()
        {
            this.Text = "重命名分组";
        }

        protected override string save(string name)
        {
            // The group renamed is FormJXT.parentID, which the caller sets before opening the
            // dialog.
            return fMNote.reNameGroup(name, FormJXT.parentID);
        }
    }
}
