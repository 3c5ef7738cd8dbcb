/*
 * Passes the native pointer of a ScanParamsAddresses to Module1.Object_Release on explicit
 * disposal only, then nulls it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class ScanParamsAddresses
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pAddresses != null)
			{
				Module1.Object_Release(m_pAddresses);
				m_pAddresses = null;
			}
		}
	}
}
