/*
 * Wraps a DataTable as a forward-only cursor for COM callers. The constructor builds one ASColumn
 * per table column, passing itself and the column index, and gives the query a numeric ID. Callers
 * read the row at nPos, call Next, and stop when IsEOF is true. A trailing row whose first cell is
 * DBNull is left out of both IsEOF and RowsCount. After Dispose, IsEOF is true and RowsCount is 0.
 */
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;

namespace PowerBIDataLink;
#pragma warning disable CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.

[ComVisible(true)]
public class ASQuery
{
    internal ASQuery(DataTable dt, string strTableName)
    {
        m_dt = dt;
        m_strTableName = strTableName;

        for(int nCol = 0;nCol < m_dt.Columns.Count;nCol ++)
        {
            m_columns.Add(new ASColumn(this, nCol));
        }

        // Each new query takes the current counter value and then increments it, so the first gets
        // 2985 and the next 2986.
        m_nID = nID++;

        // With 5 rows and a DBNull first cell in row 4, the offset is 1, so RowsCount is 4 and
        // IsEOF turns true when nPos reaches 4.
        if (m_dt.Rows.Count > 0 && m_dt.Rows[m_dt.Rows.Count - 1][0] is System.DBNull)
        {
            m_nRowBottomOffset = 1;
        }
    }


    private static int nID = 2985;

    public List<ASColumn> Columns
    {
        get
        {
            return m_columns;
        }
    }


    internal DataTable m_dt;

    private List<ASColumn> m_columns = new List<ASColumn>();


    private string m_strError = "";

    /// <summary>
    /// Zero-based current row; it starts at 0 and only Next changes it here.
    /// </summary>
    internal int nPos;


    public bool IsEOF
    {
        get
        {
            if (m_dt == null)
            {
                return true;
            }

            return nPos >= (m_dt.Rows.Count - m_nRowBottomOffset);
        }
    }

    /// <summary>
    /// No bounds check here: an index outside 0..Count-1 throws from List.
    /// </summary>
    public ASColumn GetColumn(int nCol)
    {
        return m_columns[nCol];
    }

    public void Next()
    {
        nPos++;
    }

    public bool GetIsEOF()
    {
        return (IsEOF);
    }


    public string GetName()
    {
        return (m_strTableName);
    }

    public int GetColumnsCount()
    {
        return (m_columns.Count);
    }

    public void Destruct()
    {
        Dispose();
    }

    /// <summary>
    /// The null check makes repeated calls harmless; the column list is kept.
    /// </summary>
    public void Dispose()
    {
        if(m_dt != null)
        {
            m_dt.Dispose();
        }

        m_dt = null;

    }


    public string GetError()
    {
        return (m_strError);
    }


    public int ID 
    { 
        get
        {
            return (m_nID);
        }
    }

    public int RowsCount
    {
        get
        {
            if(m_dt == null)
            {
                return(0);
            }

            // An empty table returns 0 before the offset is subtracted.
            if(m_dt.Rows.Count <= 0)
            {
                return (0);
            }


            return (m_dt.Rows.Count - m_nRowBottomOffset);
        }
    }

    private int m_nID;


    private string m_strTableName;

    private int m_nRowBottomOffset;
}
#pragma warning restore CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.
