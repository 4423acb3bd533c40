/*
 * Modal wait dialog that another thread may ask to close, sometimes before it has even been shown.
 * Close remembers an early request and carries it out once the form becomes visible. The dialog
 * always ends by setting DialogResult from its own message loop. The cancel button raises the
 * shared isCancel flag before closing.
 */
using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 等待窗口：导入号码或发送彩信时模态显示，由另一个线程关闭；发送时可按取消
    /// </summary>
    public partial class Loading : Form
    {
        //按了取消：发送在下一批之前停止（每次发送开始时清除）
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
                if (closeAsked)
                {
                    closeAsked = false;
                    // Posted rather than called so the close runs after the show has finished.
                    this.BeginInvoke((MethodInvoker)closeNow);
                }
            }
        }

        //以DialogResult结束模态（别的模态窗口为活动窗口时Mono不理会Close），再发一个消息，模态循环醒来才看得到关闭
        private void closeNow()
        {
            this.DialogResult = DialogResult.Cancel;
            this.BeginInvoke((MethodInvoker)delegate { });
        }

        //在窗口自己的消息循环里关闭，模态循环才会醒来结束
        public new void Close()
        {
            // This hides Form.Close, so it runs only when called through a Loading reference. A
            // hidden form may have no handle to post to, so the request is only recorded.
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
