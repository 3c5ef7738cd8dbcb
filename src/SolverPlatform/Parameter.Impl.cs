/*
 * Connects Parameter wrappers to native CParameter objects and lets ParameterCollection look them
 * up by index. The indexer gets the item pointer from the native collection. It then reuses a
 * wrapper cached under that pointer, or makes one and attaches the pointer to it. Each Parameter
 * later passes its own pointer to Module1.Object_Release in InternalDispose.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class Parameter
	{
		internal unsafe void InternalDispose()
		{
			if (m_pParameter != null)
			{
				Module1.Object_Release(m_pParameter);
				m_pParameter = null;
			}
		}

		internal unsafe void Attach(void* p)
		{
			m_pParameter = (CParameter*)p;
		}
	}

	public sealed partial class ParameterCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pParameterCollection != null)
			{
				Module1.Object_Release(m_pParameterCollection);
				m_pParameterCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pParameterCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe Parameter this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pParameterCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// Hashtable returns null for a key it lacks, which is what marks the first lookup
				// of an item.
				Parameter pObj = (Parameter)(m_phParameters ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phParameters[(IntPtr)p] = pObj = new Parameter();
					pObj.Attach(p);
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
