/*
 * Decodes gateway replies laid out as a 12-byte header, whose last four bytes hold the status,
 * followed by fixed-width content. Submit replies map the status to text for the user, and balance
 * replies slice out two text fields.
 */
using System;
using System.Text;

namespace EVVIZO.Business
{
    /// <summary>
    /// 解析网关应答：包头12字节（总长度、命令号、状态），其后为内容
    /// </summary>
    public static class IXLETORServerResponse
    {
        //状态字段：0成功，1账号或密码错误，2余额不足，3请求错误，4未知命令
        public static long status(byte[] resp)
        {
            byte[] st = new byte[4];
            // Bytes 8 to 11 are the status field; a reply shorter than 12 bytes makes Array.Copy
            // throw.
            Array.Copy(resp, 8, st, 0, 4);
            return IXLETORMessageByte.ByteToUnsignedInt4(st);
        }

        //应答包头之后的文字（去掉补位的\0）
        public static string text(byte[] resp, int start, int length)
        {
            return Encoding.Default.GetString(resp, start, length).TrimEnd('\0');
        }

        private static string submit_resp(byte[] resp)
        {
            if (resp == null)
            {
                return Constant.networkException;
            }
            switch (status(resp))
            {
                case 0:
                    return Constant.successOk;
                case 1:
                    return "账号或密码错误！";
                case 2:
                    return "余额不足！";
                default:
                    return "提交失败！";
            }
        }

        public static string subLongSm_resp(byte[] resp)
        {
            return submit_resp(resp);
        }

        public static string subMitsms_resp(byte[] resp)
        {
            return submit_resp(resp);
        }

        //返回"短信余额|彩信余额"，无应答或失败时为"0|0"
        public static string getbalance_resp(byte[] resp)
        {
            // 38 bytes is the header plus two 13-byte fields. Offsets 12–24 hold the SMS balance
            // and offsets 25–37 the MMS balance, each with its trailing NUL padding trimmed.
            if (resp == null || resp.Length < 38 || status(resp) != 0)
            {
                return "0|0";
            }
            return text(resp, 12, 13) + "|" + text(resp, 25, 13);
        }
    }
}
