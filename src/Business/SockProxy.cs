/*
 * Performs a SOCKS5 client handshake over a socket already connected to a proxy. GetSocket opens
 * that IPv4 TCP connection, and ConnectProxyServer then runs three exchanges on it in order:
 * method negotiation, an optional username/password sub-negotiation, and a CONNECT request to an
 * IPv4 target. RequireAuthorize, Username and Password must be set before the handshake starts,
 * because the greeting and the credential packet are built from them. Errors are raised as
 * exceptions, and some of these paths close the socket before throwing.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace EVVIZO.Business
{
    class SockProxy
    {
        private bool m_RequireAuthorize = false;
        private string m_user = string.Empty;
        private string m_pass = string.Empty;

        /// <summary>
        /// Sends the greeting: version 5 and one method. The method is 2 (username/password) when
        /// RequireAuthorize is set, otherwise 0 (no authentication). The reply's second byte is the
        /// method the proxy chose.
        /// </summary>
        public bool ConnectProxyServer(string strRemoteHost, int iRemotePort, Socket sProxyServer)
        {
            byte[] byterecv = new byte[10];
            byte[] byteSend = new byte[10];
            byteSend[0] = 5;
            byteSend[1] = 1;
            byteSend[2] = (RequireAuthorize) ? (byte)2 : (byte)0;
            sProxyServer.Send(byteSend, 3, SocketFlags.None);

            int i = sProxyServer.Receive(byterecv, byterecv.Length, 0);
            // The method reply has version 5; the username/password reply below has version 1.
            int version = 5;

            // The proxy asked for credentials but none are configured, so the method throws here
            // without closing the socket.
            if (byterecv[1] == 2 && RequireAuthorize == false)
                throw new Exception("代理服务器需要进行身份确认。");

            if (byterecv[1] == 2)
            {
                // Builds the username/password packet as version 1, user length, user bytes,
                // password length, password bytes. Each length takes one byte, and both strings
                // are encoded with Encoding.Default. Example: user "ab" and password "xyz" give j
                // = 3 + 2 + 3 = 8 bytes.
                byte[] user = System.Text.Encoding.Default.GetBytes(Username);
                byte[] pass = System.Text.Encoding.Default.GetBytes(Password);
                int j = 3 + user.Length + pass.Length;
                byteSend = new byte[j];
                byteSend[0] = 1;
                byteSend[1] = (byte)user.Length;
                Array.Copy(user, 0, byteSend, 2, user.Length);
                byteSend[2 + user.Length] = (byte)pass.Length;
                Array.Copy(pass, 0, byteSend, 3 + user.Length, pass.Length);
                sProxyServer.Send(byteSend, j, SocketFlags.None);
                byterecv = new byte[100];
                i = sProxyServer.Receive(byterecv, byterecv.Length, SocketFlags.None);
                version = 1;
            }

            // i holds the byte count of whichever reply was read last, either the method reply or
            // the authentication reply.
            if (i < 2)
            {
                sProxyServer.Close();
                throw new Exception("不能获得代理服务器正确响应。");
            }

            if (byterecv[0] != version || (byterecv[1] != 0 && byterecv[1] != 2))
            {
                sProxyServer.Close();
                throw new Exception("代理服务其返回的响应错误。");
            }

            if (byterecv[1] == 0)
            {
                // Builds the CONNECT request: version 5, command 1 (connect), reserved 0, address
                // type 1 (IPv4), four address octets, then the port in big-endian order. Example:
                // port 8080 gives 8080 / 256 = 31 and 8080 % 256 = 144.
                byteSend = new byte[10];
                byteSend[0] = 5;
                byteSend[1] = 1;
                byteSend[2] = 0;
                byteSend[3] = 1;

                // strRemoteHost must be an IPv4 literal. A host name makes IPAddress.Parse throw,
                // and the dotted split assumes exactly four parts.
                IPAddress remoteIP = IPAddress.Parse(strRemoteHost);

                string strTemp = remoteIP.ToString();
                String[] array = strTemp.Split('.');
                byteSend[4] = Convert.ToByte(array[0]);
                byteSend[5] = Convert.ToByte(array[1]);
                byteSend[6] = Convert.ToByte(array[2]);
                byteSend[7] = Convert.ToByte(array[3]);
                byteSend[8] = (byte)(iRemotePort / 256);
                byteSend[9] = Convert.ToByte(iRemotePort % 256);
                sProxyServer.Send(byteSend, byteSend.Length, 0);
                i = sProxyServer.Receive(byterecv, byterecv.Length, 0);

                // Only the version byte and the status byte of the CONNECT reply are checked. A
                // status of 0 means the proxy accepted the connection.
                if (byterecv[0] != 5 || byterecv[1] != 0)
                {
                    sProxyServer.Close();
                    throw new Exception("第二次连接Socks5代理返回数据出错。");
                }
            }
            else
            {
                if (byterecv[1] == 2) 
                    throw new Exception("代理服务器需要进行身份确认。");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Connects an IPv4 TCP stream socket to the proxy. On any failure the partly created
        /// socket is closed and the exception is rethrown.
        /// </summary>
        public Socket GetSocket(string strIpAdd, int iPort)
        {
            Socket s = null;
            try
            {
                IPAddress remoteIp = IPAddress.Parse(strIpAdd);
                IPEndPoint remoteEP = new IPEndPoint(remoteIp, iPort);
                s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                s.Connect(remoteEP);

                return s;
            }
            catch (Exception e)
            {
                if (s != null) s.Close();
                throw e;
            }
        }
        public bool RequireAuthorize//需要进行身份确认
        {
            get{return m_RequireAuthorize;}
            set{m_RequireAuthorize=value;}
        }
        public string Username //代理验证用户名
        {
            get{return m_user;}
            set{m_user=value;}
        }
        public string Password //代理验证用户密码
        {
            get{return m_pass;}
            set{m_pass=value;}
        }
    }
}
