/*
 * Pairs an InputParameter wrapper that releases its native pointer with a collection that counts
 * and indexes native parameters. The collection releases its own pointer only when disposing is
 * true and caches one InputParameter per native item pointer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.DAG
{
	public sealed partial class InputParameter
	{
		internal unsafe void InternalDispose()
		{
			if (m_pIP != null)
			{
				Module1.Object_Release(m_pIP);
				m_pIP = null;
			}
		}
	}

	public sealed partial class InputParameterCollection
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

		public unsafe InputParameter this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pCollection, Index);
				// A null item pointer from the native side becomes a Collection_Index
				// SolverException.
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				InputParameter pObj = (InputParameter)(m_phParameters ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phParameters[(IntPtr)p] = pObj = new InputParameter();
					pObj.m_pIP = (CInputParameter*)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
