/*
 * Passes the callback's native pointer to Module1.Object_Release on explicit disposal only, then
 * nulls it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class SolverMsgCallback
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pObject != null)
			{
				Module1.Object_Release(m_pObject);
				m_pObject = null;
			}
		}
	}
}
