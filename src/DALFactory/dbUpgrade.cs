using System;
using System.Data.OleDb;

namespace EVVIZO.DALFactory
{
    public static class dbUpgrade
    {
        public static string searchKey(string product)
        {
            throw new NotImplementedException("[settings]");
        }
        public static string checkDB(string mdbPath)
        {
            throw new NotImplementedException("[settings]");
        }
        public static void DBMigrate(string oldMdb, OleDbConnection target)
        {
            throw new NotImplementedException("[settings]");
        }
    }
}
