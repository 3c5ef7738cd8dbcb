using System;
using System.Runtime.InteropServices;
using System.Collections;
using SolverPlatform.Interop;

namespace SolverPlatform.DAG
{
  public sealed partial class DAGStochasticInfoPacket : IDisposable
  {
    #region Member Variables
    internal unsafe CDAGStochasticInfoPacket* m_pSIP;
    #endregion Member Variables
    #region constructors
    /// <summary>
    /// No native packet is created here; m_pSIP stays null until it is assigned.
    /// </summary>
    public unsafe DAGStochasticInfoPacket()
    {
      m_pSIP = null;
    }
    #endregion constructors
    void Cleanup()
    {
      InternalDispose();
      GC.SuppressFinalize(this);
    }

    #region private and Disposal functions
    /// <summary>
    /// Only the disposing path releases anything. Destruct(false) does nothing.
    /// </summary>
    private void Destruct(bool disposing)
    {
      if (disposing)
        InternalDispose();
    }

    protected void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
    {
      if (A_0)
      {
        InternalDispose();
        GC.SuppressFinalize(this);
      }
    }

    public void Dispose()
    {
      // Dispose(true) has already suppressed finalization, so the second SuppressFinalize below
      // has no further effect.
      Dispose(true);

      // Dispose() called - no need for further finalization.
      GC.SuppressFinalize(this);

      // Keeps this object reachable until disposal has fully run.
      GC.KeepAlive(this);
    }
    #endregion private and Disposal functions
  }	// end of class DAGStochasticInfoPacket
  #region class IDAGStochasticInfoPacketCollectionEnumerator
  // This class is provided to enumerate the Collection of Stochastic Info Packets.
	public sealed class IDAGStochasticInfoPacketCollectionEnumerator : IEnumerator
	{
    #region Member Variables
    /// <summary>
    /// Plain reference; walking the packets never disposes the collection.
    /// </summary>
    DAGStochasticInfoPacketCollection m_pCollection;
		int m_nIndex;
    #endregion Member Variables
    #region constructors
		internal IDAGStochasticInfoPacketCollectionEnumerator(DAGStochasticInfoPacketCollection pCollection)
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
        // If Current is read before the first MoveNext or after the last, -1 or Count is passed to
        // the indexer unchanged.
        DAGStochasticInfoPacket pObj = m_pCollection[m_nIndex];
			  GC.KeepAlive(this);
			  return (pObj);
			}
		}

		public bool MoveNext()
		{
			// Incrementing before the test means the first MoveNext moves from -1 to 0. With Count
			// 0 it returns false at once.
			m_nIndex ++;
			// Count is re-read each step, so a collection that grows or shrinks mid-walk changes
			// where it stops.
			bool result = (m_nIndex < m_pCollection.Count);
      GC.KeepAlive(this);
			return (result);
		}

		public void Reset()
		{
			m_nIndex = -1;
		}
    #endregion public functions and properties
  }	// End of class IDAGStochasticInfoPacketCollectionEnumerator.
  #endregion class IDAGStochasticInfoPacketCollectionEnumerator

  #region class DAGStochasticInfoPacketCollection

  // This class provides the collection of Stochastic Info Packets to be used by a DAG Problem.
	public sealed partial class DAGStochasticInfoPacketCollection : IDisposable, IEnumerable
	{
    #region Member Variables
		internal unsafe CDAGStochasticInfoPacketCollection* m_pCollection;

		private Hashtable m_phPackets;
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
      // Each call returns a fresh enumerator positioned before the first packet.
      return new IDAGStochasticInfoPacketCollectionEnumerator(this);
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
  } // End of class DAGStochasticInfoPacketCollection.
  #endregion class DAGStochasticInfoPacketCollection
  
} // End of namespace SolverPlatform.DAG.
