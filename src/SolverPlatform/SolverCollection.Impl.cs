/*
 * Wraps a native solver collection. Count asks Module1 on each read. The indexer throws
 * SolverException(Collection_Index) on a null item and otherwise returns one cached Solver per
 * native pointer. Destruct releases the collection only when disposing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class SolverCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pSolverCollection != null)
			{
				Module1.Object_Release(m_pSolverCollection);
				m_pSolverCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pSolverCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe Solver this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pSolverCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				Solver pObj = (Solver)(m_phSolvers ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phSolvers[(IntPtr)p] = pObj = new Solver();
					pObj.m_pIntSolver = (IntPtr)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
