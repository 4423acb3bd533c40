/*
 * Sends one request over a fresh TCP connection and reads back a length-prefixed reply. The first
 * four bytes give the total reply length, those four bytes included, and readFull pulls in exactly
 * that many. Socket, stream and overflow failures become null so that callers can retry.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Sockets;

namespace EVVIZO.Business
{
    /// <summary>
    /// 与网关服务器通讯：每次调用一个连接，发送请求包，读回应答包
    /// </summary>
    public static class IXLETORSocket
    {
        //服务器地址和端口取自配置文件
        public static string serverIP = ConfigurationManager.AppSettings["ServerIP"];
        public static int serverPort = Convert.ToInt32(ConfigurationManager.AppSettings["ServerPort"]);
        //等待应答的毫秒数
        public static int timeOut = 10000;

        /// <summary>
        /// 发送数据包并返回应答；连不上或无应答时返回null（调用者会重试）
        /// </summary>
        /// <param name="packet">请求包</param>
        /// <param name="respLength">应答的长度（应答包头已带总长度，只作参考）</param>
        public static byte[] getJXTsocket(byte[] packet, long respLength)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    // These timeouts bound each blocking Write and Read, so a silent server ends
                    // in an IOException instead of a hang.
                    client.SendTimeout = timeOut;
                    client.ReceiveTimeout = timeOut;
                    client.Connect(serverIP, serverPort);
                    NetworkStream ns = client.GetStream();
                    ns.Write(packet, 0, packet.Length);
                    // Example: a length field of 12 means 8 more bytes are read after these 4 and
                    // copied in behind them.
                    byte[] len = readFull(ns, 4);
                    long total = IXLETORMessageByte.ByteToUnsignedInt4(len);
                    byte[] resp = new byte[total];
                    Array.Copy(len, resp, 4);
                    Array.Copy(readFull(ns, (int)total - 4), 0, resp, 4, total - 4);
                    return resp;
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is IOException || ex is OverflowException)
            {
                return null;
            }
        }

        private static byte[] readFull(NetworkStream ns, int n)
        {
            byte[] buf = new byte[n];
            int got = 0;
            while (got < n)
            {
                // Read can return fewer bytes than asked for, so the loop goes on until n bytes
                // have arrived. A zero return means the peer closed the connection, which is
                // turned into an IOException.
                int r = ns.Read(buf, got, n - got);
                if (r == 0)
                {
                    throw new IOException("连接已关闭");
                }
                got += r;
            }
            return buf;
        }
    }
}
