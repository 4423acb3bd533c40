/*
 * Empties every MMS and SMS box table and the two recipient-record tables by building one delete
 * per table and passing the whole list to DbConnect.insertRowlibrary2; contacts, fields and views
 * are kept.
 */
using System;
using EVVIZO.Business;

namespace EVVIZO.DALFactory
{
    public static class dbManager
    {
        //初始化数据库：清空各信箱和收件人记录，通讯录、字段和视图保留
        public static void initializeDb()
        {
            string[] tables = { Constant.MMIn, Constant.MMSent, Constant.MMFAIL, Constant.MMOUT, Constant.MMDRAFT,
                Constant.SMIn, Constant.SMSent, Constant.SMFAIL, Constant.SMOUT, "IXLETOR_ViceTableRecord", "IXLETOR_SMSMViceTable" };
            string[] sqls = new string[tables.Length];
            for (int i = 0; i < tables.Length; i++)
            {
                sqls[i] = "delete from " + tables[i];
            }
            DbConnect.insertRowlibrary2(sqls);
        }
    }
}
