/*
 * Reads a stored MMS zip package from a mailbox table, writes it to disk and extracts it. Both
 * methods expect at least one row and a binary first column.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace EVVIZO.DALFactory
{
    public static class MMSIndetail
    {
        //箱中保存的彩信包写到zipPath，再解压到unzipDir
        public static void loadTel(string vts, string box, string zipPath, string unzipDir)
        {
            byte[] bt = (byte[])DbConnect.gettable("select SmsContent from " + box + " where ViceTableSign=@p0", vts).Rows[0][0];
            // The folder is created first because File.WriteAllBytes does not create missing
            // folders.
            Directory.CreateDirectory(Path.GetDirectoryName(zipPath));
            File.WriteAllBytes(zipPath, bt);
            Directory.CreateDirectory(unzipDir);
            new FastZip().ExtractZip(zipPath, unzipDir, null);
        }
        //查询结果第一行第一列的彩信包
        public static byte[] getByte(string sql)
        {
            return (byte[])DbConnect.gettable(sql).Rows[0][0];
        }
    }
}
