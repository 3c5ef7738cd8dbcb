/*
 * These tests start Lorrolor.PowerBI.Bridge.dll with Debug logging and speak JSON-RPC to it over
 * its stdio. Each test also has its own Engine serving the Sales database, which the bridge
 * reaches as localhost:port. Most checks go through Call, which sends an anonymous object as named
 * parameters and reads the answer as a JObject. One test calls PowerBIProcedures in-process
 * instead, and one reads the written model back through TOM. Dispose ends the bridge by closing
 * its input before stopping the engine.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Lorrolor.VSCode.PowerBIBridge;
using Microsoft.AnalysisServices.Tabular;
using Newtonsoft.Json.Linq;
using StreamJsonRpc;
using Xunit;

namespace PowerBI.Tests
{
    /// <summary>The bridge program (007) started as the extension starts it, spoken to over stdio with JSON-RPC.</summary>
    public sealed class BridgeTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor, so the engine is already listening when
        /// the RPC connection is attached.
        /// </summary>
        readonly Engine engine = new(Engine.Sales);
        /// <summary>
        /// The dll path is quoted so that a build folder containing spaces stays a single argument.
        /// </summary>
        readonly Process bridge = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "Lorrolor.PowerBI.Bridge.dll")}\" --log-level Debug")
            { RedirectStandardInput = true, RedirectStandardOutput = true });
        readonly JsonRpc rpc;

        public BridgeTests() => rpc = JsonRpc.Attach(bridge.StandardInput.BaseStream, bridge.StandardOutput.BaseStream);

        /// <summary>
        /// The properties of the anonymous object become the named JSON-RPC parameters, for example
        /// new { port = 51234 }.
        /// </summary>
        Task<JObject> Call(string method, object args) => rpc.InvokeWithParameterObjectAsync<JObject>(method, args);

        string Server => $"localhost:{engine.Port}";

        [Fact]
        public async Task DiscoverFindsAndDescribesTheRunningEngine()
        {
            // The second engine overwrites its own port file with text that cannot be parsed, so
            // discovery must skip it and still describe the first engine.
            using var broken = new Engine(Engine.Sales); // an engine whose port file cannot be read is skipped, not fatal
            File.WriteAllText(Path.Combine(broken.Workspace, "msmdsrv.port.txt"), "no port");
            var instances = (JArray)(await rpc.InvokeAsync<JObject>("discoverPowerBIInstances"))["instances"];
            // Single also proves that exactly one instance reports this test's workspace path.
            var mine = instances.Single(i => (string)i["workspacePath"] == engine.Workspace);
            Assert.Equal(engine.Port, (int)mine["port"]);
            Assert.Equal(Server, (string)mine["server"]);
            Assert.Equal("db-1", (string)mine["database"]);
            Assert.Equal("SalesModel", (string)mine["displayName"]); // its parent is not PBIDesktop: the model's name
            Assert.Equal(1600, (int)mine["compatibilityLevel"]);
        }

        [Fact]
        public void EngineIsFoundByItsPortAndItsParentById()
        {
            // The port is mapped back to the engine's process id. Because this test process
            // started the engine, the engine's parent is this process.
            Assert.Equal(engine.Process.Id, PowerBIProcedures.FindEnginePidForPort(engine.Port));
            Assert.Equal(Environment.ProcessId, PowerBIProcedures.GetParentProcessId(engine.Process.Id));
        }

        [Fact]
        public async Task MetadataListsVisibleTablesColumnsAndMeasuresOnly()
        {
            // Only Sales comes back: Secret is hidden and the LocalDateTable_ table is left out.
            // The hidden SalesKey column is dropped, and Double and Int64 appear as Decimal and
            // Integer.
            var tables = (await Call("getPowerBIInstanceMetadata", new { port = engine.Port }))["tables"];
            var sales = Assert.Single(tables);
            Assert.Equal("Sales", (string)sales["Name"]);
            Assert.Equal(new[] { "Amount:Decimal", "Region:String", "Year:Integer" }, sales["Columns"].Select(c => $"{c["Name"]}:{c["DataType"]}"));
            Assert.Equal("SUM(Sales[Amount])", (string)sales["Measures"].Single()["Expression"]);
        }

        [Fact]
        public async Task ExportedModelIsReadBack()
        {
            // With no database named, a model that was never exported reads back as the empty
            // object "{}".
            var empty = await Call("readLorrolorModelFromPowerBI", new { server = Server });
            Assert.Equal("{}", (string)empty["modelContent"]);
            foreach (var name in new[] { "first", "second" }) // the second export overwrites the annotations
                Assert.Equal("ok", (string)(await Call("exportLorrolorModelToPowerBI",
                    new { server = Server, database = "db-1", modelContent = $"{{\"m\":\"{name}\"}}", modelName = name, annotations = "{\"a\":1}" }))["status"]);
            var read = await Call("readLorrolorModelFromPowerBI", new { server = Server, database = "db-1" });
            // The content and name come from the second export, and the annotation value is the
            // one both exports sent.
            Assert.Equal(("{\"m\":\"second\"}", "second", "{\"a\":1}"), ((string)read["modelContent"], (string)read["modelName"], (string)read["annotation"]));
        }

        [Fact]
        public async Task WriteTableCreatesThenReplacesThenVersionsOnOtherSchema()
        {
            // Builds a DataFrame whose data is column by column: x holds the given doubles and
            // label holds "row <x>". When extra is not null, a third bool column of all true is
            // added, which changes the schema.
            JObject Frame(string extra, params object[] x) => JObject.FromObject(new
            {
                tableName = "Results", objectType = "DataFrame",
                colNames = new[] { "x", "label" }.Concat(extra == null ? [] : [extra]),
                colTypes = new[] { "double", "string" }.Concat(extra == null ? [] : ["bool"]),
                data = new object[] { x, x.Select(v => $"row {v}").ToArray() }.Concat(extra == null ? [] : [x.Select(_ => true).ToArray()])
            });
            // The first write creates Results. The second has the same schema and replaces its
            // rows with 7.25. The third has an extra column and so goes to a new table,
            // Results_v2.
            var written = await Call("writePowerBITable", new { server = Server, database = "db-1", dataframe = Frame(null, 1.5, 2.5) });
            Assert.Equal("ok", (string)written["status"]);
            await Call("writePowerBITable", new { server = Server, database = "db-1", dataframe = Frame(null, 7.25) });
            await Call("writePowerBITable", new { server = Server, database = "db-1", dataframe = Frame("flag", 3.0) });

            using var server = new Server();
            server.Connect(Server);
            var model = server.Databases[0].Model;
            var results = model.Tables["Results"];
            // The engine rebuilds a refreshed table's data columns from the M expression's
            // Table.TransformColumnTypes, so __rowid appears here, while the RowNumber column is
            // excluded by the Data filter.
            Assert.Equal(new[] { "__rowid:Int64", "x:Double", "label:String" },
                results.Columns.Where(c => c.Type == ColumnType.Data).Select(c => $"{c.Name}:{c.DataType}"));
            Assert.Contains("7.25", ((MPartitionSource)results.Partitions[0].Source).Expression); // replaced in place
            Assert.Contains("flag", model.Tables["Results_v2"].Columns.Select(c => c.Name));
            // Only one versioned table must exist, which shows that the second write did not
            // create one.
            Assert.Equal(new[] { "Results_v2" }, model.Tables.Select(t => t.Name).Where(n => n.StartsWith("Results_")));
            // Sales starts with a relationship to Results, and writing the table must remove it.
            Assert.DoesNotContain(model.Relationships.OfType<SingleColumnRelationship>(), r => r.ToTable.Name == "Results");
        }

        public void Dispose()
        {
            bridge.StandardInput.Close(); // the bridge stops at the end of its input
            // The bridge gets 5 seconds to finish its input before the connection and the process
            // are disposed; the engine is stopped last.
            bridge.WaitForExit(5000);
            rpc.Dispose();
            bridge.Dispose();
            engine.Dispose();
        }
    }
}
