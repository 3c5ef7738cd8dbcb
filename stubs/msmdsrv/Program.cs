// Stand-in for msmdsrv.exe, the Analysis Services engine that Power BI Desktop starts as `msmdsrv -s "<workspace>"`.
// It listens on a free loopback port, writes the port to <workspace>/msmdsrv.port.txt (UTF-16LE, as the real one),
// and keeps one database in <workspace>/msmdsrv.db.json (made empty when absent), served to the TOM stand-in
// (stubs/Microsoft.AnalysisServices.Tabular). One request a connection, one line each way: "GET" answers the
// database as JSON; "SAVE <json>" stores it and answers what it stored, first refreshing the tables marked
// "refresh": their data columns become those that their partition's M expression types in
// Table.TransformColumnTypes, beside the engine's RowNumber column and the calculated columns.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace MsmdsrvStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            var s = Array.FindIndex(args, a => a.Equals("-s", StringComparison.OrdinalIgnoreCase));
            if (s < 0 || s + 1 >= args.Length)
            {
                Console.Error.WriteLine("usage: msmdsrv -s \"<workspace>\"");
                return 2;
            }
            var workspace = Directory.CreateDirectory(args[s + 1]).FullName;
            var dbFile = Path.Combine(workspace, "msmdsrv.db.json");
            if (!File.Exists(dbFile))
                File.WriteAllText(dbFile, new JsonObject { ["name"] = Guid.NewGuid().ToString(), ["compatibilityLevel"] = 1600,
                    ["lastUpdate"] = DateTime.UtcNow, ["model"] = new JsonObject { ["name"] = "Model" } }.ToJsonString());

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            File.WriteAllBytes(Path.Combine(workspace, "msmdsrv.port.txt"), Encoding.Unicode.GetBytes(port.ToString()));
            Console.Error.WriteLine($"msmdsrv: workspace {workspace}, port {port}");

            while (true)
            {
                using var client = listener.AcceptTcpClient();
                using var stream = client.GetStream();
                using var reader = new StreamReader(stream);
                using var writer = new StreamWriter(stream) { AutoFlush = true };
                var request = reader.ReadLine() ?? "";
                try
                {
                    writer.WriteLine(Answer(request, dbFile));
                }
                catch (Exception ex)
                {
                    writer.WriteLine("ERROR " + ex.Message.ReplaceLineEndings(" "));
                }
            }
        }

        static string Answer(string request, string dbFile)
        {
            if (request == "GET")
                return JsonNode.Parse(File.ReadAllText(dbFile)).ToJsonString(); // one line
            if (!request.StartsWith("SAVE "))
                throw new InvalidOperationException($"unknown request '{request.Split(' ')[0]}'");
            var db = JsonNode.Parse(request[5..]).AsObject();
            foreach (var table in (db["model"]?["tables"] as JsonArray ?? new JsonArray()).Select(t => t.AsObject()))
            {
                if ((bool?)table["refresh"] == true)
                    Refresh(table);
                table.Remove("refresh");
            }
            db["lastUpdate"] = DateTime.UtcNow;
            File.WriteAllText(dbFile, db.ToJsonString());
            return db.ToJsonString();
        }

        // A full refresh: the data columns become those the M expression types; calculated columns stay.
        static void Refresh(JsonObject table)
        {
            var m = (string)table["partitions"]?[0]?["expression"] ?? "";
            var typed = m.IndexOf("Table.TransformColumnTypes(", StringComparison.Ordinal);
            if (typed < 0)
                throw new InvalidOperationException($"table '{table["name"]}': no Table.TransformColumnTypes in its M expression");
            var columns = new JsonArray((table["columns"] as JsonArray ?? new JsonArray())
                .Where(c => (string)c["type"] == "Calculated").Select(c => c.DeepClone()).ToArray());
            columns.Add(new JsonObject { ["name"] = "RowNumber-2662979B-1795-4F74-8F37-6A1BA8059B61", ["dataType"] = "Int64", ["type"] = "RowNumber", ["isHidden"] = true });
            foreach (Match c in Regex.Matches(m[typed..], "\\{\\s*\"((?:[^\"]|\"\")*)\"\\s*,\\s*([^{},]+?)\\s*\\}"))
                columns.Add(new JsonObject { ["name"] = c.Groups[1].Value.Replace("\"\"", "\""), ["dataType"] = DataType(c.Groups[2].Value), ["type"] = "Data", ["isHidden"] = false });
            table["columns"] = columns;
        }

        static string DataType(string mType) => mType.Replace("type ", "").Replace(".Type", "").ToLowerInvariant() switch
        {
            "int64" => "Int64",
            "number" => "Double",
            "logical" => "Boolean",
            "text" => "String",
            "datetime" => "DateTime",
            _ => "Unknown"
        };
    }
}
