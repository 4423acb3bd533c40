/*
 * Backs up and restores the database by copying the file at DbConnect.dbFile to or from a path the
 * user picks. The browse buttons only fill the path boxes. The static backup and restore methods
 * do the copy and return the message that PopupTip.tipOK shows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EVVIZO.Business;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 数据库备份和还原：数据库文件复制到选择的文件，或从选择的文件复制回来（不保持打开的连接）
    /// </summary>
    public partial class DBManager : Form
    {
        public DBManager()
        {
            InitializeComponent();
        }

        private void btnBackupBrowse_Click(object sender, EventArgs e)
        {
            // The suggested name carries a timestamp to the second, so repeated backups get
            // distinct names unless two are made within the same second.
            SaveFileDialog sfd = new SaveFileDialog { Filter = "数据库备份(*.mdb)|*.mdb", FileName = "EVVIZO" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".mdb" };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                txtBackup.Text = sfd.FileName;
            }
        }

        private void btnRestoreBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog { Filter = "数据库备份(*.mdb)|*.mdb" };
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txtRestore.Text = ofd.FileName;
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            PopupTip.tipOK(backup(txtBackup.Text.Trim()));
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only when a path is given. An empty path skips it, and
            // restore then returns its "choose a file" message.
            if (txtRestore.Text.Trim() == "" || PopupTip.tipInformation("还原后现有数据将被备份中的数据替换，确认还原？"))
            {
                PopupTip.tipOK(restore(txtRestore.Text.Trim()));
            }
        }

        internal static string backup(string path)
        {
            if (path == "")
            {
                return "请先选择备份文件！";
            }
            DbConnect.getConnection();
            // Overwrite is true, so an existing file at the target path is replaced. Copy
            // exceptions are not caught here and reach the click handler.
            File.Copy(DbConnect.dbFile, path, true);
            return "数据库备份成功！";
        }

        internal static string restore(string path)
        {
            // A path to a missing file gets the same message as an empty path, and nothing is
            // copied.
            if (path == "" || !File.Exists(path))
            {
                return "请先选择要还原的备份文件！";
            }
            // The live database file is overwritten in place, and the current data is not kept
            // anywhere first.
            File.Copy(path, DbConnect.dbFile, true);
            return "数据库还原成功！";
        }
    }
}
