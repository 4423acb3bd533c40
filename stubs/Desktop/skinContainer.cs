// Stand-in for the native skin engine that the program wraps (not available here).
// It holds no valid licence key, so SkinStart never licenses the engine and nothing is re-skinned.
using System;
using System.IO;
using System.Windows.Forms;

namespace EVVIZO.Business
{
    public static class skinContainer
    {
        public static FileInfo getTipPic() { throw new NotImplementedException("[start]"); }
        public static void skinDgv(DataGridView dgv) { throw new NotImplementedException("[start]"); }
        public static void skincontextMenuStrip(ContextMenuStrip cms) { throw new NotImplementedException("[start]"); }
        public static void skinDTP(DateTimePicker dtp) { throw new NotImplementedException("[start]"); }
        public static void skinAllControl(Control ctl) { throw new NotImplementedException("[start]"); }
        public static int SkinWindowSet(IntPtr hWnd, int type) { throw new NotImplementedException("[start]"); }
        public static int SkinStart(string skinPath, int winType, string key, int type, int hInstance, int language) { throw new NotImplementedException("[start]"); }
        public static void SkinThread() { throw new NotImplementedException("[start]"); }
        public static void SkinRemove() { throw new NotImplementedException("[start]"); }
    }
}
