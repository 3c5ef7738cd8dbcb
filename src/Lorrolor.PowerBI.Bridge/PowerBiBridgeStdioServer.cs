/*
 * Runs a JSON-RPC server over standard input and output that lets a client find local Power BI
 * Desktop analysis engines and read or write their models. Main parses the log level and starts
 * the server, with PowerBIProcedures as the object that handles calls. Discovery scans msmdsrv
 * processes and takes the workspace folder from each command line. It reads the port file in that
 * folder, then maps the port through the TCP table to the engine's parent process to get a window
 * title for display. The other RPC methods each open their own Tabular Server connection, act on
 * one database's model, and dispose the connection before returning.
 */
using System;
using System.CommandLine;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AnalysisServices.Tabular;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StreamJsonRpc;
using Lorrolor.PowerBI.Lib;

namespace Lorrolor.VSCode.PowerBIBridge
{
    using PowerBI = Lorrolor.PowerBI.Lib.PowerBI; // the class, not the enclosing namespace Lorrolor.PowerBI

    /// <summary>
    /// Values accepted by the --log-level option; the parsed value is handed to PowerBIProcedures.
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error
    }

    class Program
    {
        /// <summary>
        /// Builds a command line with one option, -l/--log-level, defaulting to Info, and returns
        /// the exit code from invoking the parsed command; the action runs the JSON-RPC server
        /// until the client disconnects.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            var logLevelOption = new Option<LogLevel>(
                name: "--log-level",
                aliases: new[] { "-l" })
            {
                Description = "Specify the log level",
                DefaultValueFactory = _ => LogLevel.Info
            };
            var rootCommand = new RootCommand("PowerBI Bridge JSON-RPC Server")
            {
                logLevelOption
            };

            // The action reads the parsed level and awaits the server; args is passed on only so
            // it can be echoed to stderr.
            rootCommand.SetAction(async (parseResult, cancellationToken) =>
            {
                var logLevel = parseResult.GetValue(logLevelOption);
                await RunJsonRpcServer(args, logLevel);
            });

            return rootCommand.Parse(args).Invoke();
        }

        /// <summary>
        /// Stdout carries the protocol, so every diagnostic here goes to stderr; anything else
        /// written to stdout would corrupt the JSON-RPC stream.
        /// </summary>
        private static async Task<bool> RunJsonRpcServer(string[] args, LogLevel logLevel)
        {

            var stdin = Console.OpenStandardInput();
            var stdout = Console.OpenStandardOutput();
            Console.Error.WriteLine($"JSON-RPC server args: {string.Join(" ", args)}");
            // JsonRpc takes the sending stream first and the receiving stream second, so stdout
            // comes before stdin; methods marked with JsonRpcMethod become callable under those
            // names.
            var rpc = new JsonRpc(stdout, stdin, new PowerBIProcedures(logLevel));
            rpc.StartListening();
            await rpc.Completion; // Block until connection closes
            Console.Error.WriteLine("JSON-RPC server has stopped.");
            // The result is always true and the command action discards it.
            return true;
        }

    }

    // we do not mind slightly simpler table metadata.
    public sealed class TableMetadataSlim
    {
        public string Name { get; init; } = "";
        public List<ColumnInfoSlim> Columns { get; init; } = new();
        public List<MeasureInfoSlim> Measures { get; init; } = new();
    }

    /// <summary>
    /// One visible column as returned by getPowerBIInstanceMetadata; DataType holds the label
    /// produced by MapDataType.
    /// </summary>
    public sealed class ColumnInfoSlim
    {
        public string Name { get; init; } = "";
        public string DataType { get; init; } = "";
    }

    /// <summary>
    /// One measure name with its expression text, copied as-is from the model.
    /// </summary>
    public sealed class MeasureInfoSlim
    {
        public string Name { get; init; } = "";
        public string Expression { get; init; } = "";
    }

    public partial class PowerBIProcedures
    {
        /// <summary>
        /// Level chosen on the command line; set once in the constructor.
        /// </summary>
        private LogLevel logLevel;

        // Windows API imports for port scanning
        [DllImport("iphlpapi.dll", SetLastError = true)]
        static extern uint GetExtendedTcpTable(IntPtr pTcpTable, ref int dwOutBufLen, bool sort, int ipVersion,
            int tblClass, uint reserved);

        /// <summary>
        /// Used by GetParentProcessId; information class 0 fills PROCESS_BASIC_INFORMATION, whose
        /// InheritedFromUniqueProcessId holds the parent PID.
        /// </summary>
        [DllImport("ntdll.dll")]
        static extern int NtQueryInformationProcess(IntPtr processHandle, int processInformationClass,
            ref PROCESS_BASIC_INFORMATION processInformation, int processInformationLength, out int returnLength);

        /// <summary>
        /// Header of the buffer GetExtendedTcpTable fills: a 4-byte row count with the rows right
        /// after it, which is why FindEnginePidForPort starts reading rows at ptr + 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        struct MIB_TCPTABLE_OWNER_PID
        {
            public uint dwNumEntries;
        }

        /// <summary>
        /// One IPv4 TCP row with its owning PID; six 4-byte fields make each row 24 bytes, and
        /// ports sit in the low 16 bits in network byte order.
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

        /// <summary>
        /// Mirrors the native layout field by field so the sizes line up; only
        /// InheritedFromUniqueProcessId is read.
        /// </summary>
        struct PROCESS_BASIC_INFORMATION
        {
            public IntPtr Reserved1;
            public IntPtr PebBaseAddress;
            public IntPtr Reserved2_0;
            public IntPtr Reserved2_1;
            public IntPtr UniqueProcessId;
            public IntPtr InheritedFromUniqueProcessId;
        }

        /// <summary>
        /// AF_INET limits the query to IPv4 rows; class 5 asks for every TCP row, listening or
        /// connected, together with its owning PID.
        /// </summary>
        const int AF_INET = 2;
        const int TCP_TABLE_OWNER_PID_ALL = 5;

        public PowerBIProcedures(LogLevel logLevel)
        {
            this.logLevel = logLevel;
        }

        #region Port/process helpers

        /// <summary>
        /// Yields (port, workspace) for each msmdsrv process whose command line has a quoted -s
        /// path and whose port file in that folder parses to a positive port. An instance that
        /// fails any step is skipped, so one broken instance does not stop the rest. As an iterator
        /// it does this work lazily while the caller loops.
        /// </summary>
        static IEnumerable<(int Port, string WorkspacePath)> FindAllRunningPowerBIInstances()
        {
            var procs = Process.GetProcessesByName("msmdsrv");
            foreach (var proc in procs)
            {
                var cmdLine = GetCommandLine(proc);
                if (string.IsNullOrEmpty(cmdLine))
                    continue;

                var ws = ExtractWorkspacePath(cmdLine);
                if (string.IsNullOrEmpty(ws))
                    continue;

                var portFile = Path.Combine(ws, "msmdsrv.port.txt");
                int port;
                try
                {
                    port = ReadPortFromFile(portFile);
                }
                catch (Exception ex)
                {
                    // Port-file errors are logged and the instance is skipped instead of ending
                    // the enumeration.
                    Console.Error.WriteLine($"Skipping Power BI instance in {ws}: {ex.Message}");
                    continue;
                }
                // A file containing "0" parses successfully, so this check keeps it out.
                if (port > 0)
                    yield return (port, ws);
            }
        }

        /// <summary>
        /// Robust port-file reader that handles UTF-8, UTF-16LE (with and without BOM).
        /// </summary>
        public static int ReadPortFromFile(string portFile)
        {
            // Picks a decoding from the raw bytes: FF FE at the start means UTF-16LE with a BOM,
            // any zero byte means UTF-16LE without one, otherwise UTF-8. For example 35 00 30 00
            // 30 00 30 00 contains zeros and decodes to "5000". ushort.TryParse rejects anything
            // above 65535 or any extra text, and the method then throws with the decoded text.
            byte[] bytes = File.ReadAllBytes(portFile);

            // UTF-16LE BOM
            if (bytes.Length >= 2 && bytes[0] == 0xFF && bytes[1] == 0xFE)
            {
                var text = Encoding.Unicode.GetString(bytes, 2, bytes.Length - 2).Trim(); // past the BOM: Trim keeps U+FEFF
                if (ushort.TryParse(text, out var port)) return port;
                throw new Exception($"Invalid UTF-16 port file (with BOM): '{text}'");
            }

            // Looks like UTF-16LE even w/o BOM (common tools output this way)
            if (bytes.Any(b => b == 0)) // NUL bytes are a giveaway
            {
                var text = Encoding.Unicode.GetString(bytes).Trim();
                if (ushort.TryParse(text, out var port)) return port;
                throw new Exception($"Invalid UTF-16 port file (no BOM): '{text}'");
            }

            // Default/UTF-8
            var utf8 = Encoding.UTF8.GetString(bytes).Trim();
            if (ushort.TryParse(utf8, out var portUtf8)) return portUtf8;
            throw new Exception($"Invalid UTF-8 port file: '{utf8}'");
        }

        /// <summary>
        /// Finds the first "-s " (case-insensitive) and returns the text between the next two
        /// double quotes after it, so -s "D:\ws" -c yields D:\ws. Returns null when the flag or
        /// either quote is missing, so an unquoted path is not accepted.
        /// </summary>
        static string? ExtractWorkspacePath(string cmd)
        {
            const string flag = "-s ";
            var si = cmd.IndexOf(flag, StringComparison.OrdinalIgnoreCase);
            if (si < 0) return null;

            var firstQuote = cmd.IndexOf('"', si);
            var lastQuote = cmd.IndexOf('"', firstQuote + 1);
            if (firstQuote < 0 || lastQuote < 0)
                return null;

            return cmd.Substring(firstQuote + 1, lastQuote - firstQuote - 1);
        }

        /// <summary>
        /// Returns the PID owning the first IPv4 TCP row whose local port matches, or -1 when the
        /// table can't be read or nothing matches.
        /// </summary>
        public static int FindEnginePidForPort(int port)
        {
            int size = 0;
            // A first call with no buffer only reports the needed byte count in size.
            GetExtendedTcpTable(IntPtr.Zero, ref size, sort: true, AF_INET, TCP_TABLE_OWNER_PID_ALL, 0);

            // The buffer is freed in finally on every return path.
            var ptr = Marshal.AllocHGlobal(size);
            try
            {
                var ret = GetExtendedTcpTable(ptr, ref size, true, AF_INET, TCP_TABLE_OWNER_PID_ALL, 0);
                if (ret != 0)
                    return -1;

                var num = Marshal.ReadInt32(ptr);
                var offset = ptr + 4;
                var rowSize = Marshal.SizeOf<MIB_TCPROW_OWNER_PID>();

                // Listening and connected rows are treated alike; the first row with a matching
                // local port wins.
                for (var i = 0; i < num; i++)
                {
                    var row = Marshal.PtrToStructure<MIB_TCPROW_OWNER_PID>(offset);
                    var lp = (ushort)(row.localPort & 0xFFFF);
                    // Byte swap from network order: port 5000 (0x1388) is stored as 0x8813, and
                    // 0x88 | 0x1300 gives 0x1388.
                    var pt = (ushort)((lp >> 8) | (lp << 8)); // ntohs
                    if (pt == port)
                        return (int)row.owningPid;
                    offset += rowSize;
                }

                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Returns the parent PID via NtQueryInformationProcess, or -1 on a nonzero status.
        /// GetProcessById throws for a PID that no longer exists, and that exception goes to the
        /// caller.
        /// </summary>
        public static int GetParentProcessId(int pid)
        {
            using var proc = System.Diagnostics.Process.GetProcessById(pid);
            var pbi = new PROCESS_BASIC_INFORMATION();

            int status = NtQueryInformationProcess(OperatingSystem.IsWindows() ? proc.Handle : proc.Id, 0, ref pbi, // Linux has no process handle
                Marshal.SizeOf(pbi), out _);

            return (status == 0) ? pbi.InheritedFromUniqueProcessId.ToInt32() : -1;
        }


        /// <summary>
        /// Public entry point: returns the friendly “…pbix” button name shown in Power BI Desktop,
        /// or null if not found/not PBIDesktop.
        /// </summary>
        /// <param name="port">TCP port of the msmdsrv.exe VertiPaq instance</param>
        public static string? GetPbixNameForPort(int port)
        {
            // 1) find engine PID
            var enginePid = FindEnginePidForPort(port);
            if (enginePid <= 0)
                return null;

            // 2) find PBIDesktop PID
            var pbidPid = GetParentProcessId(enginePid);
            if (pbidPid <= 0)
                return null;

            // 3) get its main window title
            try
            {
                var p = System.Diagnostics.Process.GetProcessById(pbidPid);
                // Only a PBIDesktop parent counts; an engine started by any other process gives
                // null.
                if (!p.ProcessName.Equals("PBIDesktop", StringComparison.OrdinalIgnoreCase))
                    return null;

                // MainWindowTitle might be null sometimes
                var title = p.MainWindowTitle;
                return ExtractPbixName(title);
            }
            catch
            {
                // Failures such as the process exiting between lookups give null rather than
                // failing discovery.
                return null;
            }
        }

        /// <summary>
        /// Extracts the core filename from the window title, e.g. strips " - Power BI Desktop".
        /// </summary>
        static string? ExtractPbixName(string? title)
        {
            // Returns null for a missing or blank title. Otherwise "Sales - Power BI Desktop"
            // becomes "Sales", and a title without the suffix is only trimmed.
            if (string.IsNullOrWhiteSpace(title))
                return null;

            // Typical title: "MyReport.pbix - Power BI Desktop"
            const string suffix = " - Power BI Desktop";
            if (title.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
                title = title[..^suffix.Length];

            // Trim any extra whitespace
            return title.Trim();
        }

        #endregion

        #region JSON-RPC methods

        /// <summary>
        /// Connects to each discovered port and reports one entry per engine that has a database,
        /// describing its first database. Errors for an instance are logged to stderr and that
        /// instance is left out, so the list holds only engines that answered. The work runs
        /// synchronously, and the returned Task is already complete.
        /// </summary>
        [JsonRpcMethod("discoverPowerBIInstances")]
        public Task<JObject> DiscoverPowerBIInstancesAsync()
        {
            var instancesArray = new JArray();
            foreach (var (port, ws) in FindAllRunningPowerBIInstances())
            {
                try
                {
                    // The using declaration disposes each connection at the end of its iteration,
                    // including on continue.
                    using var server = new Server();
                    server.Connect($"localhost:{port}");

                    if (server.Databases.Count == 0)
                        continue;

                    // Use first database for info.
                    var db = server.Databases[0];
                    // The display name falls back from window title to model name to Model_<port>,
                    // for example Model_5000.
                    var pbixName = GetPbixNameForPort(port)
                        ?? db.Model?.Name ?? $"Model_{port}"; // Fallback
                    instancesArray.Add(new JObject
                    {
                        ["port"] = port,                   // int
                        ["workspacePath"] = ws,            // string
                        ["server"] = $"localhost:{port}",  // string
                        ["database"] = db.Name,            // string
                        ["displayName"] = pbixName,       // string
                        ["databaseName"] = db.Name,        // string
                        ["modelName"] = db.Model?.Name,    // string
                        ["compatibilityLevel"] = db.CompatibilityLevel, // int
                        ["lastUpdate"] = db.LastUpdate     // DateTime
                    });
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine($"Skipping Power BI instance on port {port}: {ex.Message}");
                }
            }
            var response = new JObject
            {
                ["instances"] = instancesArray
            };
            return Task.FromResult(response);
        }

        /// <summary>
        /// Stores the three strings as annotations on the named database's model, or on the first
        /// database's model when the name isn't found. All three are set before a single
        /// SaveChanges call sends them to the engine. Connection and save errors are not caught
        /// here and reach the JSON-RPC caller.
        /// </summary>
        [JsonRpcMethod("exportLorrolorModelToPowerBI")]
        public Task<JObject> ExportLorrolorModelToPowerBI(string server, string database, string modelContent, string modelName, string annotations)
        {
            using var tomServer = new Server();
            var connectionString = $"Provider=MSOLAP;Data Source={server};Initial Catalog={database};";
            tomServer.Connect(connectionString);
            var model = (tomServer.Databases.FindByName(database) ?? tomServer.Databases[0]).Model;
            PowerBI.WritePbiAnnotation(model, "LorrolorModelMetadata", annotations);
            PowerBI.WritePbiAnnotation(model, "LorrolorModelContent", modelContent);
            PowerBI.WritePbiAnnotation(model, "LorrolorModelName", modelName);
            model.SaveChanges();
            var response = new JObject
            {
                ["status"] = "ok",
                ["message"] = $"Model exported to Power BI successfully."
            };
            return Task.FromResult(response);
        }


        /// <summary>
        /// Reads the first database on localhost:port and returns its visible tables, skipping
        /// names starting with LocalDateTable. Each table lists its visible columns and all of its
        /// measures, hidden ones included.
        /// </summary>
        [JsonRpcMethod("getPowerBIInstanceMetadata")]
        public Task<JObject> GetPowerBIInstanceMetadata(int port)
        {
            using var tomServer = new Server();
            var connectionString = $"Provider=MSOLAP;Data Source=localhost:{port};";
            tomServer.Connect(connectionString);

            var metadata = tomServer.Databases[0].Model.Tables
                .Where(t => !t.IsHidden)
                .Where(t => !t.Name.StartsWith("LocalDateTable", StringComparison.OrdinalIgnoreCase))
                .Select(t => new TableMetadataSlim
                {
                    Name = t.Name,
                    Columns = t.Columns
                        .Where(c => !c.IsHidden)
                        .Where(c => !t.Name.StartsWith("LocalDateTable", StringComparison.OrdinalIgnoreCase) || !IsAutoDateHierarchyColumn(c.Name))
                        .Select(c => new ColumnInfoSlim { Name = c.Name, DataType = MapDataType(c.DataType) })
                        .ToList(),
                    Measures = t.Measures
                        .Select(m => new MeasureInfoSlim { Name = m.Name, Expression = m.Expression })
                        .ToList()
                })
                .ToList();
            var response = new JObject
            {
                ["port"] = port,
                ["tables"] = JToken.FromObject(metadata)
            };
            return Task.FromResult(response);
        }



        /// <summary>
        /// Reads back the three annotations written by exportLorrolorModelToPowerBI, with the same
        /// fallback to the first database; database defaults to "Model" when the caller omits it.
        /// </summary>
        [JsonRpcMethod("readLorrolorModelFromPowerBI")]
        public Task<JObject> GetLorrolorModelFromPowerBI(string server, string database = "Model")
        {
            using var tomServer = new Server();
            var connectionString = $"Provider=MSOLAP;Data Source={server};Initial Catalog={database};";
            tomServer.Connect(connectionString);
            var model = (tomServer.Databases.FindByName(database) ?? tomServer.Databases[0]).Model;
            var annotation = PowerBI.ReadPbiAnnotation(model, "LorrolorModelMetadata");
            var modelContent = PowerBI.ReadPbiAnnotation(model, "LorrolorModelContent");
            var modelName = PowerBI.ReadPbiAnnotation(model, "LorrolorModelName");

            var response = new JObject
            {
                ["status"] = "ok",
                ["modelContent"] = modelContent,
                ["modelName"] = modelName,
                ["annotation"] = annotation
            };
            return Task.FromResult(response);
        }

        /// <summary>
        /// Delegates to PowerBI.WriteDataFrameToPowerBI and turns its success flag into an ok or
        /// error status; the returned table name appears in the message either way. Connect or
        /// write exceptions are not caught here.
        /// </summary>
        [JsonRpcMethod("writePowerBITable")]
        public Task<JObject> WritePowerBITable(string server, string database, JObject dataframe)
        {
            using var tomServer = new Server();
            var connectionString = $"Provider=MSOLAP;Data Source={server};Initial Catalog={database};";
            tomServer.Connect(connectionString);
            var (success, tableName) = PowerBI.WriteDataFrameToPowerBI(tomServer, database, dataframe);

            if (success)
            {
                return Task.FromResult(new JObject
                {
                    ["status"] = "ok",
                    ["message"] = $"Dataframe {dataframe.Path} written to Power BI table {tableName} successfully."
                });
            }
            else
            {
                return Task.FromResult(new JObject
                {
                    ["status"] = "error",
                    ["message"] = $"Failed to write dataframe {dataframe.Path} to Power BI table {tableName}."
                });
            }
        }


        #endregion

        #region Helper methods

        /// <summary>
        /// Column names generated in auto date tables; the match is case-sensitive.
        /// </summary>
        static bool IsAutoDateHierarchyColumn(string name) =>
            name switch
            {
                "Day" or "Month" or "MonthNo" or "Quarter" or "QuarterNo" or "Year" or "Date"
                    => true,
                _ => false
            };

        /// <summary>
        /// Renames four TOM types to client labels, such as Int64 to Integer and Double to Decimal;
        /// any other type, for example Boolean, uses its enum name.
        /// </summary>
        static string MapDataType(DataType type)
        {
            return type switch
            {
                DataType.String => "String",
                DataType.DateTime => "DateTime",
                DataType.Int64 => "Integer",
                DataType.Double => "Decimal",
                _ => type.ToString(),
            };
        }

        #endregion

    }

}
