/*
 * Builds a Power Query M expression that carries a SolverDataFrame's data inline as a JSON
 * literal. The column-major data is turned into rows. Each value is coerced to its column type. A
 * 1-based __rowid column is put first unless some column is already called "Name", and a RowName
 * column follows when row labels fit the row count. The rows are serialized to JSON and parsed
 * back in M with Json.Document. Table.FromRows names the columns, and Table.TransformColumnTypes
 * applies the M type mapped from each column type. CoerceValue and MapToMType accept the same type
 * names and throw ArgumentException for any other.
 */
using Microsoft.AnalysisServices.Tabular;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json;


namespace Lorrolor.PowerBI.Lib
{
    public static class MBuilder
    {
        /// <summary>
        /// Name of the generated row number column; PowerBITableWriter.IsSchemaMatch skips columns
        /// whose names start with this or with COLUMN_NAME_ROW_NAME.
        /// </summary>
        internal static readonly string COLUMN_NAME_ROW_ID = "__rowid";
        internal static readonly string COLUMN_NAME_ROW_NAME = "RowName";
        internal static string GenerateMExpression(SolverDataFrame solverData)
        {
            StringBuilder m = new();

            // get rows
            int rows = solverData.data.Count > 0 ? solverData.data[0].Count : 0;
            // The row count comes from the first column only, and zero columns give zero rows and
            // an empty JSON array.
            int originalCols = solverData.colNames.Count;

            // The match ignores case, so a column named "NAME" also suppresses the __rowid column.
            bool addRowNumber = !solverData.colNames.Any(n => n.Equals("Name", StringComparison.OrdinalIgnoreCase));
            // Row names are used only when there is exactly one per row; any other count drops
            // them entirely.
            bool hasRowNames = solverData.rowNames is not null && solverData.rowNames.Count == rows;

            // column count includes the RowId and Name (if applicable)
            int colCount = originalCols + (addRowNumber ? 1 : 0) + (hasRowNames ? 1 : 0);

            // create data model which maintains order and casting
            List<object?[]> dataCast = [];
            for (int r = 0; r < rows; r++)
            {
                // i counts the prefix columns filled so far (0, 1 or 2), and solver columns start
                // after them; with both prefixes, row r=0 becomes [1, rowNames[0], data[0][0],
                // data[1][0], ...].
                object?[] entry = new object[colCount];
                int i = 0;

                if (addRowNumber)
                    entry[i++] = r + 1;
                if (hasRowNames)
                    entry[i++] = solverData.rowNames![r];

                // Data is column-major, data[c][r], and colTypes must have an entry for every
                // column.
                for (int c = 0; c < originalCols; c++)
                    entry[c + i] = CoerceValue(solverData.data[c][r], solverData.colTypes[c]);

                dataCast.Add(entry);
            }

            // serialize the object model to a string
            string json = JsonSerializer.Serialize(dataCast).Replace("\"", "\"\"");
                        
            List<string> colNames = [];
            if (addRowNumber) colNames.Add(COLUMN_NAME_ROW_ID); // add id column (int)
            if (hasRowNames) colNames.Add(COLUMN_NAME_ROW_NAME); // add rownames (string)
            colNames.AddRange(solverData.colNames); // take other known column names
            
            // Names and types are paired by position in the Zip below, so the prefix order here
            // must match the order used for colNames and for each row.
            List<string> colTypes = [];
            if (addRowNumber) colTypes.Add("long"); // add id column (int)
            if (hasRowNames) colTypes.Add("string"); // add rownames (string)
            colTypes.AddRange(solverData.colTypes); // take other known column name types
                        
            var quotedNames = colNames.Select(n => $"\"{EscapeMText(n)}\"");
            // Produces pairs such as {"__rowid", Int64.Type} or {"Price", type number}.
            var typeTransforms = colNames.Zip(colTypes, (name, type) => $"{{\"{EscapeMText(name)}\", {MapToMType(type)}}}");

            // build return expression as string
            m.AppendLine("let");

            // M text literals escape a quote by doubling it, so the doubled quotes from the
            // serialized JSON let it sit inside one literal; [["a"]] is written as [[""a""]].
            m.AppendLine($"    Json = \"{json}\",");
            m.AppendLine($"    Parsed = Json.Document(Json),");
            // Each row array in the JSON becomes one list, and Table.FromRows assigns the quoted
            // names to its items by position.
            m.AppendLine($"    Converted = Table.FromRows(Parsed, {{{string.Join(", ", quotedNames)}}}),");
            m.AppendLine($"    Typed = Table.TransformColumnTypes(Converted, {{{string.Join(", ", typeTransforms)}}})");
            
            m.AppendLine("in");
            m.AppendLine("    Typed");

            return m.ToString();
        }

        /// <summary>
        /// Null stays null. Other values go through Convert, which throws on values it cannot
        /// convert, such as the text "abc" in a long column. Doubles are parsed with the invariant
        /// culture, so "1.5" reads the same on any machine.
        /// </summary>
        private static object? CoerceValue(object? val, string colType)
        {
            if (val == null)
                return null;
            return colType.ToLowerInvariant() switch
            {
                "bool" => Convert.ToBoolean(val),
                "long" or "int" or "integer" => Convert.ToInt64(val),
                "decimal" or "double" or "float" => Convert.ToDouble(val, CultureInfo.InvariantCulture),
                "wstring" or "string" => val.ToString(),
                _ => throw new ArgumentException("Unsupported column type: '" + colType + "'"),
            };
        }

        /// <summary>
        /// "decimal" maps to type number, not to a fixed decimal type, the same as double and
        /// float.
        /// </summary>
        private static string MapToMType(string colType)
        {
            return colType.ToLowerInvariant() switch
            {
                "bool" => "Logical.Type",
                "long" or "int" or "integer" => "Int64.Type",
                "decimal" or "double" or "float" => "type number",
                "wstring" or "string" => "type text",
                _ => throw new ArgumentException("Unsupported column type: '" + colType + "'"),
            };
        }

        /// <summary>
        /// Doubles each quote so a column name like a"b can appear in an M literal as "a""b".
        /// </summary>
        private static string EscapeMText(string value)
        {
            return value.Replace("\"", "\"\"");
        }

        private static bool NeedsQuoting(string name)
        {
            if (string.IsNullOrEmpty(name))
                return true;

            if (!char.IsLetter(name[0]) && name[0] != '_')
                return true;

            return !name.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '.');
        }

    }
}
