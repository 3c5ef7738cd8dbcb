/*
 * Copies the name of a tabular Table and creates one PowerBITableColumn for each of its columns at
 * construction, so later changes on the server are not seen. Destruct passes the call to every
 * column and then empties the list.
 */
using Microsoft.AnalysisServices.Tabular;
using System.Collections.Generic;

namespace PowerBIDataLink;

[System.Runtime.InteropServices.ComVisible(true)]
public class PowerBITable
{
    private List<PowerBITableColumn> m_columns = new List<PowerBITableColumn>();
    private string m_strName = "";

    internal PowerBITable(Table table)
    {
        m_strName = table.Name;

        for(int i = 0;i<table.Columns.Count;i++)
        {
            m_columns.Add(new PowerBITableColumn(table.Columns[i])); 
        }
    }

    public string Name
    {
        get
        {
            return m_strName;
        }
    }

    public List<PowerBITableColumn> Columns
    {
        get
        {
            return m_columns;
        }
    }

    /// <summary>
    /// Called from PowerBIDatabase.Destruct; afterwards Columns is empty while Name still holds its
    /// value.
    /// </summary>
    public void Destruct()
    {
        for(int i = 0;i<m_columns.Count;i++)
        {
            m_columns[i].Destruct();
        }

        m_columns.Clear();
    }

}
