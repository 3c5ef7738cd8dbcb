/*
 * Builds a throwaway user profile with three workspaces under Power BI Desktop's
 * AnalysisServicesWorkspaces path. ws1 holds a running Engine in its Data folder, ws2 has no port
 * file, and ws3 has a port file that cannot be parsed. HOME is pointed at that profile so that
 * PowerBIDataLink finds them. The tests cover discovery, a lookup by pbix name, and
 * ASDatabase.UpdateTable against the engine. Dispose restores HOME, stops the engine and deletes
 * the whole profile.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.AnalysisServices.AdomdClient;
using Microsoft.AnalysisServices.Tabular;
using PowerBIDataLink;
using Xunit;

namespace PowerBI.Tests
{
    /// <summary>002: Power BI Desktop's workspaces under a user profile, their engines, and a table update through TOM.</summary>
    public sealed class DataLinkTests : IDisposable
    {
        /// <summary>
        /// The real HOME is kept so that Dispose can put it back for the tests that run after this
        /// one.
        /// </summary>
        readonly string home = Environment.GetEnvironmentVariable("HOME");
        readonly string profile = Directory.CreateTempSubdirectory("pbi-home-").FullName;
        readonly string running, withoutPort, badPort;
        readonly Engine engine;

        public DataLinkTests()
        {
            // On Linux each of the code's Windows relative paths is one folder name holding backslashes.
            var workspaces = Path.Combine(profile, @"AppData\Local\Microsoft\Power BI Desktop\AnalysisServicesWorkspaces");
            (running, withoutPort, badPort) = (Path.Combine(workspaces, "ws1"), Path.Combine(workspaces, "ws2"), Path.Combine(workspaces, "ws3"));
            // The engine is given a workspace it does not own, so the profile deletion in Dispose
            // removes that folder.
            engine = new Engine(Engine.Sales, Path.Combine(running, "Data"));
            Directory.CreateDirectory(Path.Combine(withoutPort, "Data"));
            Directory.CreateDirectory(Path.Combine(badPort, "Data"));
            File.WriteAllText(Path.Combine(badPort, "Data", "msmdsrv.port.txt"), "no port");
            // HOME is switched only after every folder exists.
            Environment.SetEnvironmentVariable("HOME", profile);
        }

        [Fact]
        public void DiscoveryListsWorkspacesWithAPortFileAndDescribesTheirDatabases()
        {
            // The order by name is ws1 then ws3. ws2 has no port file and is absent, while ws3 is
            // listed with port -1.
            var instances = new PowerBIDataLink.PowerBI().Instances.OrderBy(i => i.Name).ToList();
            Assert.Equal(new[] { (running, engine.Port), (badPort, -1) }, instances.Select(i => (i.Name, i.Port)));
            var db = Assert.Single(instances[0].Databases);
            Assert.Equal(("db-1", "SalesModel"), (db.Name, db.ModelName));
            // Unlike the bridge's metadata, this lists the hidden table, the hidden column and the
            // LocalDateTable_ table, using the engine's own type names.
            Assert.Equal(["Sales.Amount:Double", "Sales.Region:String", "Sales.SalesKey:Int64", "Sales.Year:Int64", "Secret.X:String", "LocalDateTable_1a2b.Date:DateTime"],
                db.Tables.SelectMany(t => t.Columns.Select(c => $"{t.Name}.{c.Name}:{c.DataType}")));
        }

        [Fact]
        public void UnknownPbixNameGivesNoDatabase()
        {
            Assert.Null(new ASDatabases().GetDatabase("pbix=Unknown.pbix"));
        }

        [Fact]
        public void UpdateTableCreatesThenReplacesThenVersionsOnOtherColumns()
        {
            var db = new ASDatabase("conn", new AdomdConnection($"Data Source=localhost:{engine.Port};Initial Catalog=db-1"));
            // Rows are a two-dimensional array indexed [row, column]. The name "My Table" is
            // stored as My_Table, and the third call's new column set makes My_Table_v2.
            db.UpdateTable("My Table", ["x", "label"], new object[,] { { 1.5, "a" }, { 2.5, "b" } }, null);
            db.UpdateTable("My Table", ["x", "label"], new object[,] { { 9.75, "c" } }, null);
            db.UpdateTable("My Table", ["x", "flag"], new object[,] { { 1.0, true } }, null);
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE"); // a decimal comma
            // Every value is a string. The code column holds "A-2", so "1" stays text, while "2.5"
            // still becomes two and a half under the German culture.
            db.UpdateTable("Codes", ["code", "rate"], new object[,] { { "1", "2.5" }, { "A-2", "0.5" } }, null);
            CultureInfo.CurrentCulture = culture;

            using var server = new Server();
            server.Connect($"localhost:{engine.Port}");
            var model = server.Databases[0].Model;
            // The table is looked up by its stored name, with the space turned into an underscore.
            var table = model.Tables["My_Table"];
            Assert.Equal(["__rowid:Int64", "x:Double", "label:String"], table.Columns.Where(c => c.Type == ColumnType.Data).Select(c => $"{c.Name}:{c.DataType}"));
            Assert.Contains("9.75", ((MPartitionSource)table.Partitions[0].Source).Expression);
            Assert.Equal(["My_Table_v2"], model.Tables.Select(t => t.Name).Where(n => n.StartsWith("My_Table_")));
            // Sales begins with a relationship to My_Table, and the update must remove it.
            Assert.DoesNotContain(model.Relationships.OfType<SingleColumnRelationship>(), r => r.ToTable.Name == "My_Table");
            Assert.Contains("{ 0, \"1\", 2.5 }", ((MPartitionSource)model.Tables["Codes"].Partitions[0].Source).Expression); // numeric text among text stays text
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("HOME", home);
            engine.Dispose();
            Directory.Delete(profile, true);
        }
    }
}
