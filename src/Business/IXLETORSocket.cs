using System;

namespace EVVIZO.Business
{
    public static class IXLETORSocket
    {
        public static byte[] getJXTsocket(byte[] packet, long respLength)
        {
            throw new NotImplementedException("[gateway]");
        }
    }
}
