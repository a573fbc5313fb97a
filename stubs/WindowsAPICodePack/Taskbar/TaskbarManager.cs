// Stand-in for the Windows API Code Pack's TaskbarManager. The Windows taskbar belongs to the
// host system and is not there under Mono, so this plain stand-in keeps the progress state, value
// and maximum it is told and lets them be read back. Instance never throws.
using Microsoft.WindowsAPICodePack.Shell;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public sealed class TaskbarManager
    {
        private static readonly TaskbarManager instance = new TaskbarManager();

        private volatile ProgressSnapshot progress = new ProgressSnapshot(0, 0);
        private volatile int state = (int)TaskbarProgressBarState.NoProgress;

        private TaskbarManager()
        {
        }

        /// <summary>The one taskbar of the program.</summary>
        public static TaskbarManager Instance
        {
            get
            {
                return instance;
            }
        }

        public TaskbarProgressBarState ProgressState
        {
            get
            {
                return (TaskbarProgressBarState)state;
            }
        }

        public int ProgressValue
        {
            get
            {
                return progress.Value;
            }
        }

        public int ProgressMaximum
        {
            get
            {
                return progress.Maximum;
            }
        }

        public void SetProgressState(TaskbarProgressBarState state)
        {
            this.state = (int)state;
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
            progress = new ProgressSnapshot(currentValue, maximumValue);
        }
    }
}
