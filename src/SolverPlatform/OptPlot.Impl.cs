/*
 * Releases the native OptPlot object only on the disposing path, and clears the pointer so
 * repeated calls do nothing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class OptPlot
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pOptPlot != null)
			{
				Module1.Object_Release(m_pOptPlot);
				m_pOptPlot = null;
			}
		}
	}
}
