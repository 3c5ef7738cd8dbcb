/*
 * Holds one solver table as read from JSON. data is column-major, data[c][r] being row r of column
 * colNames[c], with colTypes parallel to colNames and rowNames optional row labels.
 */
using System.Collections.Generic;

namespace Lorrolor.PowerBI.Lib
{
    public class SolverDataFrame
    {
        public string name { get; set; } = string.Empty;
        public string key { get; set; } = string.Empty;
        public string objectType { get; set; } = string.Empty;
        public string order { get; set; } = string.Empty;
        public List<string> colNames { get; set; } = [];
        public List<string> colTypes { get; set; } = [];
        public List<string> rowNames { get; set; } = [];
        public List<List<object>> data { get; set; } = [];
    }
}
