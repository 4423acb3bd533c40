using System;

namespace EVVIZO.Business
{
    public static class IXLETORServerResponse
    {
        public static string subLongSm_resp(byte[] resp)
        {
            throw new NotImplementedException("[gateway]");
        }
        public static string subMitsms_resp(byte[] resp)
        {
            throw new NotImplementedException("[gateway]");
        }
        public static string getbalance_resp(byte[] resp)
        {
            throw new NotImplementedException("[gateway]");
        }
    }
}
