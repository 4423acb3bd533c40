/*
 * Turns a skin's display name into its .ssk file name and full path under the program's Skins
 * folder, and saves the chosen name under the Skin setting.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    /// <summary>
    /// 皮肤：显示名对应的皮肤文件（显示名.ssk，在程序的Skins文件夹），选择的皮肤存入系统设置（Skin）
    /// </summary>
    public class XmlOperate
    {
        public string getskin(string name)
        {
            return name + ".ssk";
        }
        public string getSPath(string skinFile)
        {
            return Path.Combine(Application.StartupPath, "Skins", skinFile);
        }
        public void saveSkinSet(string skinName)
        {
            pulic.saveSet("Skin", skinName);
        }
    }
}
