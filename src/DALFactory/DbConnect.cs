using System;
using System.Data;
using System.Data.OleDb;

namespace EVVIZO.DALFactory
{
    public static class DbConnect
    {
        public static OleDbConnection getConnection()
        {
            throw new NotImplementedException("[data]");
        }
        public static DataTable gettable(string sql)
        {
            throw new NotImplementedException("[data]");
        }
        public static int GetBlackTable(string sql)
        {
            throw new NotImplementedException("[data]");
        }
        public static bool checkExist(string sql)
        {
            throw new NotImplementedException("[data]");
        }
        public static int insertRow(string sql)
        {
            throw new NotImplementedException("[data]");
        }
        public static string delData(string sql)
        {
            throw new NotImplementedException("[data]");
        }
        public static string updatedata(string sql)
        {
            throw new NotImplementedException("[data]");
        }
        public static DataTable getTxtData(string path)
        {
            throw new NotImplementedException("[data]");
        }
        public static void insertRowlibrary2(string[] sqls)
        {
            throw new NotImplementedException("[data]");
        }
    }
}
