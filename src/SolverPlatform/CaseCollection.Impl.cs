/*
 * Wraps a native collection of cases, reading its count and items through Module1 and handing out
 * one cached Case wrapper per native item pointer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class CaseCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pCaseCollection != null)
			{
				Module1.Object_Release(m_pCaseCollection);
				m_pCaseCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pCaseCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe Case this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pCaseCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// The table is created on the first read and keyed by native pointer, so reading
				// the same item twice returns the same Case object.
				Case pObj = (Case)(m_phCases ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phCases[(IntPtr)p] = pObj = new Case();
					pObj.Attach(p);
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
