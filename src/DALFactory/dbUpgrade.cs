/*
 * Finds an older install through the current user's registry, reports whether its Access database
 * exists, and copies its groups and contacts into the current database. Groups get new numbers,
 * and a map from old to new GID is used to fix each child group's parent and each contact's group.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using Microsoft.Win32;

namespace EVVIZO.DALFactory
{
    /// <summary>
    /// 数据库升级：从旧版本的数据库迁入分组和联系人
    /// </summary>
    public static class dbUpgrade
    {
        //旧版本的安装目录（注册表 SOFTWARE\产品名 的 Path），没有时为""
        public static string searchKey(string product)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\" + product))
            {
                // A missing key gives ""; a key without a Path value also gives "", because
                // Convert.ToString turns null into an empty string.
                return key == null ? "" : Convert.ToString(key.GetValue("Path"));
            }
        }
        //以"?"结尾时询问是否升级
        public static string checkDB(string mdbPath)
        {
            // Callers tell the two outcomes apart by whether the message ends with "?".
            return File.Exists(mdbPath) ? "找到旧版本的数据库，是否把其中的分组和联系人迁入?" : "没有找到旧版本的数据库！";
        }
        //旧库的分组（新的编号）和联系人迁入target
        public static void DBMigrate(string oldMdb, OleDbConnection target)
        {
            OleDbConnection old = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + oldMdb);
            DataTable groups = new DataTable(), clients = new DataTable();
            old.Open();
            // Ordering by GID means a parent with a smaller GID is inserted, and mapped, before
            // its children.
            new OleDbDataAdapter("select GID,GroupName,ParentID from IXLETOR_GroupInfo order by GID", old).Fill(groups);
            new OleDbDataAdapter("select ClientName,MobilePhone,GroupID from IXLETOR_ClientInfo", old).Fill(clients);
            old.Close();
            System.Collections.Generic.Dictionary<string, object> gid = new System.Collections.Generic.Dictionary<string, object>();
            foreach (DataRow g in groups.Rows)
            {
                // A parent not yet mapped, such as a top-level 0 or a parent with a larger GID, is
                // copied as its old value.
                object parent = gid.ContainsKey(g[2].ToString()) ? gid[g[2].ToString()] : g[2];
                DbConnect.execute("insert into IXLETOR_GroupInfo (GroupName,ParentID) values (@p0,@p1)", g[1], parent);
                // The new GID is taken as the table's largest GID right after the insert.
                gid[g[0].ToString()] = DbConnect.gettable("select max(GID) from IXLETOR_GroupInfo").Rows[0][0];
            }
            foreach (DataRow c in clients.Rows)
            {
                // Contacts whose group was not migrated keep their old GroupID.
                DbConnect.execute("insert into IXLETOR_ClientInfo (ClientName,MobilePhone,GroupID) values (@p0,@p1,@p2)", c[0], c[1], gid.ContainsKey(c[2].ToString()) ? gid[c[2].ToString()] : c[2]);
            }
        }
    }
}
