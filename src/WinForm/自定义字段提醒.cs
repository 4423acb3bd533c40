using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class 自定义字段提醒 : Form
    {
        public 自定义字段提醒()
        {
            throw new NotImplementedException("[fields]");
        }
    }
}
