using System;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class commonOperate
    {
        public static bool IsValueDate(string s)
        {
            throw new NotImplementedException("[data]");
        }
        public static void Load(string sql, TreeView tv)
        {
            throw new NotImplementedException("[data]");
        }
    }
}
