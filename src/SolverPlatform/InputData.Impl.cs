/*
 * InputData wraps one native input-data object, which it receives by pointer through Attach, and
 * InputDataCollection indexes the native collection and hands out one cached InputData per item.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class InputData
	{
		/// <summary>
		/// Unlike the collection's Destruct, this method has no disposing flag, so it releases the
		/// object whenever a pointer is held.
		/// </summary>
		internal unsafe void InternalDispose()
		{
			if (m_pInputData != null)
			{
				Module1.Object_Release(m_pInputData);
				m_pInputData = null;
			}
		}

		/// <summary>
		/// Attach only stores the pointer, and the collection indexer calls it once, right after it
		/// creates the wrapper.
		/// </summary>
		internal unsafe void Attach(void* p)
		{
			m_pInputData = (CInputData*)p;
		}
	}

	public sealed partial class InputDataCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pInputDataCollection != null)
			{
				Module1.Object_Release(m_pInputDataCollection);
				m_pInputDataCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pInputDataCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe InputData this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pInputDataCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				InputData pObj = (InputData)(m_phInputDatas ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phInputDatas[(IntPtr)p] = pObj = new InputData();
					pObj.Attach(p);
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
