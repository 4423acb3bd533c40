using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class 自定义字段管理 : Form
    {
        public 自定义字段管理()
        {
            throw new NotImplementedException("[fields]");
        }
    }
}
