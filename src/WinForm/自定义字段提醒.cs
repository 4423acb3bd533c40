/*
 * Edits one row of IXLETOR_CustomNotify. The no-argument constructor opens an empty form (nid 0)
 * for adding, and the other constructor loads the row with the given NID. The date field list
 * comes from dateFields, which keeps only custom fields whose ClientInfo column is a DateTime.
 * Saving goes through saveNotify, which validates the input and then inserts or updates depending
 * on nid, returning a message string on failure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 添加自定义提醒：日期字段、忽略年份、忽略月份、提醒内容、点击提醒时可发送彩信（IXLETOR_CustomNotify，由 Notify.customdtTip 读取）
    /// </summary>
    public partial class 自定义字段提醒 : Form
    {
        /// <summary>
        /// 0 means add; any other value is the NID being edited and stays fixed for the life of the
        /// form.
        /// </summary>
        private readonly int nid;

        public 自定义字段提醒() : this(0)
        {
        }

        //修改编号为nid的提醒
        public 自定义字段提醒(int nid)
        {
            InitializeComponent();
            this.nid = nid;
            cmbField.DisplayMember = "AFieldCaption";
            cmbField.ValueMember = "CID";
            // DisplayMember and ValueMember are set before DataSource so the list shows captions
            // and SelectedValue yields the CID.
            cmbField.DataSource = dateFields();
            if (nid != 0)
            {
                DataRow dr = DbConnect.gettable("select * from IXLETOR_CustomNotify where NID=@p0", nid).Rows[0];
                cmbField.SelectedValue = dr["CCustomfieldID"];
                chbIgnoreYear.Checked = (bool)dr["CIgnoreYear"];
                chbIgnoreMonth.Checked = (bool)dr["CIgnoreMonth"];
                txtContent.Text = dr["CContent"].ToString();
                chbViewForm.Checked = (bool)dr["ViewForm"];
                this.Text = "修改自定义提醒";
            }
        }

        //IXLETOR_ClientInfo 中日期类型的字段
        internal static DataTable dateFields()
        {
            // This query serves only for the data types of its columns.
            DataTable columns = DbConnect.gettable("select * from IXLETOR_ClientInfo where CID=-1");
            DataTable fields = DbConnect.gettable("select CID,AFieldName,AFieldCaption from IXLETOR_CustomFields order by CID");
            // Select() returns a separate array of rows, so removing rows from fields inside the
            // loop does not disturb the iteration.
            foreach (DataRow f in fields.Select())
            {
                if (columns.Columns[f[1].ToString()].DataType != typeof(DateTime))
                {
                    fields.Rows.Remove(f);
                }
            }
            return fields;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string err = saveNotify(nid, cmbField.SelectedValue, chbIgnoreYear.Checked, chbIgnoreMonth.Checked, txtContent.Text.Trim(), chbViewForm.Checked);
            if (err != null)
            {
                PopupTip.tipError(err);
                return;
            }
            PopupTip.tipOK("保存成功！");
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //添加（nid为0）或修改提醒，成功返回null，否则返回告诉用户的话
        internal static string saveNotify(int nid, object fieldId, bool ignoreYear, bool ignoreMonth, string content, bool viewForm)
        {
            // fieldId is null when the combo has no item, for example when no date-typed custom
            // field exists.
            if (fieldId == null)
            {
                return "请选择日期字段！";
            }
            if (content == "")
            {
                return "请输入提醒内容！";
            }
            if (nid == 0)
            {
                // Parameters bind by position, so the argument order must match @p0 through @p4.
                DbConnect.execute("insert into IXLETOR_CustomNotify (CCustomfieldID,CIgnoreYear,CIgnoreMonth,CContent,ViewForm) values (@p0,@p1,@p2,@p3,@p4)",
                    fieldId, ignoreYear, ignoreMonth, content, viewForm);
            }
            else
            {
                DbConnect.execute("update IXLETOR_CustomNotify set CCustomfieldID=@p0,CIgnoreYear=@p1,CIgnoreMonth=@p2,CContent=@p3,ViewForm=@p4 where NID=@p5",
                    fieldId, ignoreYear, ignoreMonth, content, viewForm, nid);
            }
            return null;
        }
    }
}
