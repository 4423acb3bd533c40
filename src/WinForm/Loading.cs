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

        //关闭请求先于显示到达时（导入很快完成），显示后立即关闭
        private bool closeAsked = false;

        public Loading()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                isCancel = false;
                if (closeAsked)
                {
                    closeAsked = false;
                    this.BeginInvoke((MethodInvoker)closeNow);
                }
            }
        }

        //关闭后再发一个消息，模态循环醒来才看得到关闭
        private void closeNow()
        {
            base.Close();
            this.BeginInvoke((MethodInvoker)delegate { });
        }

        //在窗口自己的消息循环里关闭，模态循环才会醒来结束
        public new void Close()
        {
            if (this.Visible)
            {
                this.BeginInvoke((MethodInvoker)closeNow);
            }
            else
            {
                closeAsked = true;
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            isCancel = true;
            this.Close();
        }
    }
}
