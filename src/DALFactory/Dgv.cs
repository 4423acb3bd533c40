/*
 * Fills column 1 of a three-column DataGridView, and only acts on grids with exactly three
 * columns. dgvMapField writes the fixed phone-number caption into one row. dgvMapField2 copies
 * column 2 into column 1 wherever that text matches an item shown in the combo box.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace EVVIZO.DALFactory
{
    class Dgv
    {
        /// <summary>
        /// 字段关联控制函数重载1
        /// </summary>
        /// <param name="dgv">dataGridView控件</param>
        /// <param name="cb">comboBox控件</param>
        /// <param name="rowIndex">控制行索引</param>
        public static void dgvMapField(DataGridView dgv, ComboBox cb, int rowIndex)
        {
            if (dgv.Columns.Count == 3)
            {
                //电话号码匹配
                dgv[1, rowIndex].Value = "手机号码";
            }
        }

        /// <summary>
        /// 字段关联控制函数重载2
        /// </summary>
        /// <param name="dgv">dataGridView控件</param>
        /// <param name="cb">comboBox控件</param>
        public static void dgvMapField2(DataGridView dgv,ComboBox cb)
        {
            if (dgv.Columns.Count == 3)
            {
                // Collects each item's text as the combo box displays it, so matching uses what
                // the user sees rather than the item objects.
                ArrayList fieldNames = new ArrayList();
                for (int i = 0; i < cb.Items.Count; i++)
                {
                    fieldNames.Add(cb.GetItemText(cb.Items[i]));
                }

                for (int j = 0; j < dgv.Rows.Count; j++)
                {
                    //通知联系人匹配
                    string s = dgv[2, j].Value.ToString();
                    // Matching is an exact, case-sensitive string comparison; a row whose column-2
                    // text is not an item keeps its column 1 as it was.
                    if (fieldNames.Contains(s))
                    {
                        dgv[1, j].Value = s;
                    }
                }
            }
        }
    }
}
