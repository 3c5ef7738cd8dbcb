using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using SolverPlatform.Interop;

namespace SolverPlatform
{
	#region InputDataElementCollection

	/// <summary>
	/// Thin view over an InputData. It holds only the back-reference and owns nothing, so it needs
	/// no disposal.
	/// </summary>
	public sealed class InputDataElementCollection
	{
		internal InputData m_pInput;		// Constructor will set this.

		internal InputDataElementCollection(InputData pInput)
		{
			m_pInput = pInput;
		}
	}

	/// <summary>
	/// Same shape as InputDataElementCollection: a non-owning back-reference to its InputData.
	/// </summary>
	public sealed class InputDataValueCollection
	{
		// back-pointer to InputData.
		internal InputData m_pInput;		// Constructor will set this.

		internal InputDataValueCollection(InputData pInput)
		{
			m_pInput = pInput;
		}
    } // End of class InputDataValueCollection
	#endregion

	#region class InputData
	public sealed partial class InputData : IDisposable
	{
		private unsafe CInputData *m_pInputData;		// intptr to our InputData object in C++.

		private Problem m_pProblem;					// points to the C# Problem object.

		private InputDataElementCollection m_pElements;		// points to a member we maintain.
		private InputDataValueCollection m_pValues;			// points to a member we maintain, provides access to the collection of values.

		void Cleanup()
		{
			InternalDispose();
			GC.SuppressFinalize(this);
		}

		#region constructors/destructors
		/// <summary>
		/// m_pProblem starts null and no native object is created here. _Element and Value return
		/// the view instances created below.
		/// </summary>
		public unsafe InputData()
		{
			// Pointer members.
			m_pInputData = null;

			m_pProblem = null;
			// The views receive this while it is still being constructed; they only store the
			// reference.
			m_pElements = new InputDataElementCollection(this);
			m_pValues = new InputDataValueCollection(this);
		}
		#endregion constructors/destructors

		#region public properties
		private void Destruct(bool disposing)
		{
			// Destruct(false) releases nothing.
			if (disposing)
			{
				InternalDispose();
			} 
		}

		public InputDataElementCollection _Element
		{
			get
			{
				return m_pElements;
			}
		} // End of _Element property.
	
		public InputDataValueCollection Value
		{
			get
			{
				return m_pValues;
			}
		} // End of Value property.
		#endregion public properties

		#region Disposal logic

		// Protected Implementation of Dispose pattern.
		protected void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
		{
			if (A_0)
			{
				// Only the disposing path calls InternalDispose.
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
			// Dispose(true) has already suppressed finalization; the repeat has no further effect.
			Dispose(true);

			// Dispose() called - no need for further finalization.
			GC.SuppressFinalize(this);

			// Keeps this object reachable until disposal has finished.
			GC.KeepAlive(this);
		}
		#endregion
	}
	#endregion class InputData

	#region class InputData Collection

	public sealed class InputDataCollectionEnumerator : IEnumerator
	{
		/// <summary>
		/// Plain reference; the enumerator never disposes the collection.
		/// </summary>
		InputDataCollection m_pInputDataCollection;
		int m_nIndex;

		internal InputDataCollectionEnumerator(InputDataCollection pInputDataCollection)
		{
			// No refcounting for enumerator.
			m_pInputDataCollection = pInputDataCollection;
			m_nIndex = -1; // Before first index.
		}

		public object Current
		{
			get
			{
				// Read out of range, -1 or Count is passed to the indexer unchanged.
				InputData pObj = m_pInputDataCollection[m_nIndex];
				GC.KeepAlive(this);
				return (pObj);
			}
		}

		public bool MoveNext()
		{
			// Advance before the test. The first call lands on 0, and an empty collection fails at
			// once.
			m_nIndex = m_nIndex + 1;
			// Count is read each time, so the walk follows the collection's current size.
			bool result = (m_nIndex < m_pInputDataCollection.Count);
			GC.KeepAlive(this);
			return (result);
		}

		public void Reset()
		{
			m_nIndex = -1;
		}

	} // End of class InputDataCollectionEnumerator.

	

	public sealed partial class InputDataCollection : IDisposable, IEnumerable
	{
		internal unsafe CInputDataCollection *m_pInputDataCollection;

		private Hashtable m_phInputDatas;
		
		void Cleanup()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}

		public IEnumerator GetEnumerator()
		{
			// A fresh enumerator per call, so separate loops keep separate positions.
			return new InputDataCollectionEnumerator(this);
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
	} // End of class InputDataCollection.
	#endregion class InputData Collection

} // End of namespace SolverPlatform.
