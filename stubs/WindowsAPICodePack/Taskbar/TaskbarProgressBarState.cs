// Stand-in for the Windows API Code Pack's TaskbarProgressBarState: how the taskbar button's
// progress bar is shown.
namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress = 0,
        Indeterminate = 1,
        Normal = 2,
        Error = 4,
        Paused = 8
    }
}
