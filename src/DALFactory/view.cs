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
    }
}
