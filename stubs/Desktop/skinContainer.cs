// Stand-in for the native skin engine that the program wraps (not available here).
// It holds no valid licence key, so SkinStart never licenses the engine: windows, grids, menus and
// date pickers keep the plain Windows Forms look, which is what an unlicensed engine leaves.
using System;
using System.IO;
using System.Windows.Forms;

namespace EVVIZO.Business
{
    public static class skinContainer
    {
        //没有授权，不换肤
        private static bool licensed = false;

        //提示框的背景图片（随程序发布的空白图片）
        public static FileInfo getTipPic() { return new FileInfo(Path.Combine(Application.StartupPath, "Images", "tip.bmp")); }

        public static void skinDgv(DataGridView dgv) { }
        public static void skincontextMenuStrip(ContextMenuStrip cms) { }
        public static void skinDTP(DateTimePicker dtp) { }
        public static void skinAllControl(Control ctl) { }
        public static int SkinWindowSet(IntPtr hWnd, int type) { return licensed ? 1 : 0; }

        //返回0表示皮肤未加载（授权码无效）
        public static int SkinStart(string skinPath, int winType, string key, int type, int hInstance, int language)
        {
            return licensed ? 1 : 0;
        }

        public static void SkinThread() { }
        public static void SkinRemove() { }
    }
}
