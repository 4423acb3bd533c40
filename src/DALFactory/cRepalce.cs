/*
 * Fills a combo box with the custom fields (GroupID excluded) and runs the advanced search on the
 * chosen field.
 */
using System;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class cRepalce
    {
        //所有字段：显示标题，值为字段名
        public static void loadcmb(ComboBox cmb)
        {
            cmb.DisplayMember = "AFieldCaption";
            cmb.ValueMember = "AFieldName";
            cmb.DataSource = DbConnect.gettable("select AFieldName,AFieldCaption from IXLETOR_CustomFields where AFieldName<>'GroupID' order by CID");
        }
        //高级查找：字段以关键字开始（限制开始）、结束（限制结束），两者都不限制时为包含
        public static void findD(string key, string field, string viewName, string cond1, string cond2, DataGridView dgv, Label lb)
        {
            // For key "13": only start restricted gives "13%", only end restricted gives "%13",
            // neither gives "%13%", and both give an exact match on "13".
            string like = (cond1 == "限制开始" ? "" : "%") + key + (cond2 == "限制结束" ? "" : "%");
            view.showRows(DbConnect.gettable(view.selectColumns(viewName) + " from IXLETOR_ClientInfo where " + field + " like @p0 order by CID asc", like), dgv, lb);
        }
    }
}
