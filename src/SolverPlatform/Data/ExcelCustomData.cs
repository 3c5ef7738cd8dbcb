using System;
using System.Collections;
using System.Runtime.InteropServices;
using SolverPlatform.Interop;

namespace SolverPlatform.Data
{
	#region class ExcelCustomData
	public sealed partial class ExcelCustomData : IDisposable
	{
		internal unsafe CExcelCustomData *m_pCustData;
		/// <summary>
		/// Internal constructor: only code inside this assembly creates these. The native pointer
		/// starts null.
		/// </summary>
		internal unsafe ExcelCustomData()
		{
			m_pCustData = null;
		}

		void Cleanup()
		{
			InternalDispose();
			GC.SuppressFinalize(this);
		}

		// Implementation of Dispose pattern.
		private void Destruct(bool disposing)
		{
			// Only true releases anything; Destruct(false) does nothing.
			if (disposing)
			{
				InternalDispose();
			} 
		}

    // Protected Implementation of Dispose pattern.
    protected void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
    {
      // Only the disposing path calls InternalDispose; with false, nothing is released.
      if (A_0)
      {
        InternalDispose();
        // Dispose() called - no need for further finalization.

        GC.SuppressFinalize(this);
      }
      else
      {
        // No need for base.Finalize().
        // Object.Finalize() is empty.
      }
    }

    public void Dispose()
    {
      // Dispose(true) has already suppressed finalization, so the repeat below has no further
      // effect.
      Dispose(true);

      // Dispose() called - no need for further finalization.
      GC.SuppressFinalize(this);

      // Keeps this object reachable until disposal has finished.
      GC.KeepAlive(this);
    }

	}	// End of class ExcelCustomData.
	#endregion class ExcelCustomData

	#region class ExcelCustomDataCollectionEnumerator
	/// <summary>
	/// Holds the collection by plain reference and never disposes it.
	/// </summary>
	public sealed class ExcelCustomDataCollectionEnumerator : IEnumerator
	{
		ExcelCustomDataCollection m_pCustomDataCollection;
		int m_nIndex;

		internal ExcelCustomDataCollectionEnumerator(ExcelCustomDataCollection pCustomDataCollection)
		{
			// No refcounting for enumerator.
			m_pCustomDataCollection = pCustomDataCollection;
			m_nIndex = -1; // Before first index.
		}

		public object Current
		{
			get
			{
				// Out-of-range positions go straight to the indexer: -1 before the first MoveNext,
				// or Count after the last.
				ExcelCustomData pObj = m_pCustomDataCollection[m_nIndex];
				GC.KeepAlive(this);
				return (pObj);
			}
		}

		public bool MoveNext()
		{
			// Incrementing first puts the first element at 0; a Count of 0 makes the first call
			// return false.
			m_nIndex = m_nIndex + 1;
			// Count is read fresh each time, so the end point follows the collection's current
			// size.
			bool result = (m_nIndex < m_pCustomDataCollection.Count);
			GC.KeepAlive(this);
			return (result);
		}

		public void Reset()
		{
			m_nIndex = -1;
		}

	}	// End of class ExcelCustomDataCollectionEnumerator.
	#endregion class ExcelCustomDataCollectionEnumerator

	#region class ExcelCustomDataCollection
	public sealed partial class ExcelCustomDataCollection : IDisposable
	{
		internal Hashtable m_phCustData;
		internal unsafe CExcelCustomDataCollection *m_pCustDataColl;

		void Cleanup()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}

    // Protected Implementation of Dispose pattern.
    protected void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
    {
      if (A_0)
      {
        Destruct(true);
        // Dispose() called - no need for further finalization.

        GC.SuppressFinalize(this);
      }
      else
      {
        // No need for base.Finalize().
        // Object.Finalize() is empty.
      }
    }

    public void Dispose()
    {
      Dispose(true);

      // Dispose() called - no need for further finalization.
      GC.SuppressFinalize(this);

      GC.KeepAlive(this);
    }

	}	// End of class ExcelCustomDataCollection.
	#endregion class ExcelCustomDataCollection
}
