/*
 * Passes the native pointer of a SimPlotParameters to Module1.Object_Release on explicit disposal
 * only, then nulls it so a repeat call does nothing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class SimPlotParameters
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pSimPlotParameters != null)
			{
				Module1.Object_Release(m_pSimPlotParameters);
				m_pSimPlotParameters = null;
			}
		}
	}
}
