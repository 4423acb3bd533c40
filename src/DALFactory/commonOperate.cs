/*
 * Checks date strings and builds the group tree from a self-referencing table, under a root that
 * stands for all groups.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class commonOperate
    {
        //能否作为日期时间使用（界面格式或14位的yyyyMMddHHmmss）
        public static bool IsValueDate(string s)
        {
            DateTime d;
            // Accepts anything the current culture can parse, or the fixed 14-digit compact form
            // parsed with the invariant culture.
            return DateTime.TryParse(s, out d)
                || DateTime.TryParseExact(s, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        /// <summary>
        /// 由自关联的分组表建树：第0列为编号，第1列为名称，ParentID为上级(0为顶级)；
        /// 根节点的Tag为"-1"，表示全部
        /// </summary>
        public static void Load(string sql, TreeView tv)
        {
            DataTable dt = DbConnect.gettable(sql);
            tv.Nodes.Clear();
            TreeNode root = new TreeNode("全部分组");
            // "-1" is the same "all groups" key that NoteImport uses and exportGroups treats as no
            // filter.
            root.Tag = "-1";
            tv.Nodes.Add(root);
            addNodes(dt, root, "0");
            root.Expand();
            tv.SelectedNode = root;
        }

        private static void addNodes(DataTable dt, TreeNode parent, string pid)
        {
            // Children are found by DataTable.Select on ParentID, recursing depth first; the
            // ParentID links must form a tree, since a loop would recurse without end.
            foreach (DataRow row in dt.Select("ParentID=" + pid))
            {
                TreeNode node = new TreeNode(row[1].ToString());
                node.Tag = row[0].ToString();
                parent.Nodes.Add(node);
                addNodes(dt, node, row[0].ToString());
            }
        }
    }
}
