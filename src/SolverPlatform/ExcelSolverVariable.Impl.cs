/*
 * Releases the native ExcelSolverVariable object only on the disposing path, and clears the
 * pointer so a repeat call does nothing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class ExcelSolverVariable
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pObj != null)
			{
				Module1.Object_Release(m_pObj);
				m_pObj = null;
			}
		}
	}
}
