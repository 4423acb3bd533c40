/*
 * Lets the user pick a worksheet and header option for the Excel file at ExcelPath, then mark
 * which listed column holds mobile numbers and which holds names. The numbers are then pushed into
 * the owning MultiMs form's phone list. Load and every sheet or header change call fill, which
 * rebuilds the column grid and caches the sheet's rows in data. OK reads the mappings back from
 * the grid and formats the rows with numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EVVIZO.Business;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 从Excel导入号码：选择工作表和标题行，设定手机号码列（和姓名列），号码放进发送彩信窗口的号码列表
    /// </summary>
    public partial class ExcelColSelect : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance and must be set before the form loads.
        /// </summary>
        public static string ExcelPath = "";

        private readonly MultiMs owner;
        /// <summary>
        /// The result of loadExcel on load, passed to Filldgv on every refill.
        /// </summary>
        private bool bound = false;
        private DataTable data;

        public ExcelColSelect()
        {
            InitializeComponent();
        }
        /// <summary>
        /// btnOK_Click reads the owner's phone list and status label, so OK needs the form built
        /// with this constructor.
        /// </summary>
        public ExcelColSelect(MultiMs owner) : this()
        {
            this.owner = owner;
        }

        private void ExcelColSelect_Load(object sender, EventArgs e)
        {
            bound = DALFactory.ExcelColSelect.loadExcel(chkTitle, ExcelPath, cmbWorkSheet);
            fill();
        }

        private void fill()
        {
            data = DALFactory.ExcelColSelect.Filldgv(dgvCol, bound, cmbWorkSheet, chkTitle, ExcelPath);
        }

        private void cmbWorkSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill();
        }

        private void chkTitle_CheckedChanged(object sender, EventArgs e)
        {
            fill();
        }

        //当前行设为手机号码列或姓名列
        private void mapRow(string field)
        {
            // Without a current row nothing is mapped.
            if (dgvCol.CurrentRow == null)
            {
                return;
            }
            // Clears the same label from every other row so each field maps to at most one row. A
            // row that loses its label stays ticked.
            foreach (DataGridViewRow r in dgvCol.Rows)
            {
                if (Convert.ToString(r.Cells[1].Value) == field)
                {
                    r.Cells[1].Value = "";
                }
            }
            dgvCol.CurrentRow.Cells[0].Value = true;
            dgvCol.CurrentRow.Cells[1].Value = field;
        }

        private void btnMobile_Click(object sender, EventArgs e)
        {
            mapRow(Constant.MOBILEPHONE);
        }

        private void btnName_Click(object sender, EventArgs e)
        {
            mapRow(Constant.CLIENTNAME);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int mobilePos = DALFactory.ExcelColSelect.getMobilePos(dgvCol);
            // Import does nothing until a mobile column is mapped and sheet data has been loaded.
            if (mobilePos == -1 || data == null)
            {
                return;
            }
            int namePos = -1;
            // namePos stays -1 unless some row carries the name label, so getNamePos is consulted
            // only when a name mapping exists.
            foreach (DataGridViewRow r in dgvCol.Rows)
            {
                if (Convert.ToString(r.Cells[1].Value) == Constant.CLIENTNAME)
                {
                    namePos = DALFactory.ExcelColSelect.getNamePos(dgvCol);
                }
            }
            sendMs.strNote3(numbers(data, mobilePos, namePos), owner.checkedListBoxPhone);
            sendMs.TotalTel(owner.checkedListBoxPhone, owner.lbltelStatus, 0);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //每行“号码   姓名”，没有姓名列时只有号码
        internal static string numbers(DataTable dt, int mobilePos, int namePos)
        {
            // Example: with mobilePos 0 and namePos 1, a row holding " 123 " and "A" gives "123
            // A". With namePos -1 it gives "123". Rows are joined by CRLF with no trailing
            // newline, and an empty table yields "".
            List<string> items = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                items.Add(dr[mobilePos].ToString().Trim() + (namePos < 0 ? "" : "   " + dr[namePos].ToString().Trim()));
            }
            return string.Join("\r\n", items);
        }
    }
}
