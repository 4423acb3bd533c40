/*
 * Builds the contact form at load time from the field list, one label and one input per field
 * except GroupID, filled from the contact's row when modifying. Saving reads every input back by
 * field name and hands the values to save(), which builds a parameterized update or insert.
 * Callers must set the static isModify, isLook and cid before showing the form. Load resets
 * isLook, but isModify and cid stay set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 联系人：添加到选中的分组（FormJXT.intTag），isModify时修改编号为cc的联系人，isLook时只查看。
    /// 每个字段（IXLETOR_CustomFields，含自定义字段）一个输入框，日期字段为日期框
    /// </summary>
    public partial class AddCustom : Form
    {
        /// <summary>
        /// These are static and shared by every instance, so they must be set before each form is
        /// shown.
        /// </summary>
        public static bool isModify;
        public static bool isLook;
        public static string cid = "";

        //字段名→输入控件
        private readonly Dictionary<string, Control> inputs = new Dictionary<string, Control>();

        public AddCustom()
        {
            InitializeComponent();
        }

        private void AddCustom_Load(object sender, EventArgs e)
        {
            this.Text = isLook ? "查看联系人" : isModify ? "修改联系人" : "添加联系人";
            // When adding, CID "-1" is queried so the table comes back empty but still carries the
            // column types checked below.
            DataTable row = DbConnect.gettable("select * from IXLETOR_ClientInfo where CID=@p0", isModify ? cid : "-1");
            foreach (DataRow f in DbConnect.gettable("select AFieldName,AFieldCaption from IXLETOR_CustomFields where AFieldName<>'GroupID' order by CID").Rows)
            {
                string field = f[0].ToString();
                object value = row.Rows.Count > 0 ? row.Rows[0][field] : DBNull.Value;
                Control c;
                // The column's data type, not the field name, decides whether the input is a date
                // picker.
                if (row.Columns[field].DataType == typeof(DateTime))
                {
                    DateTimePicker dtp = new DateTimePicker();
                    dtp.Format = DateTimePickerFormat.Short;
                    // The checkbox lets a date stay empty; an unchecked picker is saved as DBNull.
                    dtp.ShowCheckBox = true;
                    dtp.Checked = value != DBNull.Value;
                    if (dtp.Checked) dtp.Value = (DateTime)value;
                    c = dtp;
                }
                else
                {
                    // Sex gets a combo with 男 and 女, and every other non-date field gets a text
                    // box.
                    c = field == "Sex" ? (Control)new ComboBox { Items = { "男", "女" } } : new TextBox();
                    c.Text = value.ToString();
                }
                c.Width = 180;
                tableFields.Controls.Add(new Label { Text = f[1] + "：", AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Right, Margin = new Padding(3, 6, 3, 3) });
                tableFields.Controls.Add(c);
                inputs[field] = c;
            }
            // Disabling the panel makes the view read-only, and resetting isLook makes the next
            // open editable by default.
            tableFields.Enabled = !isLook;
            isLook = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (KeyValuePair<string, Control> kv in inputs)
            {
                DateTimePicker dtp = kv.Value as DateTimePicker;
                // Text is trimmed and passed through pulic.ToDBC, while a checked date keeps only
                // its Date part.
                values[kv.Key] = dtp == null ? pulic.ToDBC(kv.Value.Text.Trim()) : dtp.Checked ? (object)dtp.Value.Date : DBNull.Value;
            }
            string err = save(values);
            if (err != null)
            {
                PopupTip.tipError(err);
                return;
            }
            PopupTip.tipOK("保存成功！");
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //添加（到FormJXT.intTag分组）或修改（isModify，编号cc）联系人，成功返回null，否则返回告诉用户的话
        internal static string save(Dictionary<string, object> values)
        {
            if (values["ClientName"].ToString() == "")
            {
                return "姓名不能为空！";
            }
            // A comma-separated list is split, and each part must pass pulic.isMobile. An empty
            // field still yields one empty part.
            foreach (string mobile in values["MobilePhone"].ToString().Split(','))
            {
                if (!pulic.isMobile(mobile))
                {
                    return "手机号码格式不正确！";
                }
            }
            List<string> fields = new List<string>(values.Keys);
            List<object> args = new List<object>(values.Values);
            string sql;
            if (isModify)
            {
                // Fields [ClientName, MobilePhone] give "set ClientName=@p0,MobilePhone=@p1 where
                // CID=@p2". cid is added last so its index equals fields.Count. IndexOf is correct
                // because dictionary keys are unique.
                sql = "update IXLETOR_ClientInfo set " + string.Join(",", fields.ConvertAll(f => f + "=@p" + fields.IndexOf(f)))
                    + " where CID=@p" + fields.Count;
                args.Add(cid);
            }
            else
            {
                // A new contact goes into the selected group, giving for example
                // "(ClientName,MobilePhone,GroupID) values (@p0,@p1,@p2)".
                fields.Add("GroupID");
                args.Add(FormJXT.intTag);
                sql = "insert into IXLETOR_ClientInfo (" + string.Join(",", fields) + ") values ("
                    + string.Join(",", fields.ConvertAll(f => "@p" + fields.IndexOf(f))) + ")";
            }
            // Only exactly one affected row counts as success; any other count returns
            // Constant.sysException.
            return DbConnect.execute(sql, args.ToArray()) == 1 ? null : Business.Constant.sysException;
        }
    }
}
