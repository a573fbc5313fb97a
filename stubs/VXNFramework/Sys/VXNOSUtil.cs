// Stand-in for VXNFramework's OS helper: our own SYSTEM_INFO struct and a GetSystemInfo that fills it
// from the managed runtime, since kernel32 is not there under Mono.
using System;
using System.Runtime.InteropServices;

namespace VXNFramework.Sys
{
    public static class VXNOSUtil
    {
        /// <summary>Same field layout as the Win32 SYSTEM_INFO struct.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SYSTEM_INFO
        {
            public ushort wProcessorArchitecture;
            public ushort wReserved;
            public uint dwPageSize;
            public IntPtr lpMinimumApplicationAddress;
            public IntPtr lpMaximumApplicationAddress;
            public UIntPtr dwActiveProcessorMask;
            public uint dwNumberOfProcessors;
            public uint dwProcessorType;
            public uint dwAllocationGranularity;
            public ushort wProcessorLevel;
            public ushort wProcessorRevision;
        }

        /// <summary>
        /// Fills dwNumberOfProcessors (Environment.ProcessorCount) and dwPageSize
        /// (Environment.SystemPageSize); every other field is set to 0.
        /// </summary>
        public static void GetSystemInfo(ref SYSTEM_INFO info)
        {
            info = new SYSTEM_INFO();
            info.dwNumberOfProcessors = (uint)Math.Max(1, Environment.ProcessorCount);
            info.dwPageSize = (uint)Math.Max(0, Environment.SystemPageSize);
        }
    }
}
