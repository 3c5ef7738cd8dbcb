/*
 * Wraps a native function collection. Count asks Module1 on each read. The indexer throws
 * SolverException(Collection_Index) on a null item and otherwise returns one cached Function per
 * native pointer. Destruct releases the collection only when disposing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class FunctionCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pFunctionCollection != null)
			{
				Module1.Object_Release(m_pFunctionCollection);
				m_pFunctionCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pFunctionCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe Function this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pFunctionCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				Function pObj = (Function)(m_phFunctions ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phFunctions[(IntPtr)p] = pObj = new Function();
					pObj.m_pIntFunction = (IntPtr)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
