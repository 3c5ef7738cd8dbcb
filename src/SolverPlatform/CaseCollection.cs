using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Runtime.InteropServices;
using SolverPlatform.Interop;

namespace SolverPlatform
{
	/// <summary>
	/// Walks a CaseCollection by position. It holds a plain reference and never disposes the
	/// collection.
	/// </summary>
	public sealed class CaseCollectionEnumerator : IEnumerator
	{
		CaseCollection m_pCaseCollection;
		int m_nIndex;

		internal CaseCollectionEnumerator(CaseCollection pCaseCollection)
		{
			// No refcounting for enumerator.
			m_pCaseCollection = pCaseCollection;
			m_nIndex = -1; // Before first index.
		}

		public object Current
		{
			get
			{
				Case pObj = m_pCaseCollection[m_nIndex];
				// Keeps this enumerator, and the collection it references, reachable until the
				// indexer call has returned.
				GC.KeepAlive(this);
				return (pObj);
			}
		}

		public bool MoveNext()
		{
			// The index is advanced before the bound test, so the first call moves from -1 to 0
			// and an empty collection returns false at once.
			m_nIndex = m_nIndex + 1;
			// Count is read on every call, so items added or removed during the walk change where
			// it stops.
			bool result = (m_nIndex < m_pCaseCollection.Count);
			GC.KeepAlive(this);
			return (result);
		}

		public void Reset()
		{
			m_nIndex = -1;
		}

	}

	public sealed partial class CaseCollection : IDisposable, IEnumerable
	{
		internal unsafe CCaseCollection *m_pCaseCollection;

		private Hashtable m_phCases;

		void Cleanup()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}

		public IEnumerator GetEnumerator()
		{
			return new CaseCollectionEnumerator(this);
		}

		#region Disposal logic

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
		#endregion

	} // End of class CaseCollection.
}
