using System;

namespace EVVIZO.DALFactory
{
    public class XmlOperate
    {
        public string getskin(string name)
        {
            throw new NotImplementedException("[settings]");
        }
        public string getSPath(string skinFile)
        {
            throw new NotImplementedException("[settings]");
        }
        public void saveSkinSet(string skinName)
        {
            throw new NotImplementedException("[settings]");
        }
    }
}
