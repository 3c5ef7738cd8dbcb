/*
 * Data frame wrapper that passes its native pointer to the base class as an IDataFrame. Item
 * access by row and column is forwarded to get_Value and set_Value. The single-index indexer,
 * exposed as ColumnInternalValues, throws on both get and set, so cells must be reached by row and
 * column.
 */
using SolverPlatform.Interop;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace SolverPlatform.Data
{
	public sealed class ExcelDataFrame : DataFrame
	{
		internal unsafe CExcelDataFrame *m_pef;
		internal bool m_bAutoCreate;
		
		/// <summary>
		/// Casts the native pointer directly, so the result is null until m_pef is set.
		/// </summary>
		internal sealed override unsafe IDataFrame *GetInternalDataFrame()
		{ return (IDataFrame*)m_pef; }

		public unsafe ExcelDataFrame()
		{
			m_pef = null;
			m_bAutoCreate = false;
		}

		void Cleanup()
		{
		}

		#region Collection interface

		public DFVariant get_Item(int nRow, int nCol)
		{ return get_Value(nRow, nCol); }

		public void set_Item(int nRow, int nCol, DFVariant value)
		{ set_Value(nRow, nCol, value); }
		#endregion Collection interface

		#region Collection " Impedimenta "
		/// <summary>
		/// Hides the base single-index indexer; getting or setting any column raises
		/// SolverException with Collection_Index.
		/// </summary>
		[IndexerName("ColumnInternalValues")]
		public new object this[int nColumn]
		{
			get
			{
                throw new SolverException(APIerr.Collection_Index);
			}
			set
			{
                throw new SolverException(APIerr.Collection_Index);
			}
		}
		#endregion Collection methods

    // Protected Implementation of Dispose pattern.
    protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
    {
      if (A_0)
      {
        try
        {
        }
        finally
        {
          // The try block is empty, so the base class releases everything.
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
	}	// End of class ExcelDataFrame.

}
