/*
 * Engine writes the given database JSON into a workspace and starts the msmdsrv executable built
 * next to the tests with -s "<workspace>". It then polls for the UTF-16 port file and exposes the
 * process, the workspace and the port. Dispose kills the process and deletes the workspace only
 * when Engine created it. The assembly attribute runs all tests one at a time, so changes to HOME
 * and the current culture cannot leak between tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)] // the 002 tests set HOME for the process

namespace PowerBI.Tests
{
    /// <summary>An msmdsrv stand-in started as Power BI Desktop starts it, on a workspace holding the given database.</summary>
    sealed class Engine : IDisposable
    {
        public readonly Process Process;
        public readonly string Workspace;
        public readonly int Port;
        /// <summary>
        /// True only for a temporary workspace made here, which is the only kind Dispose deletes.
        /// </summary>
        readonly bool ownWorkspace;

        public Engine(string databaseJson, string workspace = null)
        {
            ownWorkspace = workspace == null;
            Workspace = workspace ?? Directory.CreateTempSubdirectory("pbi-ws-").FullName;
            // A workspace passed in may not exist yet. For a temporary one this call does nothing.
            Directory.CreateDirectory(Workspace);
            // The database is written before the process starts, so the engine serves it instead
            // of creating an empty one.
            File.WriteAllText(Path.Combine(Workspace, "msmdsrv.db.json"), databaseJson);
            Process = Process.Start(new ProcessStartInfo(Path.Combine(AppContext.BaseDirectory, "msmdsrv"), $"-s \"{Workspace}\"") { RedirectStandardError = true });
            var portFile = Path.Combine(Workspace, "msmdsrv.port.txt");
            // The loop polls up to 200 times with 50 ms pauses, about 10 seconds in all. It stops
            // once the file exists and its UTF-16 text parses into Port.
            for (var i = 0; i < 200 && !(File.Exists(portFile) && int.TryParse(Encoding.Unicode.GetString(File.ReadAllBytes(portFile)), out Port)); i++)
                Thread.Sleep(50);
            Assert.True(Port > 0, "msmdsrv wrote no port file");
        }

        /// <summary>
        /// The database name, model name and compatibility level below are what discovery must
        /// report. The relationships to Results and My_Table are the ones the table writers must
        /// remove.
        /// </summary>
        public const string Sales = """
            {"name":"db-1","compatibilityLevel":1600,"lastUpdate":"2026-01-02T03:04:05Z","model":{"name":"SalesModel",
             "tables":[
              {"name":"Sales","columns":[{"name":"Amount","dataType":"Double"},{"name":"Region","dataType":"String"},
                {"name":"SalesKey","dataType":"Int64","isHidden":true},{"name":"Year","dataType":"Int64"}],
               "measures":[{"name":"Total","expression":"SUM(Sales[Amount])"}]},
              {"name":"Secret","isHidden":true,"columns":[{"name":"X","dataType":"String"}]},
              {"name":"LocalDateTable_1a2b","columns":[{"name":"Date","dataType":"DateTime"}]}],
             "relationships":[{"fromTable":"Sales","toTable":"Results"},{"fromTable":"Sales","toTable":"My_Table"}]}}
            """;

        public void Dispose()
        {
            // The engine runs until killed, and WaitForExit makes sure it has ended before its
            // workspace is deleted.
            Process.Kill();
            Process.WaitForExit();
            Process.Dispose();
            if (ownWorkspace) Directory.Delete(Workspace, true);
        }
    }
}
