/*
 * Exports records of the current box whose send time lies in the chosen date range to an Excel
 * file the user picks, through NoteBox.getImportTimeSM and NoteBox.ImportSM.
 */
using System;
using System.Windows.Forms;
using EVVIZO.Business;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 按时间导出：当前信箱（FormJXT.BoxName）中发送时间在两个日期之间的记录导出到 Excel
    /// </summary>
    public partial class SelectTime : Form
    {
        public SelectTime()
        {
            InitializeComponent();
            // The range defaults to one month back through today.
            dtpFrom.Value = DateTime.Today.AddMonths(-1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty FormJXT.BoxName means no box is selected, so the export stops before the
            // file dialog opens.
            if (FormJXT.BoxName == "")
            {
                PopupTip.tipOK("请先选择信箱！");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog { Filter = Constant.EXCELFILTER, FileName = "彩信记录" + DateTime.Now.ToString("yyyyMMddHHmmss") };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The end day is widened to its last second, so picking day D as the end gives D
                // 23:59:59 and includes that day's records.
                NoteBox.ImportSM(export(FormJXT.BoxName, dtpFrom.Value.Date, dtpTo.Value.Date.AddDays(1).AddSeconds(-1)), sfd.FileName);
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //两个时间之间的记录（不要内部编号列）
        internal static System.Data.DataTable export(string box, DateTime from, DateTime to)
        {
            System.Data.DataTable dt = NoteBox.getImportTimeSM(box, from, to);
            // DataColumnCollection.Remove throws if the returned table has no ViceTableSign
            // column.
            dt.Columns.Remove("ViceTableSign");
            return dt;
        }
    }
}
