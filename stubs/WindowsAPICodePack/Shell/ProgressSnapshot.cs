// Stand-in for part of the Windows API Code Pack's Shell namespace. The program's form has a
// "using Microsoft.WindowsAPICodePack.Shell;" but uses nothing from it, so this namespace needs one
// public type to exist at all. This one is really used: TaskbarManager keeps its last progress
// value and maximum in one of these, so the pair is always replaced together.
namespace Microsoft.WindowsAPICodePack.Shell
{
    /// <summary>A progress value and the maximum it counts to, fixed when made.</summary>
    public sealed class ProgressSnapshot
    {
        public ProgressSnapshot(int value, int maximum)
        {
            Value = value;
            Maximum = maximum;
        }

        public int Value { get; }

        public int Maximum { get; }
    }
}
