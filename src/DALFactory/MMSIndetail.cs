using System;

namespace EVVIZO.DALFactory
{
    public static class MMSIndetail
    {
        public static void loadTel(string vts, string box, string zipPath, string unzipDir)
        {
            throw new NotImplementedException("[boxes]");
        }
        public static byte[] getByte(string sql)
        {
            throw new NotImplementedException("[boxes]");
        }
    }
}
