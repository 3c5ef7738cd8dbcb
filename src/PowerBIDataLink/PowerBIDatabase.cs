/*
 * Takes a snapshot of one tabular Database. Construction copies the database and model names and
 * builds one PowerBITable per model table. Later changes on the server are not reflected. Destruct
 * passes the call on to every table and then empties the list.
 */
using Microsoft.AnalysisServices.Tabular;
using System.Collections.Generic;

namespace PowerBIDataLink;
#pragma warning disable CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.

[System.Runtime.InteropServices.ComVisible(true)]
public class PowerBIDatabase
{
    internal PowerBIDatabase(Database db)
    {
        m_strName = db.Name;
        m_strModelName = db.Model.Name;

        for(int i = 0;i<db.Model.Tables.Count;i++)
        {
            PowerBITable table = new PowerBITable(db.Model.Tables[i]);
            m_tables.Add(table);
        }
    }

    public string Name
    {
        get
        {
            return (m_strName);
        }
    }


    public string ModelName
    {
        get
        {
            return (m_strModelName);
        }
    }

    public List<PowerBITable> Tables
    {
        get
        {
            return (m_tables);
        }
    }

    /// <summary>
    /// Afterwards Tables is empty but Name and ModelName still hold their values.
    /// </summary>
    public void Destruct()
    {
        for(int i = 0;i<m_tables.Count;i++)
        {
            m_tables[i].Destruct();
        }

        m_tables.Clear();
    }


    private string m_strName = "";
    private string m_strModelName = "";

    private List<PowerBITable> m_tables = new List<PowerBITable>(); 
}
#pragma warning restore CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.
