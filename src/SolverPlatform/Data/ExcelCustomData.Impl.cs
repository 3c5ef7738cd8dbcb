/*
 * Pairs an ExcelCustomData wrapper that releases its native pointer with a collection that counts
 * and indexes native custom data items. The collection frees its own pointer only when disposing
 * is true and keeps one wrapper per native item pointer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.Data
{
	public sealed partial class ExcelCustomData
	{
		internal unsafe void InternalDispose()
		{
			if (m_pCustData != null)
			{
				Module1.Object_Release(m_pCustData);
				m_pCustData = null;
			}
		}
	}

	public sealed partial class ExcelCustomDataCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pCustDataColl != null)
			{
				Module1.Object_Release(m_pCustDataColl);
				m_pCustDataColl = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pCustDataColl);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe ExcelCustomData this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pCustDataColl, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// Looking up by item pointer means repeated reads of one index return the same
				// ExcelCustomData.
				ExcelCustomData pObj = (ExcelCustomData)(m_phCustData ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phCustData[(IntPtr)p] = pObj = new ExcelCustomData();
					pObj.m_pCustData = (CExcelCustomData*)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
