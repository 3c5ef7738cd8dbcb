/*
 * Wraps a native variable collection. Count asks Module1 on each read. The indexer throws
 * SolverException(Collection_Index) on a null item and otherwise returns one cached Variable per
 * native pointer. Destruct releases the collection only when disposing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class VariableCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pVariableCollection != null)
			{
				Module1.Object_Release(m_pVariableCollection);
				m_pVariableCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pVariableCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe Variable this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pVariableCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				Variable pObj = (Variable)(m_phVariables ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phVariables[(IntPtr)p] = pObj = new Variable();
					pObj.m_pIntVariable = (IntPtr)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
