namespace SolverPlatform
{
	using global::Microsoft;
	using global::System;
	using global::System.Collections;
	using global::System.Diagnostics;
	using SolverPlatform.Interop;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.Runtime.Versioning;

	#region class Parameter
	public sealed partial class Parameter : IDisposable
	{
		private unsafe CParameter *m_pParameter;	// intptr to our Parameter object in C++.

		private Problem m_pProblem;				// points to the C# Problem object.

		private DoubleBufferRO m_pReturnValue;
		private DoubleBufferRO m_pValue;
		private DoubleMatrix m_pAllValues;
		private DoubleBuffer m_pLowerBound;
		private DoubleBuffer m_pUpperBound;
		
		/// <summary>
		/// Decides whether DisposeAutoCreated releases this parameter.
		/// </summary>
		internal bool m_bAutoCreate;

		void Cleanup()
		{
			InternalDispose();
			GC.SuppressFinalize(this);
		}
		
		#region public properties
		private void Destruct(bool disposing)
		{
			if (disposing)
			{
				InternalDispose();
			} 
		}
		#endregion public properties

		#region internal functions
		internal unsafe void SetInternalParameter(CParameter *par)
		{
			// cem is called only when cdw gives different results for the current and the new
			// pointer, so passing the same parameter again makes no call.
			if (Module1.cdw(m_pParameter) == Module1.cdw(par))
				GC.KeepAlive(this);
			else
			{
				Module1.cem(m_pParameter, par);
				// KeepAlive on both branches keeps this object reachable until the native call has
				// returned.
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Returns the stored pointer with no creation step; it is null if never assigned.
		/// </summary>
		internal unsafe CParameter *InternalObject()
		{ return m_pParameter; }

		internal void DisposeAutoCreated()
		{
			// Only parameters flagged as auto-created are released here; the rest are left
			// untouched.
			if (m_bAutoCreate)
			{ InternalDispose(); }
		}
		#endregion internal functions

		#region Disposal logic

		// Protected Implementation of Dispose pattern.
		protected void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
		{
			if (A_0)
			{
				// With false, nothing is released.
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
		#endregion
	} // End of class Parameter.
	#endregion class Parameter
	#region class Parameter Collection

	public sealed class ParameterCollectionEnumerator : IEnumerator
	{
		/// <summary>
		/// Plain reference; the enumerator never disposes the collection.
		/// </summary>
		ParameterCollection m_pParameterCollection;
		int m_nIndex;

		internal ParameterCollectionEnumerator(ParameterCollection pParameterCollection)
		{
			// No refcounting for enumerator.
			m_pParameterCollection = pParameterCollection;
			m_nIndex = -1; // Before first index.
		}

		public object Current
		{
			get	
			{ 
				Parameter pObj = m_pParameterCollection[m_nIndex];
				GC.KeepAlive(this);
				return (pObj);
			}
		}

		public bool MoveNext()
		{
			// Advance first. The first call reaches index 0, and an empty collection returns false
			// on the first call.
			m_nIndex = m_nIndex + 1;
			// Count is re-read each step, so changes mid-walk move the end point.
			bool result = (m_nIndex < m_pParameterCollection.Count);
			GC.KeepAlive(this);
			return (result);
		}

		public void Reset()
		{
			m_nIndex = -1;
		}

	} // End of class ParameterCollectionEnumerator.

	// ParameterCollection provides a C# Collection wrapper around the internal CParameterCollection,
	// including an IEnumerator for direct foreach-able access.
	public sealed partial class ParameterCollection : IDisposable, IEnumerable
	{
		internal unsafe CParameterCollection *m_pParameterCollection;

		private Hashtable m_phParameters;
		
		void Cleanup()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}

		#region IEnumerable interface

		// These methods are needed to be foreach-able.
		public IEnumerator GetEnumerator()
		{
			// Each call starts a new walk before the first parameter.
			return new ParameterCollectionEnumerator(this);
		}
		
		#endregion IEnumerable interface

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
	} // End of class ParameterCollection.
	#endregion class Parameter Collection

} // End of namespace SolverPlatform.
