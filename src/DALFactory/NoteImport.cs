using System;
using System.Data;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public partial class NoteImport : Form
    {
        public static string GroupName = "";

        public static string SaveExcel(DataTable dt, string title, string path, string sheet)
        {
            throw new NotImplementedException("[excel]");
        }
        public static string SaveExcelMM(DataTable dt, string title, string path, string sheet)
        {
            throw new NotImplementedException("[excel]");
        }
        //错误日志
        public static void WriteErrLog(string where, Exception ex)
        {
            try
            {
                string dir = System.IO.Path.Combine(fileLocation.getRootlogFile(), "log");
                System.IO.File.AppendAllText(System.IO.Path.Combine(dir, "error.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + where + " " + ex + Environment.NewLine);
            }
            catch (System.IO.IOException)
            {
            }
        }

        public NoteImport()
        {
            throw new NotImplementedException("[excel]");
        }
    }
}
