/*
 * Returns the program's startup folder, first creating its log subfolder if it is missing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class fileLocation
    {
        //程序根目录（不带末尾分隔符），并确保日志目录存在
        public static string getRootlogFile()
        {
            string root = Application.StartupPath;
            Directory.CreateDirectory(Path.Combine(root, "log"));
            return root;
        }
    }
}
