/*
 * Starts the program: it allows a single running instance, then requires a successful login before
 * it opens the main window.
 */
using System;
using System.Windows.Forms;
using EVVIZO.Business;
using EVVIZO.DALFactory;
using EVVIZO.WinForm;

namespace EVVIZO
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //只允许运行一个程序，已运行则激活它
            if (!progressOnly.isOnly())
            {
                return;
            }
            // Closing or cancelling the login ends the program without ever creating FormJXT.
            if (new JLogin().ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Application.Run(new FormJXT());
        }
    }
}
