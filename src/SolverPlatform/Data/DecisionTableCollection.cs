/*
 * Lets foreach walk a decision table collection by position through its indexer and Count. The
 * enumerator starts at -1, and MoveNext advances before comparing with Count. For example, with
 * Count 2, MoveNext gives indexes 0 and 1 with true, then 2 with false. Count is read again on
 * every step. The collection owns the native pointer and releases it through Destruct(true) when
 * disposed.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using SolverPlatform.Interop;

namespace SolverPlatform.Data
{
	// This class is provided to enumerate the Collection of Decision Tables.
	public sealed class DecisionTableCollectionEnumerator : IEnumerator
	{
		DecisionTableCollection m_pDecisionTableCollection;
		int m_nIndex;

		internal DecisionTableCollectionEnumerator(DecisionTableCollection pDecisionTableCollection)
		{
			// No refcounting for enumerator.
			m_pDecisionTableCollection = pDecisionTableCollection;
			m_nIndex = -1; // Before first index.
		}

		public object Current
		{
			get	
			{ 
				// Reads through the collection's indexer on every call, so each Current access
				// goes back to the collection.
				DecisionTable pObj = m_pDecisionTableCollection[m_nIndex];
				// Keeps the enumerator reachable until the indexer call has returned.
				GC.KeepAlive(this);
				return (pObj);
			}
		}

		public bool MoveNext()
		{
			m_nIndex = m_nIndex + 1;
			// Count is re-read each time, so a change in size during enumeration changes where the
			// loop stops.
			bool result = (m_nIndex < m_pDecisionTableCollection.Count);
			GC.KeepAlive(this);
			return (result);
		}

		public void Reset()
		{
			m_nIndex = -1;
		}

	}	//End of class DecisionTableCollectionEnumerator.

	public sealed partial class DecisionTableCollection : IDisposable, IEnumerable
	{
		internal unsafe CDecisionTableCollection *m_pDecisionTableCollection;

		private Hashtable m_phDecisions;

		void Cleanup()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Returns the raw native pointer without any check.
		/// </summary>
		internal unsafe CDecisionTableCollection *InternalObject()
		{ return m_pDecisionTableCollection; }

		public IEnumerator GetEnumerator()
		{
			return new DecisionTableCollectionEnumerator(this);
		}

		#region Disposal logic

        protected void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0) 
		{
			if (A_0) {	
				Destruct(true);
				GC.SuppressFinalize(this);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		#endregion Disposal logic

	}	// End of class DecisionTableCollection.

} // End of namespace SolverPlatform.Data.
