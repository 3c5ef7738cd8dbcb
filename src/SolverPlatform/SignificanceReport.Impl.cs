/*
 * Passes the native pointer of a SignificanceReport to Module1.Object_Release on explicit disposal
 * only, then nulls it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class SignificanceReport
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pReport != null)
			{
				Module1.Object_Release(m_pReport);
				m_pReport = null;
			}
		}
	}
}
