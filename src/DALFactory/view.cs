/*
 * Static helpers that build and show the contact-list queries. cmbNameBind lists the distinct view
 * names. selectColumns turns a view's displayed fields into a select list that starts with CID.
 * groupWhere builds the where clause for a group. showRows binds the result to a grid and hides
 * the first column, which relies on CID coming first. The shared fMNote.gidStr carries the group
 * id list from groupWhere into fMNote.getgroupID and back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class view
    {
        //绑定列表视图名称，值和显示都是ViewName
        public static void cmbNameBind(ComboBox cmb)
        {
            DataTable dt = DbConnect.gettable("select distinct ViewName from IXLETOR_ViewInfo order by ViewName");
            cmb.DisplayMember = "ViewName";
            cmb.ValueMember = "ViewName";
            cmb.DataSource = dt;
        }

        //视图中显示的列：select CID,字段 as 标题,…，调用者接上 from 和条件
        public static string selectColumns(string vName)
        {
            DataTable dt = DbConnect.gettable("select a.AFieldName,a.AFieldCaption from IXLETOR_CustomFields a,IXLETOR_ViewInfo b where a.CID = b.FieldID " +
                "and b.ViewName=@p0 and b.Display=-1 order by b.DisplayOrder", vName);
            string sql = "select CID";
            foreach (DataRow dr in dt.Rows)
            {
                // Each displayed field adds one aliased column. Fields (ClientName, 姓名) and
                // (MobilePhone, 手机) give "select CID,ClientName as 姓名,MobilePhone as 手机". A view
                // with no displayed fields gives just "select CID".
                sql += "," + dr[0] + " as " + dr[1];
            }
            return sql;
        }

        //分组的条件（"-1"或""为全部分组）；含子组时（FormJXT.blRdb为false）连同所有子分组
        public static string groupWhere(string group)
        {
            if (group == "" || group == "-1")
            {
                // The always-true clause keeps the result a valid where clause even when no group
                // filter applies.
                return " where 1=1";
            }
            // int.Parse throws on a non-numeric id, and the round trip normalizes it, so "007"
            // becomes "7".
            fMNote.gidStr = int.Parse(group).ToString();
            if (!WinForm.FormJXT.blRdb)
            {
                fMNote.getgroupID(fMNote.gidStr);
            }
            // This reads gidStr after getgroupID may have changed it, so the two steps must stay
            // in this order.
            return " where GroupID in (" + fMNote.gidStr + ")";
        }

        //查询结果显示到表格，隐藏编号列
        public static void showRows(DataTable tb, DataGridView dgv, Label lb)
        {
            dgv.DataSource = tb;
            // Column 0 is the CID that selectColumns always puts first.
            dgv.Columns[0].Visible = false;
            lb.Text = "共" + tb.Rows.Count + "行,选中" + dgv.SelectedRows.Count + "行";
        }
    }
}
