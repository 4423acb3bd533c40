/*
 * Dialog that lists saved MMS drafts by group and extracts the chosen one into a folder named
 * after its ViceTableSign under the program's 彩信库 directory. The group combo is bound to
 * IXLETOR_SmsGroup. Each selection change reloads the list from the draft table joined to
 * IXLETOR_SmsLibrary on ViceTableSign. OK sets mmsFilePath to that folder and mmsTitle to its
 * title.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using EVVIZO.Business;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 彩信库：按分组列出保存的彩信，选中的解压到程序的“彩信库”文件夹，mmsFilePath为该文件夹（没有选择时为""），mmsTitle为它的标题
    /// </summary>
    public partial class MMsSelect : Form
    {
        public static string mmsFilePath = "";
        public static string mmsTitle = "";

        public MMsSelect()
        {
            InitializeComponent();
            mmsFilePath = "";
            cmbGroup.DisplayMember = "GroupName";
            cmbGroup.ValueMember = "PID";
            // Binding the DataSource normally selects the first group, which raises
            // SelectedIndexChanged and fills the draft list.
            cmbGroup.DataSource = DbConnect.gettable("select PID,GroupName from IXLETOR_SmsGroup order by PID");
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstMms.DisplayMember = "MsTitle";
            lstMms.ValueMember = "ViceTableSign";
            lstMms.DataSource = DbConnect.gettable("select d.MsTitle,d.ViceTableSign from " + Constant.MMDRAFT + " d,IXLETOR_SmsLibrary l where l.SmsContent=d.ViceTableSign and l.ParentID=@p0 order by d.SendTime", Convert.ToString(cmbGroup.SelectedValue));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstMms.SelectedValue != null)
            {
                string vts = lstMms.SelectedValue.ToString();
                string dir = Path.Combine(Application.StartupPath, "彩信库", vts);
                MMSIndetail.loadTel(vts, Constant.MMDRAFT, dir + ".zip", dir);
                // Once loadTel has extracted the zip into the folder, the zip is deleted and only
                // the folder is kept. mmsTitle is not cleared in the constructor, so callers
                // should test mmsFilePath.
                File.Delete(dir + ".zip");
                mmsFilePath = dir;
                mmsTitle = lstMms.Text;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
