/*
 * Shows modal message boxes: an information or error notice with only OK, and a Yes/No question
 * that returns true only for Yes.
 */
using System;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class PopupTip
    {
        public static void tipOK(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void tipError(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //确认框，选“是”返回true
        public static bool tipInformation(string msg)
        {
            return MessageBox.Show(msg, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
