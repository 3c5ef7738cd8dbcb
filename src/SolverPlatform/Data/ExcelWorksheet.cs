namespace SolverPlatform.Data
{
	using global::Microsoft;
	using global::System;
	using global::System.Collections;
	using global::System.Data;
	using global::System.Diagnostics;
	using SolverPlatform.Interop;
	using global::System.IO;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.Runtime.Versioning;
	using global::System.Security.Permissions;

	/// <summary>
	/// Holds an untyped native position pointer that starts null.
	/// </summary>
	internal sealed class CollPosition1
	{
		internal unsafe void *m_pPos;

		internal unsafe CollPosition1(){m_pPos=null;}
	}	// End of class CollPosition1

	/// <summary>
	/// Same shape as CollPosition1 but a separate type, so the two kinds of position cannot be
	/// swapped at compile time.
	/// </summary>
	internal sealed class CollPosition2
	{
		internal unsafe void *m_pPos;

		internal unsafe CollPosition2(){m_pPos=null;}
	} // End of class CollPosition2

	#region class ExcelWorksheet
	public sealed partial class ExcelWorksheet : IDisposable
	{
		internal unsafe CExcelWorksheet *m_pWks;	// contains the interop pointer to the C++ object we have created.
		internal ExcelCustomDataCollection m_pCustomDataColl;

		/// <summary>
		/// Internal constructor: instances come only from this assembly. m_pCustomDataColl keeps
		/// its default null.
		/// </summary>
		internal unsafe ExcelWorksheet()
		{
			m_pWks = null;
		}

		void Cleanup()
		{
			InternalDispose();
			GC.SuppressFinalize(this);
		}

		// Implementation of Dispose pattern.
		private void Destruct(bool disposing)
		{
			// With false, nothing is released.
			if (disposing)
			{
				InternalDispose();
			} 
		}

		public DFVariant get_Item(string range)
		{
            // Forwards to the string indexer, giving method-call access to the same value.
            return this[range];
		}

		/// <summary>
		/// Forwards to the row and column indexer; the indexer defines the index range.
		/// </summary>
		public DFVariant get_Item(int row, int col)
		{
            return this[row, col];
		}

		public void set_Item(string range, DFVariant value)
		{
            this[range] = value;
		}

		public void set_Item(int row, int col, DFVariant value)
		{
            this[row, col] = value;
		}

		#region Disposal logic

		// Protected Implementation of Dispose pattern.
        protected void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0) 
		{
			// Only the true path releases the native worksheet.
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
			// Dispose(true) has already suppressed finalization; the repeat below has no further
			// effect.
			Dispose(true);

			// Dispose() called - no need for further finalization.
			GC.SuppressFinalize(this);

			// Keeps this object reachable until disposal has finished.
			GC.KeepAlive(this);
		}

		#endregion Disposal logic
	}	// End of class ExcelWorksheet.
	#endregion class ExcelWorksheet

	#region class ExcelWorksheetCollectionEnumerator

	public sealed class ExcelWorksheetCollectionEnumerator : IEnumerator
	{
		/// <summary>
		/// Plain reference; enumerating never disposes the worksheet collection.
		/// </summary>
		ExcelWorksheetCollection m_pCollection;
		int m_nIndex;

		internal ExcelWorksheetCollectionEnumerator(ExcelWorksheetCollection pCollection)
		{
			// No refcounting for enumerator.
			m_pCollection = pCollection;
			m_nIndex = -1; // Before first index.
		}

		public object Current
		{
			get	
			{ 
				ExcelWorksheet pObj = m_pCollection[m_nIndex];
				GC.KeepAlive(this);
				return (pObj);
			}
		}

		public bool MoveNext()
		{
			// Advance, then test. The first call reaches 0, and an empty collection returns false
			// immediately.
			m_nIndex = m_nIndex + 1;
			// Count is re-read on every step, so changes during the walk move the end.
			bool result = (m_nIndex < m_pCollection.Count);
			GC.KeepAlive(this);
			return (result);
		}

		public void Reset()
		{
			m_nIndex = -1;
		}

	}	// End of class ExcelWorksheetCollectionEnumerator.

	#endregion class ExcelWorksheetCollectionEnumerator
}
