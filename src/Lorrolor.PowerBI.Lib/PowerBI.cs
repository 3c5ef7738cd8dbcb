/*
 * Finds the data frames in a solver's JSON results and writes each one as a table to a Power BI
 * (Analysis Services) database. It also reads and writes string annotations on a tabular model.
 * WriteSolveResultsToPowerBI passes non-null results to WriteSolveResults. That method first
 * collects the frames with GetResultDataframes, then opens one server connection and hands each
 * frame to WriteDataFrameToPowerBI. WriteDataFrameToPowerBI deserializes the frame to
 * SolverDataFrame and lets PowerBITableWriter create or replace the table. Progress and failures
 * go to standard error, and the first frame that fails ends the run with false.
 */
using Microsoft.AnalysisServices.Tabular;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace Lorrolor.PowerBI.Lib
{
    public static class PowerBI
    {
        #region Public Methods

        /// <summary>
        /// A missing annotation, or one whose value is null, gives "{}", so it reads as an empty
        /// JSON object.
        /// </summary>
        public static string ReadPbiAnnotation(Model model, string annotationName)
        {
            return model.Annotations.Find(annotationName)?.Value ?? "{}";
        }

        /// <summary>
        /// Updates an existing annotation in place or adds a new one; the change lives only in the
        /// Model object, and nothing here saves it to the server.
        /// </summary>
        public static void WritePbiAnnotation(Model model, string name, string value)
        {
            Annotation? annotation = model.Annotations.Find(name);
            if (annotation is not null)
                annotation.Value = value;
            else
                model.Annotations.Add(new Annotation { Name = name, Value = value });
        }

        /// <summary>
        /// Null results count as success, since there is nothing to write.
        /// </summary>
        public static bool WriteSolveResultsToPowerBI(string pbiServer, string pbiDatabase, JObject? results)
        {
            bool success = true;
            if (results is not null)
            {
                success = WriteSolveResults(pbiServer, pbiDatabase, results);
            }
            return success;
        }

        #endregion Public Methods

        #region Internal Methods

        private static bool WriteSolveResults(string pbiServer, string pbiDatabase, JObject results)
        {
            // Frames are collected before connecting; an empty list still opens a connection and
            // ends with true.
            IEnumerable<JObject> dataframes = GetResultDataframes(results);

            using Server server = new();
            server.Connect($"Provider=MSOLAP;Data Source={pbiServer};Initial Catalog={pbiDatabase};");

            foreach (JObject dataframe in dataframes)
            {
                (bool success, string tableName) = WriteDataFrameToPowerBI(server, pbiDatabase, dataframe);
                // Tables written before a failed frame stay as written; nothing is undone.
                if (!success)
                {
                    Console.Error.WriteLine($"Failed to write dataframe {tableName} to Power BI.");
                    return false;
                }
                Console.Error.WriteLine($"Wrote Power BI table {tableName}.");
            }

            return true;
        }

        public static (bool success, string tableName) WriteDataFrameToPowerBI(Server server, string database, JObject dataframe)
        {
            SolverDataFrame? solverData = dataframe.ToObject<SolverDataFrame>();
            if (solverData is not null)
            {
                // tableName is normally set by GetResultDataframes, e.g. "Profit" or "Flows_2";
                // when it is absent, the token's JSON path serves as the name. The name returned
                // by CreateOrReplaceTable is what gets logged.
                var jsonPath = dataframe["tableName"]?.ToString() ?? dataframe.Path;
                string tableName = PowerBITableWriter.CreateOrReplaceTable(server, database, solverData, jsonPath);
                return (true, tableName);
            }
            return (false, string.Empty);
        }

        /// <summary>
        /// Each property name under results["results"] is read as a dotted path from the root
        /// results object, not from results["results"]. For example, a name "a.b" resolves
        /// results['a']['b'], and a missing step ends the walk with null. The JObjects returned are
        /// the ones inside results, which this method changes by adding tableName.
        /// </summary>
        private static IEnumerable<JObject> GetResultDataframes(JObject results)
        {
            List<JObject> dataframes = [];

            // check all result items - search for dataframes
            if (results["results"] is JObject resultObject)
            {
                foreach (var property in resultObject.Properties())
                {
                    string propName = property.Name;
                    string[] pieces = propName.Split('.');

                    JToken? node = results;
                    foreach (string pathPiece in pieces)
                    {
                        if (node is null)
                            break;

                        // Escapes single quotes for the bracketed SelectToken path: a piece it's
                        // becomes ['it\'s'].
                        string formattedPathPiece = pathPiece.Replace("'", "\\'");
                        node = node.SelectToken($"['{formattedPathPiece}']");
                    }

                    if (node is JObject item)
                    {
                        // An item with no objectType but with a finalValue object is replaced by
                        // that object, and its tableName is overwritten with the full property
                        // name.
                        if (item["objectType"] is null)
                        {
                            if (item["finalValue"] is JObject finalValue)
                            {
                                item = finalValue;
                                item["tableName"] = property.Name;
                            }
                        }

                        if (string.Equals(item["objectType"]?.ToString(), "DataFrame", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // ??= keeps a tableName the frame already carries.
                            item["tableName"] ??= property.Name;
                            dataframes.Add(item);
                        }
                        else if (string.Equals(item["objectType"]?.ToString(), "DataFrameVector", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Each DataFrame entry of a vector becomes its own table named
                            // property_key, e.g. property Flows with key 2 gives Flows_2; entries
                            // that are not objects or not DataFrames are skipped.
                            if (item["data"] is JObject vectorData)
                            {
                                foreach (var dataProp in vectorData.Properties())
                                {
                                    if (dataProp.Value is JObject vectorEntry)
                                    {
                                        if (string.Equals(vectorEntry["objectType"]?.ToString(), "DataFrame", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            vectorEntry["tableName"] = $"{property.Name}_{dataProp.Name}";
                                            dataframes.Add(vectorEntry);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return dataframes;
        }

        #endregion Internal Methods
    }
}
