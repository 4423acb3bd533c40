using System;

namespace EVVIZO.DALFactory
{
    public static class dbManager
    {
        public static void initializeDb()
        {
            throw new NotImplementedException("[data]");
        }
    }
}
