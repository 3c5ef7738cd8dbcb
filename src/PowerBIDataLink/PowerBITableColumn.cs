/*
 * Stores a copy of a tabular Column's name and DataType, read once at construction; DataType stays
 * Unknown only until the constructor sets it.
 */
using Microsoft.AnalysisServices.Tabular;
using System.Runtime.InteropServices;

namespace PowerBIDataLink
{
    [ComVisible(true)]
    public class PowerBITableColumn
    {
        private string m_strName = "";
        private DataType m_type = DataType.Unknown;

        internal PowerBITableColumn(Column column)
        {
            m_strName = column.Name;
            m_type = column.DataType;
        }

        public string Name
        {
            get
            {
                return m_strName;
            }
        }

        public DataType DataType
        {
            get
            {
                return m_type;
            }
        }

        /// <summary>
        /// Called from PowerBITable.Destruct and does nothing, since the object holds only a string
        /// and an enum value.
        /// </summary>
        public void Destruct()
        {

        }
    }
}
