/*
 * Shows the full notice text from FormJXT.strNotice, read once when the dialog is constructed.
 */
using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 公告：滚动公告的全文
    /// </summary>
    public partial class ChannelDescription : Form
    {
        public ChannelDescription()
        {
            InitializeComponent();
            txtNotice.Text = FormJXT.strNotice;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
