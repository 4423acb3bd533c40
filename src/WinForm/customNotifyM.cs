/*
 * Lists custom reminders together with the captions of their date fields, and lets the user add,
 * edit or delete them. Every change is followed by loadNotify, so the grid shows the table's
 * current state. Add and edit open 自定义字段提醒 as a modal dialog, and edit passes it the hidden NID
 * from column 0.
 */
using System;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 自定义提醒管理：列出、添加、修改、删除自定义提醒
    /// </summary>
    public partial class customNotifyM : Form
    {
        public customNotifyM()
        {
            InitializeComponent();
            //表格显示之后才能隐藏编号列
            this.Load += delegate { loadNotify(); };
        }

        private void loadNotify()
        {
            // The join on CCustomfieldID=f.CID shows only reminders whose field row still exists.
            dgvNotify.DataSource = DbConnect.gettable("select n.NID,f.AFieldCaption as 日期字段,n.CIgnoreYear as 忽略年份,n.CIgnoreMonth as 忽略月份,n.CContent as 提醒内容,n.ViewForm as 发送彩信 "
                + "from IXLETOR_CustomNotify n,IXLETOR_CustomFields f where n.CCustomfieldID=f.CID order by n.NID");
            dgvNotify.Columns[0].Visible = false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new 自定义字段提醒().ShowDialog();
            loadNotify();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            if (dgvNotify.CurrentRow != null)
            {
                // The grid reloads once ShowDialog returns, whether or not the user saved.
                new 自定义字段提醒((int)dgvNotify.CurrentRow.Cells[0].Value).ShowDialog();
                loadNotify();
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvNotify.CurrentRow != null && PopupTip.tipInformation("确认删除该提醒？"))
            {
                DbConnect.execute("delete from IXLETOR_CustomNotify where NID=@p0", dgvNotify.CurrentRow.Cells[0].Value);
                loadNotify();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
