/*
 * Lists the entries of IXLETOR_CustomFields except GroupID, and changes only those whose
 * AFieldName starts with PREFIX. Adding creates a new TEXT(255) or DATETIME column in
 * IXLETOR_ClientInfo and registers it with a caption. Renaming changes only the caption. Deleting
 * drops the column and removes the rows that refer to the field's CID. The static workers return
 * null on success or a message for the user, and done either shows that message or reloads the
 * grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 自定义字段管理：自己添加的字段（IXLETOR_ClientInfo 中名为 AFieldN 的列，标题在 IXLETOR_CustomFields）
    /// 可添加、重命名、删除；程序自带的字段只列出
    /// </summary>
    public partial class 自定义字段管理 : Form
    {
        private const string PREFIX = "AField";

        public 自定义字段管理()
        {
            InitializeComponent();
            cmbType.SelectedIndex = 0;
            //表格显示之后才能隐藏编号列
            this.Load += delegate { loadFields(); };
        }

        private void loadFields()
        {
            dgvFields.DataSource = DbConnect.gettable("select CID,AFieldCaption as 字段标题,AFieldName as 字段名 from IXLETOR_CustomFields where AFieldName<>'GroupID' order by CID");
            dgvFields.Columns[0].Visible = false;
        }

        private void done(string err)
        {
            if (err != null)
            {
                PopupTip.tipError(err);
                return;
            }
            loadFields();
        }

        private string selectedCid()
        {
            // With no current row this returns "", which customField matches to no row, so rename
            // and delete answer with the selection message.
            return dgvFields.CurrentRow == null ? "" : dgvFields.CurrentRow.Cells[0].Value.ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            done(addField(txtCaption.Text.Trim(), cmbType.SelectedIndex == 1));
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            done(renameField(selectedCid(), txtCaption.Text.Trim()));
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (PopupTip.tipInformation("该字段的数据、视图中的该列和该字段的提醒会一并删除，确认删除？"))
            {
                done(delField(selectedCid()));
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private static string checkCaption(string caption)
        {
            if (caption == "")
            {
                return "请输入字段标题！";
            }
            // Captions must be unique across all fields, built-in ones included, so renaming a
            // field to its own caption is refused as well.
            return DbConnect.checkExist("select * from IXLETOR_CustomFields where AFieldCaption=@p0", caption) ? "该字段已经存在！" : null;
        }

        //自己添加的字段的字段名，程序自带的字段为null
        private static string customField(string cid)
        {
            DataTable dt = DbConnect.gettable("select AFieldName from IXLETOR_CustomFields where CID=@p0", cid);
            // A name that doesn't start with PREFIX, or a CID with no matching row, gives null.
            return dt.Rows.Count > 0 && dt.Rows[0][0].ToString().StartsWith(PREFIX) ? dt.Rows[0][0].ToString() : null;
        }

        //新字段为 IXLETOR_ClientInfo 的新列（文本或日期），成功返回null，否则返回告诉用户的话
        internal static string addField(string caption, bool isDate)
        {
            string err = checkCaption(caption);
            if (err != null)
            {
                return err;
            }
            // Takes the lowest unused number: with AField1 and AField3 registered, the loop stops
            // at n=2.
            int n = 1;
            while (DbConnect.checkExist("select * from IXLETOR_CustomFields where AFieldName=@p0", PREFIX + n))
            {
                n++;
            }
            // In the Designer list, index 1 is 日期 and gives a DATETIME column; index 0 gives
            // TEXT(255).
            DbConnect.execute("ALTER TABLE IXLETOR_ClientInfo ADD COLUMN " + PREFIX + n + (isDate ? " DATETIME" : " TEXT(255)"));
            DbConnect.execute("insert into IXLETOR_CustomFields (AFieldName,AFieldCaption) values (@p0,@p1)", PREFIX + n, caption);
            return null;
        }

        internal static string renameField(string cid, string caption)
        {
            if (customField(cid) == null)
            {
                return "请选择自己添加的字段！";
            }
            // The selection is checked before the caption, so an invalid selection is reported
            // first.
            string err = checkCaption(caption);
            if (err == null)
            {
                DbConnect.execute("update IXLETOR_CustomFields set AFieldCaption=@p0 where CID=@p1", caption, cid);
            }
            return err;
        }

        internal static string delField(string cid)
        {
            string field = customField(cid);
            if (field == null)
            {
                return "请选择自己添加的字段！";
            }
            // ViewInfo rows are matched by FieldID and reminders by CCustomfieldID, since both
            // hold this field's CID. The CustomFields row is removed last.
            DbConnect.execute("ALTER TABLE IXLETOR_ClientInfo DROP COLUMN " + field);
            DbConnect.execute("delete from IXLETOR_ViewInfo where FieldID=@p0", cid);
            DbConnect.execute("delete from IXLETOR_CustomNotify where CCustomfieldID=@p0", cid);
            DbConnect.execute("delete from IXLETOR_CustomFields where CID=@p0", cid);
            return null;
        }
    }
}
