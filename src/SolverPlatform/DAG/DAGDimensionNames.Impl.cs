/*
 * Exposes a native string buffer of dimension names as a count and a read-only string indexer, and
 * releases the buffer on dispose.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.DAG
{
	public sealed partial class DAGDimensionNames
	{
		internal unsafe void InternalDispose()
		{
			if (m_pOb != null)
			{
				Module1.Object_Release(m_pOb);
				m_pOb = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.StringBuffer_GetCount((IInterfaceStringBuffer*)m_pOb);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe string this[int Index]
		{
			get
			{
				// The index is checked here against Count, before the native read: with three
				// names, Index 3 or -1 throws.
				if (Index < 0 || Index >= Count)
					throw new SolverException(APIerr.Collection_Index);
				string name = new string(Module1.StringBuffer_GetAt((IInterfaceStringBuffer*)m_pOb, Index));
				GC.KeepAlive(this);
				return name;
			}
		}
	}
}
