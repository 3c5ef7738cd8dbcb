/*
 * Managed wrapper for a native decision table pointer and a memory data frame, both null at first.
 * Dispose(), Dispose(true) and Destruct(true) all lead to InternalDispose; on the false path
 * nothing is released.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using SolverPlatform.Interop;

namespace SolverPlatform.Data
{
	public sealed partial class DecisionTable : IDisposable
	{
		internal unsafe CDecisionTable *m_pdc;	// interop pointer to the C++ object.

		internal MemoryDataFrame m_pMemDF;

		public unsafe DecisionTable()
		{
			m_pdc = null;
			m_pMemDF = null;
		}

		void Cleanup()
		{
			InternalDispose();
			GC.SuppressFinalize(this);
		}

		// Implementation of Dispose pattern.
		private void Destruct(bool disposing)
		{
			if (disposing)
			{
				InternalDispose();
			} 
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
			// Dispose(true) already suppresses finalization, so this second call has no further
			// effect.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

	}	// End of class DecisionTable.
}	// End of namespace SolverPlatform.Data
