/*
 * Asks for a group name and creates that group under FormJXT.parentID through fMNote.AddNoteGroup.
 * save is virtual so a subclass can change where the name is stored, and the dialog reacts only to
 * the message it returns.
 */
using System;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 添加分组：在右键选中的分组（FormJXT.parentID）下新建分组
    /// </summary>
    public partial class AddGroup : Form
    {
        public AddGroup()
        {
            InitializeComponent();
        }

        //保存分组名称，返回告诉用户的话
        protected virtual string save(string name)
        {
            return fMNote.AddNoteGroup(name, FormJXT.parentID);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtGroupName.Text.Trim();
            if (name == "")
            {
                PopupTip.tipOK("请输入分组名称！");
                return;
            }
            string str = save(name);
            PopupTip.tipOK(str);
            // The dialog closes only on a message ending in "成功！"; any other message is shown and
            // the dialog stays open for another try.
            if (str.EndsWith("成功！"))
            {
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
