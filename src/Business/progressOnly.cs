/*
 * Keeps one running copy of the program by binding a loopback TCP port taken from the InstancePort
 * setting. The first copy holds the listener and runs a background thread; on each incoming
 * connection, that thread restores and activates the first open form. A later copy fails to bind,
 * connects once to wake the first copy, and returns false.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace EVVIZO.Business
{
    /// <summary>
    /// 单实例：激活已运行的程序、结束程序
    /// </summary>
    public static class progressOnly
    {
        private static TcpListener listener;

        //本机回环端口被占用说明程序已在运行，此时请已运行的程序显示出来
        public static bool isOnly()
        {
            int port = int.Parse(ConfigurationManager.AppSettings["InstancePort"]);
            try
            {
                listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
            }
            catch (SocketException)
            {
                // The connect attempt is best-effort: if another program holds the port, the
                // failure is ignored and false is still returned.
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, port);
                    }
                }
                catch (SocketException)
                {
                }
                return false;
            }
            Thread td = new Thread(listen);
            // A background thread does not keep the process alive once the foreground threads end.
            td.IsBackground = true;
            td.Start();
            return true;
        }

        private static void listen()
        {
            while (true)
            {
                listener.AcceptTcpClient().Close();
                if (Application.OpenForms.Count > 0)
                {
                    Form main = Application.OpenForms[0];
                    // The accept loop runs off the UI thread, so the window changes go through
                    // Invoke onto the form's own thread.
                    main.Invoke(new MethodInvoker(delegate
                    {
                        main.WindowState = FormWindowState.Normal;
                        main.Show();
                        activeSelf();
                    }));
                }
            }
        }

        //把本程序的窗口带到前台
        public static void activeSelf()
        {
            if (Application.OpenForms.Count > 0)
            {
                Application.OpenForms[0].Activate();
            }
        }

        //结束进程（主窗体关闭时总是取消关闭，所以直接结束）
        public static void killExit()
        {
            Environment.Exit(0);
        }
    }
}
