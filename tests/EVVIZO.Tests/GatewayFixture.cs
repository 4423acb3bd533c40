/*
 * Starts the gateway program under mono on a free loopback port, working on a private copy of its
 * data folder. The start line it prints is read before anything else, so the listener is up before
 * a test connects. Later output is gathered in Lines by a background thread, and IXLETORSocket is
 * pointed at this server. Dispose stops the process and removes the copy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using EVVIZO.Business;

namespace EVVIZO.Tests
{
    // Starts the gateway stand-in on a free loopback port with a copy of its source data folder.
    public sealed class GatewayFixture : IDisposable
    {
        private readonly Process server;
        // what the stand-in printed after its start line
        public readonly System.Collections.Generic.List<string> Lines = new System.Collections.Generic.List<string>();
        /// <summary>
        /// A GUID in the name gives each fixture its own folder.
        /// </summary>
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "evvizo-gw-" + Guid.NewGuid().ToString("N"));

        public GatewayFixture()
        {
            // the stand-in built beside this project (tests/EVVIZO.Tests/bin/<config>/net48 -> stubs/GatewayServer/bin/<config>/net48)
            string bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/GatewayServer/bin",
                new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name, "net48"));
            Directory.CreateDirectory(DataDir);
            // From bin/<config>/net48, going up three levels reaches stubs/GatewayServer, whose
            // data folder is copied.
            foreach (string f in Directory.GetFiles(Path.Combine(bin, "../../../data")))
            {
                File.Copy(f, Path.Combine(DataDir, Path.GetFileName(f)));
            }
            int port = FreePort();
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "GatewayServer.exe") + "\" " + port + " \"" + DataDir + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // This blocks until the server prints its start line, which it does only after the
            // listener has started.
            server.StandardOutput.ReadLine();
            new System.Threading.Thread(() =>
            {
                string line;
                while ((line = server.StandardOutput.ReadLine()) != null)
                {
                    // Lines is locked because tests read it from another thread and should lock it
                    // too.
                    lock (Lines) Lines.Add(line);
                }
            }) { IsBackground = true }.Start();
            IXLETORSocket.serverIP = IPAddress.Loopback.ToString();
            IXLETORSocket.serverPort = port;
        }

        // a loopback port nothing listens on
        public static int FreePort()
        {
            // Port 0 lets the system pick any free port, which is read back and then released.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            // The process is killed first because it writes accounts.txt inside DataDir.
            server.Kill();
            Directory.Delete(DataDir, true);
        }
    }
}
