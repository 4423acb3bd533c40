/*
 * Contact-table helpers that fill a toolbar combo with group names, search a group's contacts by
 * keyword, and translate field captions into column names.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class Custom
    {
        //复制联系人到：所有分组的名称
        public static void loadTscb(ToolStripComboBox tscb)
        {
            foreach (DataRow dr in DbConnect.gettable("select GroupName from IXLETOR_GroupInfo order by GID").Rows)
            {
                tscb.Items.Add(dr[0].ToString());
            }
        }
        //快速查找：分组中姓名或手机号码含有关键字的联系人，按视图的列显示
        public static void findData(string key, string group, string viewName, DataGridView dgv, Label lb)
        {
            // The key is wrapped in % for a substring LIKE and bound to both @p0 and @p1. For the
            // key ab, any name or number containing ab matches.
            string like = "%" + key + "%";
            view.showRows(DbConnect.gettable(view.selectColumns(viewName) + " from IXLETOR_ClientInfo" + view.groupWhere(group)
                + " and (ClientName like @p0 or MobilePhone like @p1) order by CID asc", like, like), dgv, lb);
        }
        //字段标题对应的字段名
        public static ArrayList getField(ArrayList captions)
        {
            DataTable dt = DbConnect.gettable("select AFieldName,AFieldCaption from IXLETOR_CustomFields");
            ArrayList fields = new ArrayList();
            foreach (object caption in captions)
            {
                // Single quotes are doubled to suit the DataTable filter syntax. The result keeps
                // the order of captions, and a caption with no matching row makes [0] throw
                // IndexOutOfRangeException.
                fields.Add(dt.Select("AFieldCaption='" + caption.ToString().Replace("'", "''") + "'")[0][0]);
            }
            return fields;
        }
    }
}
