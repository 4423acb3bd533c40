using System;
using System.Collections;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class pulic
    {
        //密码的MD5摘要（32位小写十六进制），放入报头的认证字段
        public static string netMd5(string pwd)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.Default.GetBytes(pwd)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
        public static string getBalance()
        {
            throw new NotImplementedException("[gateway]");
        }
        public static string getBalance(Label lb)
        {
            throw new NotImplementedException("[gateway]");
        }
        public static string getAgentInfo()
        {
            throw new NotImplementedException("[gateway]");
        }
        public static string getNoticeMMS()
        {
            throw new NotImplementedException("[gateway]");
        }
        public static void getLgSmInfo()
        {
            throw new NotImplementedException("[gateway]");
        }
        public static void getSmCostInfo()
        {
            throw new NotImplementedException("[gateway]");
        }
        public static void receiveSm()
        {
            throw new NotImplementedException("[gateway]");
        }
        public static Hashtable notifyTip()
        {
            throw new NotImplementedException("[start]");
        }
        public static void getSystemSet()
        {
            throw new NotImplementedException("[start]");
        }
        public static void jxt_statues(StatusBar sb)
        {
            throw new NotImplementedException("[start]");
        }
        public static void dt_statues(StatusBar sb)
        {
            throw new NotImplementedException("[start]");
        }
        public static void AlltoHalf(KeyPressEventArgs e)
        {
            throw new NotImplementedException("[contacts]");
        }
        public static string ToDBC(string s)
        {
            throw new NotImplementedException("[contacts]");
        }
        public static DataTable removeIllegaleRepeat3(DataTable dt)
        {
            throw new NotImplementedException("[recipients]");
        }
    }
}
