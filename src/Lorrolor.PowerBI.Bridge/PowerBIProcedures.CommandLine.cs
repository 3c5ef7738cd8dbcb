using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Lorrolor.VSCode.PowerBIBridge
{
    public partial class PowerBIProcedures
    {
        [DllImport("ntdll.dll")]
        static extern int NtQueryInformationProcess(IntPtr processHandle, int processInformationClass,
            IntPtr processInformation, int processInformationLength, out int returnLength);

        const int ProcessCommandLineInformation = 60;

        /// <summary>
        /// The command line a process was started with (program and values quoted), so that ExtractWorkspacePath finds
        /// msmdsrv's <c>-s "&lt;dir&gt;"</c>: ntdll's ProcessCommandLineInformation, a UNICODE_STRING whose buffer
        /// follows it in the same block. Null if the call fails.
        /// </summary>
        static string GetCommandLine(Process process)
        {
            var handle = OperatingSystem.IsWindows() ? process.Handle : process.Id; // Linux has no process handle
            NtQueryInformationProcess(handle, ProcessCommandLineInformation, IntPtr.Zero, 0, out int length); // the length needed

            var buffer = Marshal.AllocHGlobal(length);
            try
            {
                // Any non-zero NTSTATUS counts as failure, so the caller gets null.
                if (NtQueryInformationProcess(handle, ProcessCommandLineInformation, buffer, length, out _) != 0)
                    return null;

                // The UNICODE_STRING holds its length in bytes at offset 0 and its buffer pointer
                // IntPtr.Size further in. The ushort cast keeps lengths above 32767 positive, and
                // halving turns bytes into chars, e.g. 120 bytes is 60 chars.
                return Marshal.PtrToStringUni(Marshal.ReadIntPtr(buffer, IntPtr.Size), (ushort)Marshal.ReadInt16(buffer) / 2);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
