/*
 * Passes the native pointer of an OptPlotResultCells to Module1.Object_Release on explicit
 * disposal only, then nulls it so a repeat call does nothing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class OptPlotResultCells
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pOptPlotResultCells != null)
			{
				Module1.Object_Release(m_pOptPlotResultCells);
				m_pOptPlotResultCells = null;
			}
		}
	}
}
