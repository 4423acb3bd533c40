namespace EVVIZO.WinForm
{
    /// <summary>
    /// 新建任务：新的彩信发送窗口
    /// </summary>
    public partial class NewTask : MultiMs
    {
    }
}
