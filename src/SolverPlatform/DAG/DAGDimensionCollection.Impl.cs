/*
 * Wraps a native collection of DAG dimensions, counting and indexing it through Module1 and
 * caching one DAGDimension per native item pointer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.DAG
{
	public sealed partial class DAGDimensionCollection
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
				int count = Module1.Collection_Count(m_pOb);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe DAGDimension this[int Index]
		{
			get
			{
				// A null item pointer from the native collection is raised as a Collection_Index
				// SolverException.
				void* p = Module1.Collection_Item(m_pOb, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// Keyed by native pointer, so repeated reads of one item return one wrapper.
				DAGDimension pObj = (DAGDimension)(m_phDimensions ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phDimensions[(IntPtr)p] = pObj = new DAGDimension();
					pObj.m_pDim = (CDAGDimension*)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
