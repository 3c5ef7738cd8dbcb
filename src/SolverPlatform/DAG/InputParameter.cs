using System;
using System.Collections;
using System.Runtime.InteropServices;
using SolverPlatform.Interop;

namespace SolverPlatform.DAG
{
  public sealed partial class InputParameter : IDisposable
  {
    #region Member Variables
    internal unsafe CInputParameter* m_pIP;
    internal SolverPlatform.Data.DFVariant m_Value;
    #endregion Member Variables
    #region constructors
    /// <summary>
    /// m_pIP and m_Value both start null; the constructor creates no native object.
    /// </summary>
    public unsafe InputParameter()
    {
      m_pIP = null;
      m_Value = null;
    }
    #endregion constructors
    void Cleanup()
    {
      InternalDispose();
      GC.SuppressFinalize(this);
    }

    #region private and Disposal functions
    /// <summary>
    /// Destruct(false) does nothing; only the disposing path calls InternalDispose.
    /// </summary>
    private void Destruct(bool disposing)
    {
      if (disposing)
        InternalDispose();
    }

    protected void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
    {
      if (A_0) {
        InternalDispose();
        GC.SuppressFinalize(this);
      }
    }

    public void Dispose()
    {
      // Dispose(true) has already suppressed finalization, so the call below repeats it with no
      // further effect.
      Dispose(true);

      // Dispose() called - no need for further finalization.
      GC.SuppressFinalize(this);

      // Keeps this object reachable until the disposal above has finished.
      GC.KeepAlive(this);
    }
    #endregion private and Disposal functions
  }	// End of class InputParameter.

  #region class InputParameterCollectionEnumerator
  
  // This class is provided to enumerate the Collection of InputParameters.
	public sealed class InputParameterCollectionEnumerator : IEnumerator
	{
    #region Member Variables
		/// <summary>
		/// The enumerator shares the collection without disposing it.
		/// </summary>
		InputParameterCollection m_pCollection;
		int m_nIndex;
    #endregion Member Variables
    #region constructors
		internal InputParameterCollectionEnumerator(InputParameterCollection pCollection)
		{
			// No refcounting for enumerator.
			m_pCollection = pCollection;
			m_nIndex = -1; // Before first index.
		}
    #endregion constructors
    #region public functions and properties
		public object Current
		{
			get	
			{ 
			  // When Current is read out of range, an index of -1 or Count is handed to the
			  // indexer as is.
			  InputParameter pObj = m_pCollection[m_nIndex];
			  GC.KeepAlive(this);
			  return (pObj);
			}
		}

		public bool MoveNext()
		{
			// Advance first, test second. The first call yields index 0, and an empty collection
			// fails on the first call.
			m_nIndex = m_nIndex + 1;
			// Count is read each time, so changes to the collection during iteration move the end
			// point.
			bool result = (m_nIndex < m_pCollection.Count);
      GC.KeepAlive(this);
			return (result);
		}

		public void Reset()
		{
			// Back to before the first element; the next MoveNext starts again at 0.
			m_nIndex = -1;
		}
    #endregion public properties and functions
  }	// End of class InputParameterCollectionEnumerator.
  #endregion class InputParameterCollectionEnumerator

  #region class InputParameterCollection

  // This class provides the collection of InputParameters to be used by a DAG Problem.
	public sealed partial class InputParameterCollection : IDisposable, IEnumerable
	{
    #region Member Variables
		internal unsafe CInputParameterCollection *m_pCollection;
		private Hashtable m_phParameters;
    #endregion Member Variables
    void Cleanup()
    {
      Destruct(true);
      GC.SuppressFinalize(this);
    }

    #region Private and Disposal functions
		// These methods are needed to be foreach-able.
		public IEnumerator GetEnumerator()
		{
      // A new enumerator per call, so separate foreach loops do not share a position.
      return new InputParameterCollectionEnumerator(this);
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
    }

    public void Dispose()
    {
      Dispose(true);

      // Dispose() called - no need for further finalization.
      GC.SuppressFinalize(this);

      GC.KeepAlive(this);
    }
    #endregion Private and Disposal functions
  } // End of class InputParameterCollection.
  #endregion class InputParameterCollection
} // End of namespace SolverPlatform.DAG.
