/*
 * Imports spreadsheet rows as contacts. Combo boxes list the groups and contact field captions, a
 * grid maps each caption to an Excel column, and ImportNote turns that mapping into one
 * parameterized INSERT that runs once per row. Rows without a valid mobile number are skipped, and
 * both counts are shown at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EVVIZO.Business;

namespace EVVIZO.DALFactory
{
    public static class ExcelImport
    {
        //分组：显示组名，值为GID
        public static void loadGroup(ComboBox cmb)
        {
            cmb.DisplayMember = "GroupName";
            cmb.ValueMember = "GID";
            cmb.DataSource = DbConnect.gettable("select GID,GroupName from IXLETOR_GroupInfo order by GID");
        }
        //通讯录字段：显示和值都是字段标题
        public static void loadField(ComboBox cmb, DataGridView dgv)
        {
            cmb.DisplayMember = "AFieldCaption";
            cmb.ValueMember = "AFieldCaption";
            cmb.DataSource = DbConnect.gettable("select AFieldCaption from IXLETOR_CustomFields where AFieldName<>'GroupID' order by CID");
        }
        //对应表格：字段标题 → Excel列名（第1列是标题，第2列是Excel列；选择框去掉勾的不算）
        private static Dictionary<string, string> mapping(DataGridView dgv)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                string caption = Convert.ToString(r.Cells[1].Value);
                // A row counts when its caption is not empty and its check cell is not exactly
                // false, so an unset check cell still counts. When a caption repeats, the last
                // row's column wins.
                if (caption != "" && !Equals(r.Cells[0].Value, false))
                {
                    map[caption] = Convert.ToString(r.Cells[2].Value);
                }
            }
            return map;
        }
        //对应到姓名、手机号码的Excel列，没有的为""
        public static string[] getNameTelFieldName(DataGridView dgv)
        {
            try
            {
                Dictionary<string, string> map = mapping(dgv);
                string name, tel;
                // Returns two elements, the name column and then the mobile column; null only when
                // reading the grid throws.
                return new[] { map.TryGetValue(Constant.CLIENTNAME, out name) ? name : "", map.TryGetValue(Constant.MOBILEPHONE, out tel) ? tel : "" };
            }
            catch (Exception ex)
            {
                NoteImport.WriteErrLog("getNameTelFieldName出错", ex);
                return null;
            }
        }
        //对应好的列作为联系人导入分组；手机号码不正确的行跳过
        public static void ImportNote(DataGridView dgv, DataTable dt, string groupID, string hdr)
        {
            ArrayList captions = new ArrayList();
            List<string> columns = new List<string>();
            foreach (KeyValuePair<string, string> kv in mapping(dgv))
            {
                // Mappings to columns that dt lacks are dropped, which keeps captions and columns
                // as parallel lists in the same order.
                if (dt.Columns.Contains(kv.Value))
                {
                    captions.Add(kv.Key);
                    columns.Add(kv.Value);
                }
            }
            ArrayList fields = Custom.getField(captions);
            // GroupID goes last so that its placeholder lines up with groupID, which is added
            // after the row's column values. With two mapped captions the statement reads insert
            // into IXLETOR_ClientInfo (f1,f2,GroupID) values (@p0,@p1,@p2).
            fields.Add("GroupID");
            List<string> args = new List<string>();
            for (int i = 0; i < fields.Count; i++)
            {
                args.Add("@p" + i);
            }
            string sql = "insert into IXLETOR_ClientInfo (" + string.Join(",", (string[])fields.ToArray(typeof(string))) + ") values (" + string.Join(",", args) + ")";
            // telPos indexes both captions and each row's values, since both follow the same
            // order. -1 means there is no mobile mapping, and then every row is skipped.
            int telPos = captions.IndexOf(Constant.MOBILEPHONE);
            int ok = 0, skipped = 0;
            foreach (DataRow dr in dt.Rows)
            {
                List<object> values = columns.ConvertAll(c => (object)pulic.ToDBC(dr[c].ToString().Trim()));
                if (telPos < 0 || !pulic.isMobile(values[telPos].ToString()))
                {
                    skipped++;
                    continue;
                }
                values.Add(groupID);
                // execute returns the number of affected rows, so ok counts inserted rows. An
                // exception from one row stops the rest of the import.
                ok += DbConnect.execute(sql, values.ToArray());
            }
            PopupTip.tipOK("导入完毕！成功导入" + ok + "条，手机号码不正确跳过" + skipped + "条！");
        }
    }
}
