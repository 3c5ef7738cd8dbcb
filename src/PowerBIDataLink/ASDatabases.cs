/*
 * Connects COM callers to Analysis Services tabular models, including local Power BI instances
 * found through a "pbix=" connection entry. ASDatabases is a process-wide registry of open ADOMD
 * connections, each wrapped in an ASDatabase and found by connection string or by integer ID. An
 * ASDatabase runs query text into DataTables held by ASQuery objects, and ASColumn reads cells
 * from those tables. Writes take two routes: UpdateTable rewrites or creates a model table through
 * TOM by generating a Power Query M #table expression from a name list and a 2D value array, while
 * UpdateInsertRows sends parameterized UPDATE or INSERT commands inside an ADOMD transaction.
 * Failures come back as negative return codes, with the message read through GetError, and every
 * object must be released with Destruct or Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.AnalysisServices.AdomdClient;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Security.AccessControl;
using Microsoft.AnalysisServices.Tabular;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace PowerBIDataLink
{
    /// <summary>
    /// Gives a COM caller a view of one column of a parent ASQuery's DataTable. It holds only the
    /// column index and reads names, types and cells from the parent on each call. Once Destruct
    /// has run or the parent has no table, the getters return "" or null instead of touching it.
    /// </summary>
    [ComVisible(true)]
    public class ASColumn
    {
        private ASQuery m_parent = null;
        /// <summary>
        /// Zero-based index into the parent DataTable's Columns, fixed at construction.
        /// </summary>
        private Int32 m_nColumn;

        private static String _strSystem = "System.";

        internal ASColumn(ASQuery parent, Int32 nColumn)
        {
            m_parent = parent;
            m_nColumn = nColumn;
        }
        /// <summary>
        /// Only drops the parent reference; the parent and its DataTable are not released here.
        /// </summary>
        public void Destruct()
        {
            m_parent = null;
        }
        public String Name
        {
            get
            {
                if (m_parent == null || m_parent.m_dt == null) return "";
                return m_parent.m_dt.Columns[m_nColumn].ColumnName;
            }
        }
        public String DataType
        {
            get
            {
                if (m_parent == null || m_parent.m_dt == null) return "";
                return m_parent.m_dt.Columns[m_nColumn].DataType.ToString();
            }
        }
        /// <summary>
        /// Reads the cell in row m_parent.nPos, so the value follows whatever row the parent is
        /// positioned on. A position outside the table's rows throws from DataTable.
        /// </summary>
        public Object Value
        {
            get
            {
                if (m_parent == null || m_parent.m_dt == null) return null;
                return m_parent.m_dt.Rows[m_parent.nPos][m_nColumn];
            }
        }
        public String GetName()
        {
            if (m_parent == null || m_parent.m_dt == null) return "";
            return m_parent.m_dt.Columns[m_nColumn].ColumnName;
        }
        public Object GetValue()
        {
            if (m_parent == null || m_parent.m_dt == null) return null;
            return m_parent.m_dt.Rows[m_parent.nPos][m_nColumn];
        }
        /// <summary>
        /// Random access by row number that ignores the parent's current position; an out-of-range
        /// nPos throws.
        /// </summary>
        public Object GetValue(Int32 nPos)
        {
            if (m_parent == null || m_parent.m_dt == null) return null;
            return m_parent.m_dt.Rows[nPos][m_nColumn];
        }

        private static readonly int DFDataType_WString = 14;
        private static readonly int DFDataType_Double = 11;
        private static readonly int DFDataType_Int64 = 8;
        private static readonly int DFDataType_Variant = 15;
        /// <summary>
        /// Maps the column's .NET type name to an integer code. The "System." prefix is stripped
        /// first, so "System.Double" becomes "Double" and returns DFDataType_Double. Only String,
        /// Double and Int64 get their own codes; Int32, Boolean, DateTime and every other type
        /// return DFDataType_Variant.
        /// </summary>
        public Int32 GetDataType()
        {
            string strDataType = DataType;
            if (strDataType.Length > _strSystem.Length &&
                    strDataType.Substring(0, _strSystem.Length) == _strSystem) 
            { 
                strDataType = strDataType.Substring(_strSystem.Length);
            }

            if (strDataType == "String")
            {
                return DFDataType_WString;
            }
            if (strDataType == "Double")
            {
                return DFDataType_Double;
            }
            if (strDataType == "Int64")
            {
                return DFDataType_Int64;
            }
            return DFDataType_Variant;
        }        
    }


    /// <summary>
    /// Wraps one open ADOMD connection and owns the queries run on it. It also offers TOM-based
    /// table writes and command-based row writes. Each instance takes a distinct ID from a static
    /// counter, and callers use that ID as a handle.
    /// </summary>
    [ComVisible(true)]
    public class ASDatabase
    {
        /// <summary>
        /// Shared counter; each constructor takes its current value and then increments it, so IDs
        /// rise by one per ASDatabase created in the process.
        /// </summary>
        static private Int32 nID = 1985;
        private Int32 m_nID;
        /// <summary>
        /// Owned by this object and disposed in Destruct; null afterwards, which the write methods
        /// check for.
        /// </summary>
        private AdomdConnection m_adomdConnection = null;
        private String m_strConn = "";
        private List<ASQuery> m_queries = new List<ASQuery>();
        /// <summary>
        /// Set by UpdateTable and UpdateInsertRows on failure. It is never reset on success, so
        /// GetError returns the most recent failure message.
        /// </summary>
        private String m_strError = "";
        internal ASDatabase(String strConn, AdomdConnection adomdConnection)
        {
            m_strConn = strConn;
            m_adomdConnection = adomdConnection;
            m_nID = nID++;
        }

        

        /// <summary>
        /// Disposes the connection and clears the connection string, so a registry lookup by string
        /// no longer matches this object. The query list is left as it is.
        /// </summary>
        public void Destruct()
        {
            if (m_adomdConnection != null)
            {
                m_adomdConnection.Dispose();
                m_adomdConnection = null;
            }
            m_strConn = "";
        }

        public String Connection
        {
            get
            {
                return m_strConn;
            }
        }

        public Int32 ID
        {
            get
            {
                return m_nID;
            }
        }

        private Microsoft.AnalysisServices.Tabular.Server m_tomServer = null;

        /// <summary>
        /// Lazily connects a TOM Server to the same data source as the ADOMD connection and caches
        /// it for later calls. Throws when the connection is gone or its connection string has no
        /// Data Source entry.
        /// </summary>
        public Microsoft.AnalysisServices.Tabular.Server TomServer
        {
            get
            {
                if (m_tomServer == null)
                {
                    if (m_adomdConnection == null)
                    {
                        throw new Exception("NULL connection.");
                    }
                    // Takes the Data Source value from the connection string. For example,
                    // "Provider=MSOLAP;Data Source=localhost:51234;Initial Catalog=Model;" yields
                    // "localhost:51234". Keys are matched case-insensitively after trimming each
                    // ';'-separated part.
                    String strDataSource = m_adomdConnection.ConnectionString
                        .Split(';')
                        .Select(s => s.Trim())
                        .FirstOrDefault(s => s.StartsWith("Data Source=", StringComparison.OrdinalIgnoreCase))
                        ?.Substring("Data Source=".Length);
                    if (strDataSource == null)
                    {
                        throw new Exception("NULL connection string.");
                    }
                    Microsoft.AnalysisServices.Tabular.Server tomServer = new Microsoft.AnalysisServices.Tabular.Server();
                    tomServer.Connect(strDataSource);
                    m_tomServer = tomServer;
                }
                return m_tomServer;
            }
        }

        



        /// <summary>
        /// Searches newest-first and returns null when no query has that ID.
        /// </summary>
        public ASQuery QueryFromID(Int32 nID)
        {
            for (Int32 i = m_queries.Count - 1; i >= 0; i--)
            {
                if (m_queries[i].ID == nID) return m_queries[i];
            }
            return null;
        }
        /// <summary>
        /// Runs query text on this connection, stores the result as a new ASQuery and returns that
        /// query's ID. The text is normalized first, and a table mapping string is recorded
        /// alongside the data. If Fill throws, the exception reaches the caller and no query is
        /// added.
        /// </summary>
        public Int32 CreateQuery(String strQuery)
        {
            DataTable dt = new DataTable();

            // clean up query text

            strQuery = strQuery.Replace("\r", "");
            strQuery = strQuery.Replace("\n", " ");
            strQuery = strQuery.Replace("\t", " ");
            // Turns backslash-escaped quotes into plain quotes, so text that arrives with \"
            // escapes reaches the server as ordinary quotes.
            strQuery = strQuery.Replace("\\\"", "\"");

            // Repeats the pair-to-single replacement until nothing changes. A single pass only
            // halves runs: four spaces become two, then one.
            String strTmp = strQuery.Replace("  ", " ");
            while (strTmp != strQuery)
            {
                strQuery = strTmp;
                strTmp = strQuery.Replace("  ", " ");
            }

            String tableMappingStr = "";

            using (AdomdDataAdapter dataAdapter = new AdomdDataAdapter(strQuery, m_adomdConnection))
            {
                dataAdapter.Fill(dt);

                // A mapping reported by the adapter takes priority; if reading it throws, it is
                // ignored and the column-name fallback below is used.
                if (dataAdapter.TableMappings.Count > 0)
                {
                    try
                    {                        
                        tableMappingStr = dataAdapter.TableMappings[0].DataSetTable;
                    }
                    catch
                    {
                        
                    }
                }

                // Without an adapter mapping, the table prefixes are built from the column names.
                // For columns "Date[Date]", "Sales[Amount]" and "Date[Year]" the result is
                // "Date[;Sales[". Each later column whose prefix differs from the first column's
                // prefix is appended after a ';'.
                if (tableMappingStr == "" && dt.Columns.Count > 0)
                {
                    // Take the table prefix from the column name: 'Date[Date]' -> 'Date['
                    String strVal = dt.Columns[0].ColumnName;
                    Int32 nRemove = strVal.IndexOf('[');
                    // Requires '[' after at least one character. A first column with no prefix,
                    // such as "[Total]" or "Total", leaves the mapping empty even when later
                    // columns carry prefixes.
                    if (nRemove > 0)
                    {
                        tableMappingStr = strVal.Substring(0, nRemove+1);
                        List<String> strOtherTables = new List<string>();

                        for (Int32 i= 1; i< dt.Columns.Count; i++)
                        {
                            strVal = dt.Columns[i].ColumnName;
                            nRemove = strVal.IndexOf('[');
                            if (nRemove > 0)
                            {
                                String strTblName = strVal.Substring(0, nRemove+1);
                                if (strTblName != tableMappingStr)
                                {
                                    strOtherTables.Add(strTblName);
                                }
                            }
                        }
                        for (Int32 i = 0; i < strOtherTables.Count; i++)
                        {
                            tableMappingStr = tableMappingStr + ";" + strOtherTables[i];
                        }

                    }
                }
                

            }
            // The ASQuery keeps the filled DataTable and the mapping string, and its ID is the
            // handle returned to the caller.
            ASQuery rq = new ASQuery(dt, tableMappingStr);
            m_queries.Add(rq);
            return rq.ID;
        }

        /// <summary>
        /// Returns the live list itself, which the registry in ASDatabases walks to find queries by
        /// ID.
        /// </summary>
        public List<ASQuery> Queries
        {
            get
            {
                return m_queries;
            }
        }

        /// <summary>
        /// Removes the query from the list before calling its Destruct. Returns false when no query
        /// has that ID.
        /// </summary>
        public Boolean DeleteQueryByID(Int32 nID)
        {
            for (Int32 i = m_queries.Count - 1; i >= 0; i--)
            {
                if (m_queries[i].ID == nID)
                {
                    ASQuery rq = m_queries[i];
                    m_queries.RemoveAt(i);
                    rq.Destruct();
                    return true;
                }
            }
            return false;
        }
        public String GetError()
        {
            return m_strError;
        }
        /// <summary>
        /// Alias for CreateQuery, exposed under a shorter name.
        /// </summary>
        public Int32 Create(String strQuery)
        {
            return CreateQuery(strQuery);
        }
        /// <summary>
        /// Compares names case-insensitively, so key "id" matches column "Id". Returns -1 when the
        /// name is absent.
        /// </summary>
        private Int32 IndexOf(String[] arrCols, String strName)
        {
            for (Int32 i = 0; i < arrCols.Length; i++)
            {
                if (String.Compare(arrCols[i], strName, true) == 0) return i;
            }
            return -1;
        }
        private Boolean IndexExist(Int32[] arrIndices, Int32 nval)
        {
            for (Int32 i = 0; i < arrIndices.Length; i++)
            {
                if (arrIndices[i] == nval) return true;
            }
            return false;
        }
       

        
        /// <summary>
        /// Makes a name usable as a model table name by turning dots, spaces and parentheses into
        /// underscores. For example, "Sales (EU).xlsx" becomes "Sales__EU__xlsx".
        /// </summary>
        private static String NormalizeTableName(String name)
        {
            return name.Replace(".", "_").Replace(" ",    "_").Replace("(",    "_").Replace(")",    "_");
        }
        /// <summary>
        /// Copies a 2D array row by row into nested lists, indexing from zero in both dimensions.
        /// </summary>
        private static List<List<Object>> Cnv2DArrToListOfLists(Object[,] array2D)
        {
            Int32 numRows = array2D.GetLength(0);
            Int32 numCols = array2D.GetLength(1);
            List<List<Object>> resultList = new List<List<Object>>();

            for (Int32 row = 0; row < numRows; row++)
            {
                List<Object> rowList = new List<Object>();
                for (Int32 col = 0; col < numCols; col++)
                {
                    rowList.Add(array2D[row, col]);
                }
                resultList.Add(rowList);
            }
            return resultList;
        }
        /// <summary>
        /// Applies the same parenthesis-to-underscore rule that BuildMExpression uses for headers,
        /// so incoming names can be compared with the column names of tables built from that M.
        /// </summary>
        private static List<String> CnvArrToList(String[] arrayStr)
        {
            String NormalizeColumnName(String name)
            {
                return name.Replace("(", "_").   Replace(")", "_");
            }
            List<String> list = new List<String>();
            for (Int32 i = 0; i < arrayStr.Length; i++)
            {
                list.Add(NormalizeColumnName(arrayStr[i]));
            }
            return list;
        }
        /// <summary>
        /// Builds an M expression that left-outer joins the new data to selected columns of the old
        /// data on "__rowid" and expands those preserved columns into the result. Both expressions
        /// are embedded verbatim after trimming.
        /// </summary>
        private static String BuildMergedExpression(
            String newExpression, 
            String oldExpression, 
            List<String> columnsToPreserve)
        {
            String preservedColsList = "{ " + String.Join(", ", columnsToPreserve.Select(c => "\"" + c + "\"")) + " }";
            String oldColumnsToSelect = "{ \"__rowid\" } & " + preservedColsList;
            return $@"
let
    NewData = {newExpression.Trim()},
    OldData = {oldExpression.Trim()},
    OldPreserved = Table.SelectColumns(OldData, {oldColumnsToSelect}),
    Merged = Table.NestedJoin(
        NewData,    {{""__rowid""}},
        OldPreserved, {{""__rowid""}},
        ""_preserved"", JoinKind.LeftOuter
    ),
    Expanded = Table.ExpandTableColumn(Merged, ""_preserved"", {preservedColsList})
in
    Expanded";
        }
        /// <summary>
        /// Produces a let-expression holding a #table literal plus a Table.TransformColumnTypes
        /// step. For colnames {"Region","Sales"} and rows {"North",10} and {"South",12}, the rows
        /// become { 0, "North", 10 } and { 1, "South", 12 }. The inferred types are Int64.Type for
        /// __rowid, Text.Type for Region and Int64.Type for Sales.
        /// </summary>
        private static String BuildMExpression(
                String[] colnames,
                System.Object[,] values)
        {
            // Unless the first column is 'Name', prepend a '__rowid' column numbering the rows 0..rows-1.

            List<List<Object>> indexedRows = Cnv2DArrToListOfLists(values);
            // The test is exact and case-sensitive, so "name" still gets a row ID column. An empty
            // colnames array also gets one.
            Boolean bInsertIndexID = colnames.Length == 0 || (colnames[0] != "Name");
            if (bInsertIndexID)
            {
                // Puts each row's zero-based position in front of its values. From here on,
                // position 0 in every row is the ID and the caller's columns shift right by one.
                indexedRows = indexedRows
                    .Select((row, i) => new List<Object> {i}.  Concat(row).ToList())
                    .ToList();
            }
            String NormalizeColumnName(String name)
            {
                return name.Replace("(", "_").  Replace(")", "_");
            }
            String EscapeColumn(String name)
            {
                return "\"" + name + "\"";
            }


            List<String> columnNames = new List<String>();
            if (bInsertIndexID) columnNames.Add("__rowid");
            columnNames.AddRange(colnames.Select(NormalizeColumnName));
            String headerRow = "{ " + String.Join(", ", columnNames.Select(EscapeColumn)) + " }";

            // Built in the same shifted order as the rows, so inferredTypes[colIndex] lines up
            // with row[colIndex] when the values are formatted below.
            List<String> inferredTypes = new List<String>();
            if (bInsertIndexID) inferredTypes.Add("Int64.Type");
            for (Int32 i = 0; i < colnames.Length; i++) 
            {
                inferredTypes.Add(
                InferMTypeFromColumn(
                    indexedRows, bInsertIndexID ? i + 1 : i)
                );
            }
            

            String formattedRows = 
                String.Join(",\n            ",  
                    indexedRows.Select(row => 
                        "{ " + String.Join(", ", row.Select((v, colIndex) => 
                            CnvValueToStringByType(v, inferredTypes[colIndex])
                        )
                    ) + " }")
                );

            
            // Uses the normalized names again so the type list refers to the same headers as the
            // #table literal.
            List<String> quotedHeaders = colnames.Select(NormalizeColumnName).ToList();
            List<String> typedList = new List<String>();
            if (bInsertIndexID)
            {
                typedList.Add("{ \"__rowid\", Int64.Type }");
            }
            for (Int32 i = 0; i < quotedHeaders.Count; i++)
            {
                typedList.Add($@"{{ ""{quotedHeaders[i]}"", {inferredTypes[bInsertIndexID ? i + 1 : i]} }}");
            }
            String formattedTyped = "{ " + String.Join(", ", typedList) + " }";

            return $@"
let
    Source = #table(
        {headerRow},
        {{
            {formattedRows}
        }}
    ),
    Typed = Table.TransformColumnTypes(Source, {formattedTyped})
in
    Typed";
        }
        /// <summary>
        /// The first row with a non-null value of a recognized type decides the column's M type.
        /// Null cells, short rows and values of other types, such as DateTime, are skipped and the
        /// search moves on. A column with no decisive value falls back to Text.Type.
        /// </summary>
        static String InferMTypeFromColumn(List<List<Object>> indexedRows, Int32 colIndex)
        {
            for (Int32 i = 0; i < indexedRows.Count; i++)
            {
                var row = indexedRows[i];
                if (colIndex < row.Count)
                {
                    Object value = row[colIndex];
                    if (value != null)
                    {
                        if (value is Int32 || value is Int64) return "Int64.Type";
                        if (value is Double || value is Single || value is Decimal) return "Number.Type";
                        if (value is Boolean) return "Logical.Type";
                        if (value is String str)
                        {
                            // A numeric-looking string only makes the column Number.Type when
                            // every later non-null value also parses. Otherwise the whole column
                            // becomes text.
                            if (Double.TryParse(str, NumberStyles.Any, CultureInfo.InvariantCulture, out _)) 
                                return AllNumericText(indexedRows, colIndex, i) ? "Number.Type" : "Text.Type";

                            return "Text.Type";
                        }
                    }
                }
            }
            return "Text.Type"; // fallback
        }        
        /// <summary>
        /// Checks rows from nStart onward; nulls and missing cells count as numeric. For column
        /// values "1.5", "2", "x", the third value fails the check, so the column becomes
        /// Text.Type.
        /// </summary>
        private static Boolean AllNumericText(List<List<Object>> indexedRows, Int32 colIndex, Int32 nStart)
        {
            for (Int32 j = nStart; j < indexedRows.Count; j++)
            {
                Object other = colIndex < indexedRows[j].Count ? indexedRows[j][colIndex] : null;
                if (other != null && !Double.TryParse(Convert.ToString(other, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out _))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Renders one cell as an M literal for the column's inferred type. Null becomes the M
        /// literal null in every column type.
        /// </summary>
        static String CnvValueToStringByType(object value, String mType)
        {
            if (value == null)
                return "null";

            switch (mType)
            {
                case "Int64.Type":
                    return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);

                case "Number.Type":
                    // Strings are parsed with the same invariant culture and NumberStyles.Any used
                    // during inference, so "1,000" is written as 1000.
                    return (value is String strNum
                        ? Double.Parse(strNum, NumberStyles.Any, CultureInfo.InvariantCulture)
                        : Convert.ToDouble(value, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);

                case "Logical.Type":
                    // The cast assumes the cell is a Boolean, which holds for the cell that
                    // decided the column's type.
                    return ((Boolean)value) ? "true" : "false";

                case "Text.Type":
                default:
                    // M escapes a quote by doubling it: He said "hi" becomes "He said ""hi""".
                    String escaped = value.ToString().Replace("\"", "\"\""); // Escape quotes
                    return $"\"{escaped}\"";
            }
        }
        /// <summary>
        /// Replaces a model table's data through TOM with the given rows, or creates a table when
        /// the columns do not fit. The keys argument is not read here. Returns 0 after saving, -1
        /// without a connection; exceptions from TOM are not caught and reach the caller.
        /// </summary>
        public Int32 UpdateTable(
            String strTableName, 
            String[] colnames, 
            System.Object[,] values, 
            String[] keys)
        {
            if (m_adomdConnection == null)
            {
                m_strError = "Null database";
                return -1;
            }
            strTableName = NormalizeTableName(strTableName);

            Int32 nRet = 0;

            // Uses the model whose database name matches the connection's current database, or the
            // server's first database when none matches.
            Model model = (TomServer.Databases.FindByName(m_adomdConnection.Database) ?? TomServer.Databases[0]).Model;

            if (model.Tables.Contains(strTableName))
            {
                Table table = model.Tables[strTableName];
                // Row-number and calculated columns are excluded because the M source does not
                // supply them.
                HashSet<String> colsInTable = table.Columns
                    .Where(c => c.Type != ColumnType.RowNumber)
                    .Where(c => c.Type != ColumnType.Calculated)
                    .Select(c => c.Name)
                    .ToHashSet(StringComparer.OrdinalIgnoreCase);
                HashSet<String> colsToUpdate = CnvArrToList(colnames).ToHashSet(StringComparer.OrdinalIgnoreCase);

                // Passes when every incoming column name, after normalization and ignoring case,
                // already exists in the table. A set equal to the table's columns also satisfies
                // IsSubsetOf.
                if (colsToUpdate.SetEquals(colsInTable) || colsToUpdate.IsSubsetOf(colsInTable))
                {
                    // Collects every single-column relationship with this table at either end, so
                    // all of them are removed before the source is replaced.
                    List<SingleColumnRelationship> relationships = model.Relationships
                        .OfType<SingleColumnRelationship>()
                        .Where(r => r.FromTable.Name.Equals(strTableName, StringComparison.OrdinalIgnoreCase) ||
                                    r.ToTable.Name.Equals(strTableName, StringComparison.OrdinalIgnoreCase))
                        .ToList();

                    foreach (var rel in relationships)
                    {
                        // Remove each matching relationship
                        model.Relationships.Remove(rel);
                    }

                    // Assumes the first partition has an M source; any other source type makes the
                    // cast throw.
                    MPartitionSource mPartSource = (MPartitionSource)(table.Partitions[0].Source);
                    mPartSource.Expression = BuildMExpression(colnames, values);

                    // The refresh request is queued and sent with SaveChanges, which loads the new
                    // rows from the rewritten expression.
                    table.RequestRefresh(RefreshType.Full);
                    model.SaveChanges();
                }
                else
                {
                    // Skapa ny, med versionsnumrering ex Regioner_v2
                    String newTableName = GetNextVersionedTableName(model, strTableName);
                    CreateNewTable(model, newTableName, colnames, values);
                }
            }
            else
            {
                CreateNewTable(model, strTableName, colnames, values);
            }
            
            // Stays 0 on every path that reaches here, since nRet is never updated after its
            // initialization.
            return nRet;
        }
        /// <summary>
        /// Tries suffixes from _v2 upward until the name is free. With "Regions" and "Regions_v2"
        /// present, it returns "Regions_v3".
        /// </summary>
        private static String GetNextVersionedTableName(
            Model model, 
            String baseName)
        {
            Int32 version = 2;
            String newName;
            do
            {
                newName = $"{baseName}_v{version++}";
            } 
            while (model.Tables.Contains(newName));

            return newName;
        }
        /// <summary>
        /// Adds a table whose only partition, "Data", is fed by the generated M expression. The
        /// first SaveChanges creates the table on the server, so it can then be looked up and given
        /// a full refresh, which the second SaveChanges sends.
        /// </summary>
        private static void CreateNewTable(Model model, String tableName, String[] colnames, System.Object[,] values)
        {
            Table newTable = new Table
            {
                Name = tableName,
                Partitions =
                {
                    new Partition
                    {
                        Name = "Data",
                        Source = new MPartitionSource
                        {
                            Expression = BuildMExpression(colnames, values)
                        }
                    }
                }
            };
            model.Tables.Add(newTable);
            model.SaveChanges();
            model.Tables[tableName].RequestRefresh(     // Behövs för att lägga till rader i datatabell 
                Microsoft.AnalysisServices.Tabular.RefreshType.Full);
            model.SaveChanges();
        }
        /// <summary>
        /// Writes rows through ADOMD commands inside one transaction. With keys it issues UPDATE
        /// statements matched on the key columns; without keys it issues INSERT statements. Returns
        /// the total of affected-row counts, -1 for no connection or an unknown key, and -2 after a
        /// rolled-back failure.
        /// </summary>
        public Int32 UpdateInsertRows(
            String strTableName, 
            String[] colnames, 
            System.Object[,] values, 
            String[] keys)
        {
            if (m_adomdConnection == null)
            {
                m_strError = "Null database";
                return -1;
            }


            AdomdTransaction transaction = m_adomdConnection.BeginTransaction();
            try
            {
                Int32[] primarykeyindices = null;
                // Maps each key name to its column position; one unknown key aborts before any
                // command is built.
                if (keys != null && keys.Length > 0)
                {
                    primarykeyindices = new Int32[keys.Length];
                    for (Int32 i = 0; i < keys.Length; i++)
                    {
                        primarykeyindices[i] = IndexOf(colnames, keys[i]);
                        if (primarykeyindices[i] < 0)
                        {
                            m_strError = "Primary key " + keys[i] + " unreachable.";
                            transaction.Rollback();
                            transaction.Dispose();
                            return -1;
                        }
                    }
                }
                String strCmd;
                if(keys != null && keys.Length > 0)
                {
                    // Brackets are escaped by doubling "]", so table "A]B" is written as [A]]B].
                    // The table name is used as given, without NormalizeTableName.
                    strCmd = "UPDATE [" + strTableName.Replace("]", "]]") + "] SET ";
                }
                else
                {
                    strCmd = "INSERT INTO [" + strTableName.Replace("]", "]]") + "] (";
                }
            
                List<String> listPars = new List<String>();
                List<Int32> listColumns = new List<Int32>();

                // For colnames {"A","B"} this builds INSERT INTO [T] ([A], [B]) VALUES (@Par1,
                // @Par2). Parameter k maps to column k.
                if (primarykeyindices == null)
                {
                    for (Int32 i = 0; i < colnames.Length; i++)
                    {
                        if (i > 0) strCmd = strCmd + ", ";
                        strCmd = strCmd + "[";
                        strCmd = strCmd + colnames[i].Replace("]", "]]");
                        strCmd = strCmd + "]";
                    }
                    strCmd = strCmd + ") VALUES (";
                    for (Int32 i = 0; i < colnames.Length; i++)
                    {
                        if (i > 0) strCmd = strCmd + ", ";
                        String strPar = "Par" + (i + 1).ToString();
                        strCmd = strCmd + "@" + strPar;
                        listPars.Add(strPar);
                        listColumns.Add(i);
                    }
                    strCmd = strCmd + ")";
                }
                else
                {
                    // Non-key columns get the first parameter numbers, and keys get the rest. For
                    // colnames {"Id","Name","Qty"} and key "id", this gives SET [Name]=@Par1,
                    // [Qty]=@Par2 WHERE [Id]=@Par3, and listColumns holds {1,2,0}.
                    Int32 nCount = 1;
                    Int32 k = 0;
                    
                    for (Int32 i = 0; i < colnames.Length; i++)
                    {
                        if (!IndexExist(primarykeyindices, i))
                        {
                            if (k > 0) strCmd = strCmd + ", ";
                            strCmd = strCmd + "[";
                            strCmd = strCmd + colnames[i].Replace("]", "]]");
                            strCmd = strCmd + "]=@";
                            String strPar = "Par" + nCount.ToString();
                            nCount++;
                            strCmd = strCmd + strPar;
                            listPars.Add(strPar);
                            listColumns.Add(i);
                            k++;
                        }
                    }
                    strCmd = strCmd + " WHERE ";
                    for (Int32 i = 0; i < primarykeyindices.Length; i++)
                    {
                        if (i > 0) strCmd = strCmd + " AND ";
                        strCmd = strCmd + "[";
                        strCmd = strCmd + colnames[primarykeyindices[i]].Replace("]", "]]");
                        strCmd = strCmd + "]=@";
                        String strPar = "Par" + nCount.ToString();
                        nCount++;
                        strCmd = strCmd + strPar;
                        listPars.Add(strPar);
                        listColumns.Add(primarykeyindices[i]);
                    }
                }
                // Runs one command per row of values with the same text; listColumns picks which
                // array column feeds each parameter. With no rows, nothing runs and 0 is returned
                // after commit.
                Int32 n = 0;
                for (Int32 i = 0; i < values.GetLength(0); i++)
                {
                    using (AdomdCommand command = m_adomdConnection.CreateCommand())
                    {
                        for (Int32 k = 0; k < listColumns.Count; k++)
                        {
                            Object objVal = values[i, listColumns[k]];
                            // A null cell is sent as DBNull so the parameter still has a value.
                            command.Parameters.Add(listPars[k], objVal ?? DBNull.Value);
                        }
                        command.CommandText = strCmd;
                        Int32 nRet = command.ExecuteNonQuery();
                        n = n + nRet;
                    }
                }
                transaction.Commit();

                return n;
            }
            catch (Exception Ex)
            {
                // Any failure while building or executing rolls back every row written in this
                // call, stores the message and returns -2.
                transaction.Rollback();
                m_strError = Ex.Message;
                return -2;
            }
        }
        /// <summary>
        /// Internal route used by ASDatabases.DBRemoveFromID; same effect as Destruct.
        /// </summary>
        internal void Dispose()
        {
            Destruct();
        }

    }

    /// <summary>
    /// Process-wide registry of open databases and of the Power BI instances found for "pbix="
    /// lookups. Databases hands out a single shared instance, and databases and queries are found
    /// in it by ID, newest first.
    /// </summary>
    public class ASDatabases
    {
        static private ASDatabases m_globalDBs = null;

        /// <summary>
        /// Creates the shared registry on first call and returns the same object afterwards.
        /// </summary>
        static public ASDatabases Databases()
        {
            if (m_globalDBs == null)
            {
                m_globalDBs = new ASDatabases();
            }
            return m_globalDBs;
        }

        private List<ASDatabase> m_databases = new List<ASDatabase>();
        /// <summary>
        /// Filled on the first "pbix=" lookup and reused afterwards; cleared only by Destruct.
        /// </summary>
        private List<PowerBIInstance> m_instances = new List<PowerBIInstance>();
        private String m_strError = "";


        


        
        public ASDatabases()
        {
        }

        /// <summary>
        /// Releases every database connection and every discovered instance, then empties both
        /// lists, so the next "pbix=" lookup enumerates again.
        /// </summary>
        public void Destruct()
        {
            for (Int32 i = m_databases.Count - 1; i >= 0; i--)
            {
                m_databases[i].Destruct();
            }
            m_databases.Clear();
            for (Int32 i = m_instances.Count - 1; i >= 0; i--)
            {
                m_instances[i].Destruct();
            }
            m_instances.Clear();
        }

        /// <summary>
        /// Reuses a database whose stored connection string matches exactly, otherwise opens a new
        /// connection and registers it. If Open throws, nothing is added.
        /// </summary>
        private ASDatabase GetADODatabase(String strConnection)
        {
            for (Int32 i = m_databases.Count - 1; i >= 0; i--)
            {
                if (m_databases[i].Connection == strConnection) return m_databases[i];
            }

            AdomdConnection cnn1 = new AdomdConnection(strConnection);
            cnn1.Open();
            ASDatabase rd = new ASDatabase(strConnection, cnn1);
            m_databases.Add(rd);

            return m_databases[m_databases.Count - 1];
        }

        /// <summary>
        /// For ("localhost", 51234, "Model") this builds "Provider=MSOLAP;Data
        /// Source=localhost:51234;Initial Catalog=Model;". Identical arguments produce an identical
        /// string, so the existing connection is reused.
        /// </summary>
        public ASDatabase GetDatabase(String strServer, Int32 nPort, String strDatabase)
        {
            return GetADODatabase("Provider=MSOLAP;Data Source=" + strServer + ":" + nPort.ToString() + ";Initial Catalog=" + strDatabase + ";");
        }
        public ASDatabase GetDatabase(String strServer, String strDatabase)
        {
            return GetADODatabase("Provider=MSOLAP;Data Source=" + strServer + ";Initial Catalog=" + strDatabase + ";");
        }
        public ASDatabase DBFromID(Int32 nID)
        {
            for (Int32 i = m_databases.Count - 1; i >= 0; i--)
            {
                if (m_databases[i].ID == nID) return m_databases[i];
            }
            return null;
        }
        /// <summary>
        /// Scans every database's query list and returns the first query whose ID matches, or null.
        /// </summary>
        public ASQuery QueryFromID(Int32 nID)
        {
            for (Int32 i = m_databases.Count - 1; i >= 0; i--)
            {
                for (Int32 k = m_databases[i].Queries.Count - 1; k >= 0; k--)
                {
                    if (m_databases[i].Queries[k].ID == nID) return m_databases[i].Queries[k];
                }
            }
            return null;
        }
        /// <summary>
        /// Unregisters the database first, then closes its connection.
        /// </summary>
        public Boolean DBRemoveFromID(Int32 nID)
        {
            for (Int32 i = m_databases.Count - 1; i >= 0; i--)
            {
                if (m_databases[i].ID == nID)
                {
                    ASDatabase rdb = m_databases[i];
                    m_databases.RemoveAt(i);
                    rdb.Dispose();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Finds the database that owns the query and delegates removal to it, so the query is also
        /// destructed.
        /// </summary>
        public Boolean QueryRemoveFromID(Int32 nID)
        {
            for (Int32 i = m_databases.Count - 1; i >= 0; i--)
            {
                for (Int32 k = m_databases[i].Queries.Count - 1; k >= 0; k--)
                {
                    if (m_databases[i].Queries[k].ID == nID) return m_databases[i].DeleteQueryByID(nID);
                }
            }
            return false;
        }
        /// <summary>
        /// Accepts a free-form "key=value;..." connection string and routes it to one of the
        /// fixed-format overloads. The cache check here compares against stored strings, which are
        /// always the rebuilt MSOLAP form, so a free-form string usually misses here and reuse
        /// happens in GetADODatabase.
        /// </summary>
        public ASDatabase GetDatabase(String strConnection)
        {
            for (Int32 i = m_databases.Count - 1; i >= 0; i--)
            {
                if (m_databases[i].Connection == strConnection) return m_databases[i];
            }

            // server port database

            String[] arrConn = strConnection.Split(';');

            // Keys are case-insensitive, and a key that appears again overwrites the earlier
            // value.
            Dictionary<String, String> vals = new Dictionary<String, String>(StringComparer.OrdinalIgnoreCase);
            for (Int32 i = 0; i < arrConn.Length; i++)
            {
                // Only the text between the first and second '=' becomes the value, so a value
                // that contains '=' is cut there. Entries without '=' are ignored.
                String[] arr1 = arrConn[i].Split('=').Select(s => s.Trim()).ToArray();
                if (arr1[0].Equals("pbix", StringComparison.OrdinalIgnoreCase) && arr1.Length > 1)
                {
                    // Instances are enumerated only while the list is empty, so instances started
                    // later are not seen until Destruct clears the list.
                    if (m_instances.Count == 0)
                    {
                        PowerBI.FindAllPowerBIInstances(m_instances);
                    }
                    for (Int32 j = 0; j < m_instances.Count; j++)
                    {
                        if (arr1[1].Equals(m_instances[j].Name, StringComparison.OrdinalIgnoreCase) ||
                            arr1[1].Equals(m_instances[j].PBIName, StringComparison.OrdinalIgnoreCase) ||
                            arr1[1].Equals(m_instances[j].PBIDataFileName, StringComparison.OrdinalIgnoreCase))
                        {
                            // The port is folded into "server", so a pbix lookup normally ends in
                            // the two-argument overload.
                            vals["server"] = "localhost:" + m_instances[j].Port.ToString();
                            // With a null database list only the server is set; without a catalog,
                            // every branch below fails and null is returned.
                            if (m_instances[j].Databases == null) break;
                            if (m_instances[j].Databases.Count == 0)
                            {
                                vals["initial catalog"] = m_instances[j].Name;
                                break;
                            }
                            else
                            {
                                vals["initial catalog"] = m_instances[j].Databases[0].Name;
                                break;
                            }
                        }
                    }
                }
                else if (arr1.Length > 1)
                {
                    vals[arr1[0]] = arr1[1];                    
                }
            }

            // Precedence: server+port+initial catalog, then server+initial catalog, then
            // server+port+database, then server+database. For example,
            // "Server=myhost;Port=2383;Database=Sales" takes the third branch. A non-numeric port
            // makes Int32.Parse throw.
            if (vals.ContainsKey("server") && vals.ContainsKey("port") && vals.ContainsKey("initial catalog"))
            {
                return GetDatabase(vals["server"], Int32.Parse(vals["port"]), vals["initial catalog"]);
            }
            else
            {
                if (vals.ContainsKey("server") && vals.ContainsKey("initial catalog"))
                {
                    return GetDatabase(vals["server"], vals["initial catalog"]);
                }
                else
                {
                    if (vals.ContainsKey("server") && vals.ContainsKey("port") && vals.ContainsKey("database"))
                    {
                        return GetDatabase(vals["server"], Int32.Parse(vals["port"]), vals["database"]);
                    }
                    else
                    {
                        if (vals.ContainsKey("server") && vals.ContainsKey("database"))
                        {
                            return GetDatabase(vals["server"], vals["database"]);
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Alias for the single-string GetDatabase.
        /// </summary>
        public ASDatabase Create(String strConnection)
        {
            return GetDatabase(strConnection);
        }
        /// <summary>
        /// Returns the registry's own error text, which starts empty; database-level errors are
        /// read from each ASDatabase's GetError.
        /// </summary>
        public String GetError()
        {
            return m_strError;
        }

        public void Dispose() // An Object must be released explicitly
        {
            Destruct();
        }
    }
}
