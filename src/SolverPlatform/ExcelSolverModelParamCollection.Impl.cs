/*
 * Gives indexed access to a native collection of model parameters, wraps each item once in an
 * ExcelSolverModelParam, and releases the collection on dispose.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class ExcelSolverModelParamCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pModelParamCollection != null)
			{
				Module1.Object_Release(m_pModelParamCollection);
				m_pModelParamCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pModelParamCollection);
				// Count is not cached: each read calls the native side, and KeepAlive keeps the
				// wrapper alive until that call returns.
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe ExcelSolverModelParam this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pModelParamCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// A cache hit returns the existing wrapper, and a miss creates one and attaches
				// the native pointer to it.
				ExcelSolverModelParam pObj = (ExcelSolverModelParam)(m_phParams ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phParams[(IntPtr)p] = pObj = new ExcelSolverModelParam();
					pObj.m_pModelParam = (CExcelSolverModelParam*)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
