// Stand-in for Microsoft.AnalysisServices.Tabular (TOM), written from its callers in 002, 003 and 007: only the
// members they use. Server.Connect reads the one database of an msmdsrv stand-in (stubs/msmdsrv) over a loopback
// socket ("GET"); Model.SaveChanges sends the whole database back ("SAVE <json>"), with the tables asked to refresh,
// and takes the columns of the database the engine stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text.Json.Nodes;

namespace Microsoft.AnalysisServices.Tabular
{
    public enum DataType { Unknown, String, Int64, Double, Decimal, Boolean, DateTime }
    public enum ColumnType { Data, Calculated, RowNumber }
    public enum RefreshType { Full }

    public class Server : IDisposable
    {
        internal string Host;
        internal int Port;
        public DatabaseCollection Databases { get; } = new();

        // `host:port`, or a connection string whose Data Source is `host:port` (Initial Catalog only names a default).
        public void Connect(string connectionString)
        {
            // TOM's Server.Connect also accepts a server name with no port; this stub throws
            // ArgumentException unless the data source ends in :port.
            var source = connectionString.Split(';').Select(p => p.Split('=', 2))
                .FirstOrDefault(p => p.Length == 2 && p[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))?[1].Trim()
                ?? connectionString.Trim();
            var colon = source.LastIndexOf(':');
            if (colon < 0) throw new ArgumentException($"No port in data source '{source}'.");
            Host = source[..colon];
            Port = int.Parse(source[(colon + 1)..]);
            Databases.Items.Clear();
            Databases.Items.Add(new Database(this, JsonNode.Parse(Send("GET")).AsObject()));
        }

        internal string Send(string request)
        {
            using var client = new TcpClient(Host, Port);
            using var stream = client.GetStream();
            using var writer = new StreamWriter(stream) { AutoFlush = true };
            using var reader = new StreamReader(stream);
            writer.WriteLine(request);
            var answer = reader.ReadLine() ?? "ERROR no answer";
            if (answer.StartsWith("ERROR")) throw new InvalidOperationException($"msmdsrv at {Host}:{Port}: {answer}");
            return answer;
        }

        /// <summary>
        /// Does nothing, while TOM's Server.Dispose also disconnects; this stub keeps no connection
        /// open between requests.
        /// </summary>
        public void Dispose() { }
    }

    public class DatabaseCollection
    {
        internal readonly List<Database> Items = new();
        public int Count => Items.Count;
        public Database this[int index] => Items[index];
        public Database FindByName(string name) => Items.Find(d => d.Name == name);
    }

    public class Database
    {
        internal Database(Server server, JsonObject j)
        {
            Name = (string)j["name"];
            CompatibilityLevel = (int?)j["compatibilityLevel"] ?? 0;
            LastUpdate = (DateTime?)j["lastUpdate"] ?? default;
            Model = new Model(server, this, j["model"]?.AsObject() ?? new JsonObject());
        }

        public string Name { get; }
        public Model Model { get; }
        public int CompatibilityLevel { get; }
        public DateTime LastUpdate { get; }

        internal JsonObject ToJson() => new() { ["name"] = Name, ["compatibilityLevel"] = CompatibilityLevel, ["lastUpdate"] = LastUpdate, ["model"] = Model.ToJson() };
    }

    public class Model
    {
        readonly Server server;
        readonly Database database;

        internal Model(Server server, Database database, JsonObject j)
        {
            this.server = server;
            this.database = database;
            Name = (string)j["name"];
            foreach (var t in Items(j, "tables")) Tables.Add(new Table(t));
            foreach (var a in Items(j, "annotations")) Annotations.Add(new Annotation { Name = (string)a["name"], Value = (string)a["value"] });
            foreach (var r in Items(j, "relationships"))
                Relationships.Items.Add(new SingleColumnRelationship { FromTable = Find((string)r["fromTable"]), ToTable = Find((string)r["toTable"]) });
        }

        Table Find(string name) => Tables.FirstOrDefault(t => t.Name == name) ?? new Table { Name = name };

        internal static IEnumerable<JsonObject> Items(JsonObject j, string name) => (j[name] as JsonArray ?? new JsonArray()).Select(n => n.AsObject());

        public string Name { get; }
        public TableCollection Tables { get; } = new();
        public RelationshipCollection Relationships { get; } = new();
        public AnnotationCollection Annotations { get; } = new();

        /// <summary>
        /// TOM's SaveChanges returns a ModelOperationResult; this one returns nothing.
        /// </summary>
        public void SaveChanges()
        {
            var saved = JsonNode.Parse(server.Send("SAVE " + database.ToJson().ToJsonString())).AsObject();
            foreach (var t in Items(saved["model"].AsObject(), "tables")) // the engine's refresh sets the columns
            {
                var table = Tables[(string)t["name"]];
                table.Columns.Items.Clear();
                table.Columns.Items.AddRange(new Table(t).Columns);
                table.Refresh = false;
            }
        }

        internal JsonObject ToJson() => new()
        {
            ["name"] = Name,
            ["tables"] = new JsonArray(Tables.Select(t => (JsonNode)t.ToJson()).ToArray()),
            ["annotations"] = new JsonArray(Annotations.Items.Select(a => (JsonNode)new JsonObject { ["name"] = a.Name, ["value"] = a.Value }).ToArray()),
            ["relationships"] = new JsonArray(Relationships.OfType<SingleColumnRelationship>()
                .Select(r => (JsonNode)new JsonObject { ["fromTable"] = r.FromTable.Name, ["toTable"] = r.ToTable.Name }).ToArray())
        };
    }

    public class TableCollection : IEnumerable<Table>
    {
        readonly List<Table> items = new();
        public int Count => items.Count;
        public Table this[int index] => items[index];
        public Table this[string name] => items.First(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
        public bool Contains(string name) => items.Any(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
        public void Add(Table table) => items.Add(table);
        public IEnumerator<Table> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Table
    {
        internal bool Refresh;

        public Table() { }

        internal Table(JsonObject j)
        {
            Name = (string)j["name"];
            IsHidden = (bool?)j["isHidden"] ?? false;
            foreach (var c in Model.Items(j, "columns"))
                Columns.Items.Add(new Column { Name = (string)c["name"], DataType = Enum.Parse<DataType>((string)c["dataType"] ?? "Unknown"),
                    Type = Enum.Parse<ColumnType>((string)c["type"] ?? "Data"), IsHidden = (bool?)c["isHidden"] ?? false });
            foreach (var m in Model.Items(j, "measures")) Measures.Items.Add(new Measure { Name = (string)m["name"], Expression = (string)m["expression"] });
            foreach (var p in Model.Items(j, "partitions"))
                Partitions.Add(new Partition { Name = (string)p["name"], Source = new MPartitionSource { Expression = (string)p["expression"] } });
        }

        public string Name { get; set; }
        public bool IsHidden { get; internal set; }
        public ColumnCollection Columns { get; } = new();
        public MeasureCollection Measures { get; } = new();
        public PartitionCollection Partitions { get; } = new();

        /// <summary>
        /// The refresh type argument is ignored; the stub only flags the table for the next
        /// SaveChanges.
        /// </summary>
        public void RequestRefresh(RefreshType type) => Refresh = true;

        internal JsonObject ToJson() => new()
        {
            ["name"] = Name,
            ["isHidden"] = IsHidden,
            ["refresh"] = Refresh,
            ["columns"] = new JsonArray(Columns.Select(c => (JsonNode)new JsonObject
                { ["name"] = c.Name, ["dataType"] = c.DataType.ToString(), ["type"] = c.Type.ToString(), ["isHidden"] = c.IsHidden }).ToArray()),
            ["measures"] = new JsonArray(Measures.Select(m => (JsonNode)new JsonObject { ["name"] = m.Name, ["expression"] = m.Expression }).ToArray()),
            ["partitions"] = new JsonArray(Partitions.Select(p => (JsonNode)new JsonObject
                { ["name"] = p.Name, ["expression"] = (p.Source as MPartitionSource)?.Expression }).ToArray())
        };
    }

    public class ColumnCollection : IEnumerable<Column>
    {
        internal readonly List<Column> Items = new();
        public int Count => Items.Count;
        public Column this[int index] => Items[index];
        public IEnumerator<Column> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Column
    {
        public string Name { get; internal set; }
        public DataType DataType { get; internal set; }
        public ColumnType Type { get; internal set; }
        public bool IsHidden { get; internal set; }
    }

    public class MeasureCollection : IEnumerable<Measure>
    {
        internal readonly List<Measure> Items = new();
        public IEnumerator<Measure> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Measure
    {
        public string Name { get; internal set; }
        public string Expression { get; internal set; }
    }

    public class PartitionCollection : IEnumerable<Partition>
    {
        readonly List<Partition> items = new();
        public Partition this[int index] => items[index];
        public void Add(Partition partition) => items.Add(partition);
        public IEnumerator<Partition> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Partition
    {
        public string Name { get; set; }
        public PartitionSource Source { get; set; }
    }

    public abstract class PartitionSource { }

    public class MPartitionSource : PartitionSource
    {
        public string Expression { get; set; }
    }

    public class RelationshipCollection : IEnumerable<Relationship>
    {
        internal readonly List<Relationship> Items = new();
        public void Remove(Relationship relationship) => Items.Remove(relationship);
        public IEnumerator<Relationship> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public abstract class Relationship { }

    public class SingleColumnRelationship : Relationship
    {
        public Table FromTable { get; internal set; }
        public Table ToTable { get; internal set; }
    }

    public class AnnotationCollection
    {
        internal readonly List<Annotation> Items = new();
        public Annotation Find(string name) => Items.FirstOrDefault(a => a.Name == name);
        public void Add(Annotation annotation) => Items.Add(annotation);
    }

    public class Annotation
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
