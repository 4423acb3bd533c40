/*
 * Searches clients by name or mobile number: btnFind_Click lists every hit from find pre-checked,
 * and btnOK_Click joins the checked lines into StrTel before closing, while Cancel closes without
 * setting it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 查找：按姓名或号码查找联系人，勾选的放进 StrTel（每行“号码   姓名”，没有选择时为null）
    /// </summary>
    public partial class SeekTelPhone : Form
    {
        public string StrTel;

        public SeekTelPhone()
        {
            InitializeComponent();
            // Reset on every showing, so a reused dialog closed with Cancel reports null instead
            // of the previous pick.
            this.Shown += delegate { StrTel = null; };
        }

        protected void btnFind_Click(object sender, EventArgs e)
        {
            clbResult.Items.Clear();
            foreach (string item in find(txtKey.Text.Trim()))
            {
                clbResult.Items.Add(item, true);
            }
            lblCount.Text = "找到" + clbResult.Items.Count + "个号码";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> items = new List<string>();
            foreach (object item in clbResult.CheckedItems)
            {
                items.Add(item.ToString());
            }
            // Lines are joined with CRLF; no ticked line gives null, not an empty string.
            StrTel = items.Count == 0 ? null : string.Join("\r\n", items);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //姓名或号码含有关键字的联系人，每个正确的手机号码一项
        internal static List<string> find(string key)
        {
            List<string> items = new List<string>();
            // An empty key becomes %%, which matches any row whose name or number is not null.
            string like = "%" + key + "%";
            foreach (DataRow dr in DbConnect.gettable("select MobilePhone,ClientName from IXLETOR_ClientInfo where ClientName like @p0 or MobilePhone like @p1 order by CID", like, like).Rows)
            {
                // One client's MobilePhone may list several numbers separated by commas; each is
                // trimmed and kept only if pulic.isMobile accepts it, so "a, b" with both valid
                // gives two lines.
                foreach (string mobile in dr[0].ToString().Split(','))
                {
                    if (pulic.isMobile(mobile.Trim()))
                    {
                        items.Add(mobile.Trim() + "   " + dr[1]);
                    }
                }
            }
            return items;
        }
    }
}
