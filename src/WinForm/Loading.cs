using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 等待窗口：导入号码或发送彩信时模态显示，由另一个线程关闭；发送时可按取消
    /// </summary>
    public partial class Loading : Form
    {
        //按了取消：发送在下一批之前停止
        public static bool isCancel = false;

        public Loading()
        {
            InitializeComponent();
            this.Shown += delegate { isCancel = false; };
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            isCancel = true;
            this.Close();
        }
    }
}
