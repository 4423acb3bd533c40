namespace EVVIZO.WinForm
{
    /// <summary>
    /// 彩信库：按分组查看保存的彩信（彩信库选择窗口）
    /// </summary>
    public partial class MMsLibrary : MMsSelect
    {
    }
}
