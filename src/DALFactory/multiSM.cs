using System;

namespace EVVIZO.DALFactory
{
    public static class multiSM
    {
        public static string AddMMSended(string title, string folder, string tels, string box, string atTime)
        {
            throw new NotImplementedException("[send]");
        }
    }
}
