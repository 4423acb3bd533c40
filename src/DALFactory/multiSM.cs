/*
 * Zips a saved MMS folder into a temporary folder.zip beside it, stores the bytes in the given box
 * through NoteBox.addMSsend and deletes the zip. If the group named by WinForm.MMSGroup.mmsGroup
 * exists, the returned sign is also filed under it in IXLETOR_SmsLibrary.
 */
using System;
using System.Data;
using System.IO;

namespace EVVIZO.DALFactory
{
    public static class multiSM
    {
        //保存的彩信（一个文件夹）压缩后存入box，并记入彩信库中选择的分组（WinForm.MMSGroup.mmsGroup）
        public static string AddMMSended(string title, string folder, string tels, string box, string atTime)
        {
            // The trailing separator is trimmed so a folder path ending in ...\b\ gives ...\b.zip.
            string zip = folder.TrimEnd('\\', '/') + ".zip";
            MultiMs.ZipFile(folder, zip);
            string vts = NoteBox.addMSsend(title, File.ReadAllBytes(zip), tels, box, "", atTime);
            File.Delete(zip);
            DataTable group = DbConnect.gettable("select PID from IXLETOR_SmsGroup where GroupName=@p0", WinForm.MMSGroup.mmsGroup);
            if (group.Rows.Count > 0)
            {
                DbConnect.execute("insert into IXLETOR_SmsLibrary (SmsContent,ParentID) values (@p0,@p1)", vts, group.Rows[0][0]);
            }
            return vts;
        }
    }
}
