/*
 * Three groups of tests: the two libraries' port file readers across encodings, MBuilder's M
 * expression for a DataFrame, and WriteSolveResultsToPowerBI writing each result as a table into a
 * running Engine.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.AnalysisServices.Tabular;
using Newtonsoft.Json.Linq;
using Lorrolor.PowerBI.Lib;
using Lorrolor.VSCode.PowerBIBridge;
using Xunit;

namespace PowerBI.Tests
{
    public class PortFileAndMTests
    {
        // 007's and 002's readers; null: the reader throws
        [Theory]
        [InlineData("utf-16-bom", "51234", 51234, 51234)]
        [InlineData("utf-16", "51234\r\n", 51234, 51234)]
        [InlineData("utf-8", " 51234\n", 51234, 51234)]
        [InlineData("utf-8", "port", null, -1)]
        [InlineData("utf-16", "70000", null, -1)]
        [InlineData("utf-16-bom", "port", null, null)]
        public void ReadPortFromFileReadsEachEncoding(string encoding, string text, int? bridgePort, int? dataLinkPort)
        {
            // Each case writes the bytes to a fresh temp file so that both readers see exactly the
            // same input.
            var file = Path.GetTempFileName();
            var bytes = encoding == "utf-8" ? Encoding.UTF8.GetBytes(text) : Encoding.Unicode.GetBytes(text);
            // The utf-16-bom case puts the UTF-16LE byte order mark FF FE before the text.
            File.WriteAllBytes(file, encoding == "utf-16-bom" ? [0xFF, 0xFE, .. bytes] : bytes);
            // Each reader is paired with its expected port, where null means it must throw.
            // Assert.Throws requires exactly System.Exception. For example, "70000" throws in the
            // bridge's reader but gives -1 in the other, and "port" after a byte order mark throws
            // in both.
            foreach (var (read, port) in new (Func<string, int>, int?)[] { (PowerBIProcedures.ReadPortFromFile, bridgePort), (PowerBIDataLink.PowerBI.ReadPortFromFile, dataLinkPort) })
                if (port is int expected)
                    Assert.Equal(expected, read(file));
                else
                    Assert.Throws<Exception>(() => read(file));
            File.Delete(file);
        }

        [Fact]
        public void MExpressionTypesEachColumnAndNumbersTheRows()
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE"); // a decimal comma: the text "2.5" is still two and a half
            // The data is column by column: n is [1, 2L], x is [1.5, "2.5"], s is ["a", 3] and b
            // is [true, "false"]. Each row gains a leading __rowid of 1 or 2, the text "2.5"
            // becomes 2.5, 3 becomes "3", and "false" becomes false.
            var m = MBuilder.GenerateMExpression(new SolverDataFrame
            {
                colNames = ["n", "x", "s", "b"],
                colTypes = ["int", "double", "wstring", "bool"],
                data = [[1, 2L], [1.5, "2.5"], ["a", 3], [true, "false"]]
            });
            CultureInfo.CurrentCulture = culture;
            // Quotes inside the JSON are doubled because the JSON sits inside an M string literal.
            // The line endings are normalised on both sides before comparing.
            Assert.Equal("""
                let
                    Json = "[[1,1,1.5,""a"",true],[2,2,2.5,""3"",false]]",
                    Parsed = Json.Document(Json),
                    Converted = Table.FromRows(Parsed, {"__rowid", "n", "x", "s", "b"}),
                    Typed = Table.TransformColumnTypes(Converted, {{"__rowid", Int64.Type}, {"n", Int64.Type}, {"x", type number}, {"s", type text}, {"b", Logical.Type}})
                in
                    Typed

                """.ReplaceLineEndings(), m.ReplaceLineEndings());
        }

        [Fact]
        public void SolveResultsWriteEachDataFrameFinalValueAndVectorEntryAsATable()
        {
            const string frame = """{"objectType":"DataFrame","colNames":["x"],"colTypes":["double"],"data":[[1.5]]}""";
            // the result names are listed under "results"; each is found by its path from the top
            var results = JObject.Parse("""{"results":{"plan":{},"opt":{},"vec":{},"n":{}},"n":{"finalValue":3}}""");
            results["plan"] = JObject.Parse(frame);
            results["opt"] = new JObject { ["finalValue"] = JObject.Parse(frame) };
            results["vec"] = new JObject { ["objectType"] = "DataFrameVector", ["data"] = new JObject { ["a"] = JObject.Parse(frame) } };
            using var engine = new Engine(Engine.Sales);
            Assert.True(Lorrolor.PowerBI.Lib.PowerBI.WriteSolveResultsToPowerBI($"localhost:{engine.Port}", "db-1", results));
            using var server = new Server();
            server.Connect($"localhost:{engine.Port}");
            // Only tables outside the three from Sales are compared, sorted by name, and no table
            // for n may appear.
            Assert.Equal(["opt", "plan", "vec_a"], server.Databases[0].Model.Tables.Select(t => t.Name).Except(["Sales", "Secret", "LocalDateTable_1a2b"]).Order());
        }
    }
}
