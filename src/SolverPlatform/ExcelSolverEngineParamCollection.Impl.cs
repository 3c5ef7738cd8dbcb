/*
 * Exposes a native engine-parameter collection to .NET: Count and the indexer read it through
 * Module1, and Destruct releases it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class ExcelSolverEngineParamCollection
	{
		/// <summary>
		/// Only the disposing path releases the native collection, and nulling the pointer
		/// afterwards makes any further call do nothing.
		/// </summary>
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pEngineParamCollection != null)
			{
				Module1.Object_Release(m_pEngineParamCollection);
				m_pEngineParamCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pEngineParamCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe ExcelSolverEngineParam this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pEngineParamCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// Wrappers are cached by native item address in a table made on first use, so
				// indexing the same item twice returns the same ExcelSolverEngineParam instance.
				ExcelSolverEngineParam pObj = (ExcelSolverEngineParam)(m_phParams ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phParams[(IntPtr)p] = pObj = new ExcelSolverEngineParam();
					pObj.m_pEngineParam = (CExcelSolverEngineParam*)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
