// Stand-in for VXNFramework's optimizer result types: our own status enum and result class returned
// by VXNAntelopeService.
namespace VXNFramework.Graphic
{
    /// <summary>Outcome of one VXNAntelopeService step.</summary>
    public enum ProcessStatus
    {
        /// <summary>The file is now smaller than the original size given to the step.</summary>
        AfterFileUpdated,
        /// <summary>The file is not smaller than the original size.</summary>
        NothingOptimized,
        /// <summary>The tool was missing or failed; the file was left as it was.</summary>
        Failed
    }

    public class AntelopeResult
    {
        public ProcessStatus Status;

        /// <summary>Size in bytes of the file after the step (its current size when nothing changed).</summary>
        public long AfterFileSize;

        public AntelopeResult(ProcessStatus status, long afterFileSize)
        {
            Status = status;
            AfterFileSize = afterFileSize;
        }
    }
}
