using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Lorrolor.VSCode.PowerBIBridge
{
    public partial class PowerBIProcedures
    {
        /// <summary>
        /// The command line a process was started with, as Windows writes it (program and values quoted), so that
        /// ExtractWorkspacePath finds msmdsrv's <c>-s "&lt;dir&gt;"</c>. Read from /proc/&lt;pid&gt;/cmdline; null if unreadable.
        /// </summary>
        static string GetCommandLine(Process process)
        {
            try
            {
                var args = File.ReadAllText($"/proc/{process.Id}/cmdline").TrimEnd('\0').Split('\0');
                return string.Join(" ", args.Select(a => a.StartsWith('-') ? a : $"\"{a}\""));
            }
            catch (IOException)
            {
                return null;
            }
        }
    }
}
