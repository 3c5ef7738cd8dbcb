/*
 * Wraps a native collection of decision tables: Count and the indexer read it through Module1, and
 * each native item pointer gets one cached DecisionTable.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.Data
{
	public sealed partial class DecisionTableCollection
	{
		/// <summary>
		/// Releases only when disposing is true; on false the native collection is left alone.
		/// </summary>
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pDecisionTableCollection != null)
			{
				Module1.Object_Release(m_pDecisionTableCollection);
				m_pDecisionTableCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pDecisionTableCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe DecisionTable this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pDecisionTableCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// The table is created on the first indexer read.
				DecisionTable pObj = (DecisionTable)(m_phDecisions ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phDecisions[(IntPtr)p] = pObj = new DecisionTable();
					pObj.m_pdc = (CDecisionTable*)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
