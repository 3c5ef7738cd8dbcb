/*
 * Passes the native pointer of an OptPlotParameters to Module1.Object_Release on explicit disposal
 * only, then nulls it so a repeat call does nothing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class OptPlotParameters
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pOptPlotParameters != null)
			{
				Module1.Object_Release(m_pOptPlotParameters);
				m_pOptPlotParameters = null;
			}
		}
	}
}
