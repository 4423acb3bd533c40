/*
 * Lists, pages, searches, shows and deletes MMS records held in one table per box. The boxes array
 * pairs each box's display name with its table and fixes their order in the tree, the image list
 * and the search. rows reads one box and adds an empty phone-number column, and fillNumbers fills
 * it from IXLETOR_ViceTableRecord through each row's ViceTableSign. show binds the grid and hides
 * that key column. Paging and search both build on rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EVVIZO.Business;

namespace EVVIZO.DALFactory
{
    /// <summary>
    /// 彩信箱：信箱树、按页列出、查找、明细、删除
    /// </summary>
    public static class SMBox
    {
        //每页条数
        internal const int PAGESIZE = 20;

        //信箱名和表名
        private static readonly string[,] boxes =
        {
            { Constant.SMIn_NAME, Constant.MMIn }, { Constant.SMOUT_NAME, Constant.MMOUT }, { Constant.SMSent_NAME, Constant.MMSent },
            { Constant.SMDRAFT_NAME, Constant.MMDRAFT }, { Constant.SMFAIL_NAME, Constant.MMFAIL },
        };

        //信箱树（节点Tag为表名，Text为“信箱名(条数)”），查找范围（全部信箱为""）
        public static void loadMmTree(TreeView tv, ImageList il, ComboBox cmbRegion)
        {
            // Node i uses image i, so the image list must follow the order of boxes.
            tv.ImageList = il;
            tv.Nodes.Clear();
            DataTable region = new DataTable();
            region.Columns.Add("名称");
            region.Columns.Add("表名");
            region.Rows.Add("全部信箱", "");
            for (int i = 0; i < boxes.GetLength(0); i++)
            {
                // The number in brackets is whatever DbConnect.GetBlackTable returns for a query
                // over the box's ViceTableSign column.
                int count = DbConnect.GetBlackTable("select ViceTableSign from " + boxes[i, 1]);
                tv.Nodes.Add(new TreeNode(boxes[i, 0] + "(" + count + ")", i, i) { Tag = boxes[i, 1] });
                region.Rows.Add(boxes[i, 0], boxes[i, 1]);
            }
            cmbRegion.DisplayMember = "名称";
            cmbRegion.ValueMember = "表名";
            // DataSource is set after DisplayMember and ValueMember, so the region combo box shows
            // names and its SelectedValue is the table name ("" for all boxes).
            cmbRegion.DataSource = region;
        }

        //信箱的记录：彩信标题、手机号码（由fillNumbers填）、条数、发送时间、定时时间（查找时再加信箱），ViceTableSign
        internal static DataTable rows(string box, string where, params object[] values)
        {
            // box and where are joined into the SQL as given; values go to DbConnect.gettable with
            // the @p0, @p1 placeholders used in where.
            DataTable dt = DbConnect.gettable("select MsTitle as 彩信标题,ArticleCount as 条数,SendTime as 发送时间,AtTime as 定时时间,ViceTableSign from " + box + where + " order by SendTime desc", values);
            // The number column is added empty at position 1, after the title, and stays empty
            // until fillNumbers runs.
            dt.Columns.Add("手机号码").SetOrdinal(1);
            return dt;
        }

        //填入各记录的接收号码
        private static void fillNumbers(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                string tels = string.Join(",", numbers(dr["ViceTableSign"].ToString()));
                // A record with no rows in IXLETOR_ViceTableRecord shows "未添加号码" instead of an
                // empty cell.
                dr["手机号码"] = tels == "" ? "未添加号码" : tels;
            }
        }

        private static List<string> numbers(string vts)
        {
            List<string> tels = new List<string>();
            foreach (DataRow dr in DbConnect.gettable("select MobilePhone from IXLETOR_ViceTableRecord where ViceTableSign=@p0", vts).Rows)
            {
                tels.Add(dr[0].ToString());
            }
            return tels;
        }

        private static void show(DataGridView dgv, DataTable dt)
        {
            dgv.DataSource = dt;
            // ViceTableSign stays in the table for delete and detail lookups but is hidden from
            // the user.
            dgv.Columns["ViceTableSign"].Visible = false;
        }

        //第1页，返回页数
        public static int loadMMData(string box, DataGridView dgv, Label lb, NumericUpDown nud)
        {
            loadMMDataPage(box, dgv, lb, nud, 1);
            // Gives the page count that loadMMDataPage has just stored in nud.Maximum.
            return (int)nud.Maximum;
        }
        //第page页，返回当前页
        public static int loadMMDataPage(string box, DataGridView dgv, Label lb, NumericUpDown nud, int page)
        {
            // The whole box is read and sliced in memory; only the rows on the page get their
            // numbers looked up.
            DataTable all = rows(box, "");
            // A ceiling division with at least one page: 45 rows give (45+19)/20 = 3 pages, and 0
            // rows give 1.
            int pages = Math.Max(1, (all.Rows.Count + PAGESIZE - 1) / PAGESIZE);
            // Out-of-range requests are clamped: asking for page 5 of 3 shows page 3, so the
            // returned page may differ from the one asked for.
            page = Math.Max(1, Math.Min(page, pages));
            DataTable dt = all.Clone();
            // Page 3 of 45 rows copies indexes 40 to 44.
            for (int i = (page - 1) * PAGESIZE; i < all.Rows.Count && i < page * PAGESIZE; i++)
            {
                dt.ImportRow(all.Rows[i]);
            }
            fillNumbers(dt);
            show(dgv, dt);
            nud.Minimum = 1;
            nud.Maximum = pages;
            // Value is set last so it already falls inside the new 1..pages range.
            nud.Value = page;
            lb.Text = "第" + page + "/" + pages + "页，共" + all.Rows.Count + "条";
            return page;
        }

        //明细：标题、时间和接收号码
        private static void detail(string vts, TextBox tb, string box, List<string> tels)
        {
            DataTable dt = DbConnect.gettable("select MsTitle,SendTime,AtTime from " + box + " where ViceTableSign=@p0", vts);
            // An unknown sign leaves the text box as it was.
            if (dt.Rows.Count > 0)
            {
                tb.Text = "彩信标题：" + dt.Rows[0][0] + "\r\n发送时间：" + dt.Rows[0][1] + "\r\n定时时间：" + dt.Rows[0][2]
                    + "\r\n接收号码（" + tels.Count + "个）：\r\n" + string.Join("\r\n", tels);
            }
        }
        public static void loadTel(string vts, TextBox tb, string box)
        {
            detail(vts, tb, box, numbers(vts));
        }
        public static void loadTel2(string vts, TextBox tb, string box, string tel)
        {
            // Same layout as loadTel, but the number list holds only the given number instead of
            // all recipients.
            detail(vts, tb, box, new List<string> { tel });
        }
        //删除选中的记录和它们的接收号码
        public static void delSM(ArrayList vtsList, string box)
        {
            foreach (object vts in vtsList)
            {
                DbConnect.execute("delete from " + box + " where ViceTableSign=@p0", vts.ToString());
                // Each message's recipient rows are deleted together with the message.
                DbConnect.execute("delete from IXLETOR_ViceTableRecord where ViceTableSign=@p0", vts.ToString());
            }
        }
        //查找：范围（""为全部信箱）内发送时间在begin与end之间、标题或号码含有关键字的记录
        public static void SearchMmData(string region, DataGridView dgv, string begin, string end, string key)
        {
            DataTable result = null;
            for (int i = 0; i < boxes.GetLength(0); i++)
            {
                // An empty region searches every box; otherwise only the box whose table name
                // matches.
                if (region != "" && region != boxes[i, 1])
                {
                    continue;
                }
                // begin and end must parse with DateTime.Parse, or an exception is thrown before
                // any box is read.
                DataTable dt = rows(boxes[i, 1], " where SendTime between @p0 and @p1", DateTime.Parse(begin), DateTime.Parse(end));
                fillNumbers(dt);
                // Inserted at position 5, after the title, number, count, send time and scheduled
                // time columns and before ViceTableSign.
                dt.Columns.Add("信箱").SetOrdinal(5);
                if (result == null)
                {
                    // The first box searched supplies the schema, so all boxes' rows share one
                    // result table.
                    result = dt.Clone();
                }
                foreach (DataRow dr in dt.Rows)
                {
                    // Numbers are filled before this test so the key can match a recipient number;
                    // an empty key matches every row.
                    if (dr["彩信标题"].ToString().Contains(key) || dr["手机号码"].ToString().Contains(key))
                    {
                        dr["信箱"] = boxes[i, 0];
                        result.ImportRow(dr);
                    }
                }
            }
            // Rows from all boxes are shown in box order, and within a box newest first.
            show(dgv, result);
        }
    }
}
