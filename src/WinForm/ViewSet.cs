/*
 * Edits named column layouts kept in IXLETOR_ViewInfo. loadViews fills the view list and selects
 * the first, which triggers cmbView_SelectedIndexChanged to rebuild the field list; move reorders
 * it, and btnSave_Click hands the order and ticks to saveView, which rewrites every row for that
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 列表显示配置：视图中显示哪些字段、按什么顺序（IXLETOR_ViewInfo 的 Display 和 DisplayOrder）
    /// </summary>
    public partial class ViewSet : Form
    {
        /// <summary>
        /// Holds the field CID for saving; ToString returns the caption so the list shows it.
        /// </summary>
        private class FieldItem
        {
            public int cid;
            public string caption;
            public override string ToString() { return caption; }
        }

        public ViewSet()
        {
            InitializeComponent();
            loadViews();
        }

        private void loadViews()
        {
            cmbView.Items.Clear();
            foreach (DataRow dr in DbConnect.gettable("select distinct ViewName from IXLETOR_ViewInfo order by ViewName").Rows)
            {
                cmbView.Items.Add(dr[0].ToString());
            }
            // Needs at least one view row; setting the index raises SelectedIndexChanged, which
            // fills clbFields.
            cmbView.SelectedIndex = 0;
        }

        //视图中的字段按顺序在前（显示的打勾），其余字段在后
        private void cmbView_SelectedIndexChanged(object sender, EventArgs e)
        {
            clbFields.Items.Clear();
            DataTable fields = DbConnect.gettable("select CID,AFieldCaption from IXLETOR_CustomFields where AFieldName<>'GroupID' order by CID");
            foreach (DataRow v in DbConnect.gettable("select FieldID,Display from IXLETOR_ViewInfo where ViewName=@p0 order by DisplayOrder", cmbView.Text).Rows)
            {
                // Each matched field is removed from fields, so the later loop adds only fields
                // absent from the view: with fields 1, 2, 3 and a view of 3 shown then 1 hidden,
                // the list is 3 ticked, 1, 2.
                foreach (DataRow f in fields.Select("CID=" + v[0]))
                {
                    clbFields.Items.Add(new FieldItem { cid = (int)f[0], caption = f[1].ToString() }, (bool)v[1]);
                    fields.Rows.Remove(f);
                }
            }
            foreach (DataRow f in fields.Rows)
            {
                clbFields.Items.Add(new FieldItem { cid = (int)f[0], caption = f[1].ToString() }, false);
            }
        }

        private void move(int step)
        {
            int i = clbFields.SelectedIndex;
            if (i < 0 || i + step < 0 || i + step >= clbFields.Items.Count)
            {
                return;
            }
            object item = clbFields.Items[i];
            // The tick is read before RemoveAt, which drops it, and reapplied at the new index.
            bool check = clbFields.GetItemChecked(i);
            clbFields.Items.RemoveAt(i);
            clbFields.Items.Insert(i + step, item);
            clbFields.SetItemChecked(i + step, check);
            // Reselecting keeps repeated clicks moving the same item.
            clbFields.SelectedIndex = i + step;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            move(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            move(1);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<int> cids = new List<int>();
            List<bool> shown = new List<bool>();
            for (int i = 0; i < clbFields.Items.Count; i++)
            {
                cids.Add(((FieldItem)clbFields.Items[i]).cid);
                shown.Add(clbFields.GetItemChecked(i));
            }
            // Typing a new name in the combo saves a new view; an existing name is overwritten.
            string name = cmbView.Text.Trim();
            string err = saveView(name, cids, shown);
            if (err != null)
            {
                PopupTip.tipError(err);
                return;
            }
            PopupTip.tipOK("保存成功！");
            loadViews();
            // loadViews reselects the first view, so the saved name is restored.
            cmbView.Text = name;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (cmbView.Text == "默认视图")
            {
                PopupTip.tipOK("默认视图不能删除！");
            }
            else if (PopupTip.tipInformation("确认删除视图" + cmbView.Text + "？"))
            {
                DbConnect.execute("delete from IXLETOR_ViewInfo where ViewName=@p0", cmbView.Text);
                loadViews();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //视图的字段依次保存，成功返回null，否则返回告诉用户的话
        internal static string saveView(string name, IList<int> cids, IList<bool> shown)
        {
            if (name == "")
            {
                return "请输入视图名称！";
            }
            // Checks run before the delete, so a rejected save leaves the stored view intact.
            if (!shown.Contains(true))
            {
                return "请至少选择一个显示的字段！";
            }
            DbConnect.execute("delete from IXLETOR_ViewInfo where ViewName=@p0", name);
            for (int i = 0; i < cids.Count; i++)
            {
                // Every field is stored, unticked ones with Display false, and DisplayOrder is the
                // 1-based list position.
                DbConnect.execute("insert into IXLETOR_ViewInfo (ViewName,FieldID,Display,DisplayOrder) values (@p0,@p1,@p2,@p3)", name, cids[i], shown[i], i + 1);
            }
            return null;
        }
    }
}
