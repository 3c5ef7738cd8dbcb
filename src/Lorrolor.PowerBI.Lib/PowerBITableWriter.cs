using Microsoft.AnalysisServices.Tabular;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Lorrolor.PowerBI.Lib
{
    public static class PowerBITableWriter
    {
        #region Private Methods

        private static string NormalizeTableName(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return string.Empty;

            // Replace invalid characters with underscores
            name = Regex.Replace(name, @"[^a-zA-Z0-9%_]", "_"); // keep only tabular-friendly characters
            name = Regex.Replace(name, @"%", "pct"); // swap out %

            // Ensure it doesn't start with a digit
            if (char.IsDigit(name[0]))
                name = "_" + name;

            return name;
        }


        private static string GetNextVersionedTableName(Model model, string baseName)
        {
            int version = 2;
            string newName;
            do
            {
                newName = $"{baseName}_v{version++}";
            }
            while (model.Tables.Contains(newName));

            return newName;
        }

        private static void CreateNewTable(Model model, SolverDataFrame df, string tableName)
        {
            var table = new Table { Name = tableName };
            var mexpr = MBuilder.GenerateMExpression(df);

            var partition = new Partition
            {
                Name = "Data",
                Source = new MPartitionSource
                {
                    Expression = mexpr
                }
            };

            table.Partitions.Add(partition);
            model.Tables.Add(table);

            model.SaveChanges();

            model.Tables[tableName].RequestRefresh(RefreshType.Full); // forces Power BI to load the data now
            model.SaveChanges(); // save new table to model
        }

        private static bool IsSchemaMatch(Table table, SolverDataFrame df)
        {            
            var existingCols = table.Columns
                .Where(c => c.Type != ColumnType.RowNumber) // not the row number column
                .Where(c => c.Type != ColumnType.Calculated) // not calculated columns
                .Where(c => !c.Name.StartsWith(MBuilder.COLUMN_NAME_ROW_ID, StringComparison.Ordinal)) // not the row id column
                .Where(c => !c.Name.StartsWith(MBuilder.COLUMN_NAME_ROW_NAME, StringComparison.Ordinal)) // not the row name backup - in case powerbi already added it
                .Select(c => c.Name)
                .ToHashSet(StringComparer.OrdinalIgnoreCase);

            var solverCols = df.colNames.Where(c => !c.StartsWith(MBuilder.COLUMN_NAME_ROW_ID, StringComparison.Ordinal) && !c.StartsWith(MBuilder.COLUMN_NAME_ROW_NAME, StringComparison.Ordinal)).ToHashSet(StringComparer.OrdinalIgnoreCase);
            bool sameOtherCols = solverCols.SetEquals(existingCols);
            if (sameOtherCols)
            {
                // now check types
                foreach(var col in table.Columns)
                {
                    if (col.Type == ColumnType.RowNumber || col.Type == ColumnType.Calculated) // ignore row number and calculated columns
                        continue;

                    if (col.Name.StartsWith(MBuilder.COLUMN_NAME_ROW_ID, StringComparison.Ordinal))
                        continue; // ignore automatic row id column

                    int idx = df.colNames.FindIndex(c => c.Equals(col.Name, StringComparison.OrdinalIgnoreCase));
                    if (idx >= 0)
                    {
                        string? dfColType = (df.colTypes is not null && df.colTypes.Count > idx) ? df.colTypes[idx] : null;
                        sameOtherCols = AreCompatibleTypes(col.DataType, dfColType);

                        if (!sameOtherCols)
                            break;
                    }
                }
            }

            return sameOtherCols;
        }

        private static bool AreCompatibleTypes(DataType dataType, string? dfColType)
        {
            // are these two types compatible?
            var dfColTypeLower = dfColType?.ToLower();

            return dfColTypeLower switch
            {
                "int" or "long" => dataType == DataType.Int64,
                "double" or "float" or "decimal" => dataType == DataType.Decimal || dataType == DataType.Double,
                "bool" => dataType == DataType.Boolean,
                "string" or "wstring" => dataType == DataType.String,
                _ => true,
            };
        }

        #endregion Private Methods

        #region Internal Methods

        internal static string CreateOrReplaceTable(Server server, string database, SolverDataFrame df, string jsonPath)
        {
            var model = (server.Databases.FindByName(database) ?? server.Databases[0]).Model;

            if (string.IsNullOrWhiteSpace(jsonPath))
                jsonPath = df.name; // fall back to table name

            string powerbiTableName = NormalizeTableName(jsonPath);

            if (model.Tables.Contains(powerbiTableName))
            {
                var existingTable = model.Tables[powerbiTableName];

                if (IsSchemaMatch(existingTable, df)) // update existing table in place
                {
                    // find relationships that are dependent on this table
                    var dependencies = model.Relationships
                        .OfType<SingleColumnRelationship>()
                        .Where(r => r.FromTable.Name.Equals(powerbiTableName, StringComparison.OrdinalIgnoreCase)
                                || r.ToTable.Name.Equals(powerbiTableName, StringComparison.OrdinalIgnoreCase))
                        .ToList(); // enumerate to avoid collection modified exception

                    foreach (var relationship in dependencies) // remove affected relationships (other kept)
                    {
                        model.Relationships.Remove(relationship);
                    }

                    var mexpr = MBuilder.GenerateMExpression(df);
                    var existingPartition = existingTable.Partitions[0];

                    // update the partition's M expression directly
                    ((MPartitionSource)existingPartition.Source).Expression = mexpr;

                    existingTable.RequestRefresh(RefreshType.Full); // forces Power BI to load the data now
                    model.SaveChanges(); // save updated table to model
                }
                else // create new table with versioned name
                {
                    string versionedName = GetNextVersionedTableName(model, powerbiTableName);
                    CreateNewTable(model, df, versionedName);
                    powerbiTableName = versionedName;
                }
            }
            else // create fresh table and save to database
            {
                CreateNewTable(model, df, powerbiTableName);
            }

            // return the tableName
            return powerbiTableName;
        }

        #endregion Internal Methods

    }
}
