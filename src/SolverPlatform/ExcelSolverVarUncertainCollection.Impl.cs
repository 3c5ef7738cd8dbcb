/*
 * Exposes a native collection of ExcelSolverVarUncertain items by count and index, caches one
 * wrapper per native item, and releases the collection on dispose.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class ExcelSolverVarUncertainCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pCollection != null)
			{
				Module1.Object_Release(m_pCollection);
				m_pCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe ExcelSolverVarUncertain this[int Index]
		{
			get
			{
				// An index for which the native collection gives no item returns null here, and
				// the code reports it as a SolverException.
				void* p = Module1.Collection_Item(m_pCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// m_phVariables is keyed by the item's native address, boxed as IntPtr, so equal
				// addresses find the same wrapper.
				ExcelSolverVarUncertain pObj = (ExcelSolverVarUncertain)(m_phVariables ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phVariables[(IntPtr)p] = pObj = new ExcelSolverVarUncertain();
					pObj.m_pObj = (CExcelSolverVarUncertain*)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
