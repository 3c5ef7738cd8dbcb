/*
 * Represents one local engine, identified by its workspace path and port. Databases connects
 * lazily to localhost on that port and stores PowerBIDatabase snapshots. PBIName lazily finds the
 * process that owns the port, takes its parent process, and, if the parent is PBIDesktop, reads
 * the file name from its window title. Both caches fill only while they are empty, so an empty
 * result is looked up again on the next access. Destruct empties the databases, so the next
 * Databases access reconnects.
 */
using System;
using System.Collections.Generic;
using MS = Microsoft.AnalysisServices.Tabular;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Diagnostics;

namespace PowerBIDataLink;
#pragma warning disable CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.

[System.Runtime.InteropServices.ComVisible(true)]
public class PowerBIInstance
{
    private int m_nPort;

    /// <summary>
    /// Limits the TCP table to IPv4 and asks for rows of every state that carry the owning process
    /// id.
    /// </summary>
    private const int AF_INET = 2;
    private const int TCP_TABLE_OWNER_PID_ALL = 5;

    /// <summary>
    /// Only the count is declared; the rows follow it directly at byte offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    struct MIB_TCPTABLE_OWNER_PID
    {
        public uint dwNumEntries;
        // followed by MIB_TCPROW_OWNER_PID[dwNumEntries]
    }

    /// <summary>
    /// Six 4-byte fields make 24 bytes per row; each port sits in the low 16 bits in network byte
    /// order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    struct MIB_TCPROW_OWNER_PID
    {
        public uint state;
        public uint localAddr;
        public uint localPort;
        public uint remoteAddr;
        public uint remotePort;
        public uint owningPid;
    }

    [DllImport("iphlpapi.dll", SetLastError = true)]
    static extern uint GetExtendedTcpTable(
        IntPtr pTcpTable,
        ref int dwOutBufLen,
        bool sort,
        int ipVersion,
        int tblClass,
        uint reserved);

    [DllImport("ntdll.dll")]
    static extern int NtQueryInformationProcess(
        IntPtr processHandle,
        int processInformationClass,
        ref PROCESS_BASIC_INFORMATION processInformation,
        int processInformationLength,
        out int returnLength);

    /// <summary>
    /// Filled by information class 0; only InheritedFromUniqueProcessId, the parent process id, is
    /// read.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct PROCESS_BASIC_INFORMATION
    {
        public IntPtr Reserved1;
        public IntPtr PebBaseAddress;
        public IntPtr Reserved2_0;
        public IntPtr Reserved2_1;
        public IntPtr UniqueProcessId;
        public IntPtr InheritedFromUniqueProcessId;
    }


    internal PowerBIInstance(string strName, int nPort)
    {
        m_strName = strName;
        m_nPort = nPort;

        m_strPBIXName = "";
    }

    public void Destruct()
    {
        for(int i = 0;i<m_databases.Count;i++)
        {
            m_databases[i].Destruct();
        }
        m_databases.Clear();
    }

    /// <summary>
    /// An empty result is not cached, so a failed lookup runs again on every read.
    /// </summary>
    public string PBIName
    {
        get
        {
            if(m_strPBIXName == "")
            {
                m_strPBIXName = GetPbixNameForPort(m_nPort);
            }
            return (m_strPBIXName);
        }
    }

    /// <summary>
    /// Appends the extension even when PBIName is empty, giving just ".pbix".
    /// </summary>
    public string PBIDataFileName
    {
        get
        {
            return (PBIName + ".pbix"); 
        }
    }


    public string Name
    {
        get
        {
            return (m_strName);
        }
        
    }

    public int Port
    {
        get
        {
            return (m_nPort);
        }
    }

    /// <summary>
    /// The using block closes the connection once the snapshots are built, since PowerBIDatabase
    /// keeps only copied names and tables. A failed Connect throws out to the caller of Databases.
    /// </summary>
    private void FillInstanceData()
    {
        m_databases.Clear();
        using (var server = new MS.Server())
        {
            server.Connect($"localhost:{m_nPort}");

            for(int i = 0;i<server.Databases.Count;i++)
            {
                PowerBIDatabase db = new PowerBIDatabase(server.Databases[i]);
                m_databases.Add(db);
            }
        }
    }

    /// <summary>
    /// A server with no databases triggers a new connection on every read.
    /// </summary>
    public List<PowerBIDatabase> Databases
    {
        get
        {
            if(m_databases.Count == 0)
            {
                FillInstanceData();
            }

            return (m_databases);
        }
    }


    /// <summary>
    /// Uses the usual two-call pattern: the first call, with no buffer, only reports the size
    /// needed, and the second fills the buffer. Returns the owning process id of the first row
    /// whose local port matches, or -1.
    /// </summary>
    static int FindEnginePidForPort(int port)
    {
        // First call to get buffer size
        int bufferSize = 0;
        GetExtendedTcpTable(IntPtr.Zero, ref bufferSize, true, AF_INET, TCP_TABLE_OWNER_PID_ALL, 0);

        IntPtr tablePtr = Marshal.AllocHGlobal(bufferSize);
        try
        {
            // A nonzero status, for example when the table grew between the two calls, gives -1.
            if (GetExtendedTcpTable(tablePtr, ref bufferSize, true, AF_INET, TCP_TABLE_OWNER_PID_ALL, 0) != 0)
                return -1;

            int numEntries = Marshal.ReadInt32(tablePtr);
            IntPtr rowPtr = tablePtr + 4; // after dwNumEntries

            int rowSize = Marshal.SizeOf<MIB_TCPROW_OWNER_PID>();
            for (int i = 0; i < numEntries; i++)
            {
                var row = Marshal.PtrToStructure<MIB_TCPROW_OWNER_PID>(rowPtr);
                // Example: port 51234 is 0xC822, which is stored as 0x22C8; the byte swap restores
                // 0xC822.
                ushort entryPort = (ushort)((row.localPort & 0xFFFF));
                // Port is in network byte order, so swap
                entryPort = (ushort)((entryPort >> 8) | (entryPort << 8));

                if (entryPort == port)
                    return (int)row.owningPid;

                rowPtr += rowSize;
            }

            return -1; // not found
        }
        finally
        {
            Marshal.FreeHGlobal(tablePtr);
        }
    }

    /// <summary>
    /// Returns -1 if the process has exited, cannot be opened, or the query returns a nonzero
    /// status.
    /// </summary>
    static int GetParentProcessId(int pid)
    {
        try
        {
            using (Process p = Process.GetProcessById(pid))
            {
                var pbi = new PROCESS_BASIC_INFORMATION();
                int status = NtQueryInformationProcess(OperatingSystem.IsWindows() ? p.Handle : p.Id, 0, ref pbi, Marshal.SizeOf(pbi), out _); // Linux has no process handle
                if (status == 0)
                    return pbi.InheritedFromUniqueProcessId.ToInt32();
            }
        }
        catch { }

        return -1;
    }

    /// <summary>
    /// Each step returns an empty string on failure, so callers only need to check for "".
    /// </summary>
    static string GetPbixNameForPort(int port)
    {
        int enginePid = FindEnginePidForPort(port);
        if (enginePid <= 0)
            return ""; // not found

        int hostPid = GetParentProcessId(enginePid);
        if (hostPid <= 0)
            return ""; // no parent

        try
        {
            Process host = Process.GetProcessById(hostPid);

            // Confirm this is PBIDesktop
            if (!host.ProcessName.Equals("PBIDesktop", StringComparison.OrdinalIgnoreCase))
                return ""; // not a PBIDesktop engine

            // Extract model name from window title
            return ExtractPbixName(host.MainWindowTitle);
        }
        catch { }

        return "";
    }


    /// <summary>
    /// For "Sales - Power BI Desktop", the slice removes the last 18 characters and leaves "Sales
    /// ", which Trim turns into "Sales". A title without the suffix is only trimmed.
    /// </summary>
    static string ExtractPbixName(string title)
    {
        if (string.IsNullOrWhiteSpace(title))
            return ""; // headless, return empty

        if (title.EndsWith(" - Power BI Desktop", StringComparison.OrdinalIgnoreCase))
            title = title[..^"- Power BI Desktop".Length];

        return title.Trim();
    }


    /// <summary>
    /// PowerBI passes the workspace directory path here.
    /// </summary>
    private string m_strName = "";
    private string m_strPBIXName = "";

    private List<PowerBIDatabase> m_databases = new List<PowerBIDatabase>(); 
}
#pragma warning restore CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.
