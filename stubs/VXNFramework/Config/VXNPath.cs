// Stand-in for VXNFramework's path helper: our own per-application temp folder.
using System.IO;
using System.Reflection;

namespace VXNFramework.Config
{
    public static class VXNPath
    {
        /// <summary>
        /// Returns Path.GetTempPath()/&lt;entry assembly name, or "VXNFramework"&gt;, creating it if missing.
        /// </summary>
        public static string getApplicationTempPathWithCreateDir()
        {
            string path = Path.Combine(Path.GetTempPath(), ApplicationName);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>Name of the entry assembly, or "VXNFramework" when there is none.</summary>
        internal static string ApplicationName
        {
            get
            {
                Assembly entry = Assembly.GetEntryAssembly();
                string name = entry == null ? null : entry.GetName().Name;
                return string.IsNullOrEmpty(name) ? "VXNFramework" : name;
            }
        }
    }
}
