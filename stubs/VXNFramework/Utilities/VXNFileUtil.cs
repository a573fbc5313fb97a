// Stand-in for VXNFramework's file helper: our own Delete that tolerates a missing file.
using System.IO;

namespace VXNFramework.Utilities
{
    public static class VXNFileUtil
    {
        /// <summary>
        /// Deletes the file if it exists. A missing file, or a null or empty path, is not an error;
        /// other failures (e.g. no permission) still throw.
        /// </summary>
        public static void Delete(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}
