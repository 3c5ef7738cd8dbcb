/*
 * Wraps the native engine collection: Count and the indexer read it through Module1, and each
 * native engine pointer gets one cached Engine.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class EngineCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pEngineCollection != null)
			{
				Module1.Object_Release(m_pEngineCollection);
				m_pEngineCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pEngineCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe Engine this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pEngineCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				Engine pObj = (Engine)(m_phEngines ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					// A new Engine runs its constructor and then Attach stores the native pointer,
					// so the cache returns the same Engine on later reads.
					m_phEngines[(IntPtr)p] = pObj = new Engine();
					pObj.Attach(p);
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
