/*
 * Wraps a native collection of solver models: Count asks the native side on every read, and the
 * indexer hands out one cached ExcelSolverModel per native item.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class ExcelSolverModelCollection
	{
		/// <summary>
		/// A call with disposing false leaves the native collection alone; only the disposing path
		/// releases it and clears the pointer.
		/// </summary>
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pExcelSolverModelCollection != null)
			{
				Module1.Object_Release(m_pExcelSolverModelCollection);
				m_pExcelSolverModelCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pExcelSolverModelCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe ExcelSolverModel this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pExcelSolverModelCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				ExcelSolverModel pObj = (ExcelSolverModel)(m_phExcelSolverModels ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phExcelSolverModels[(IntPtr)p] = pObj = new ExcelSolverModel();
					pObj.m_pExcelSolverModel = (CExcelSolverModel*)p;
				}
				// KeepAlive holds this wrapper reachable until the native lookup above has
				// finished with its pointer.
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
