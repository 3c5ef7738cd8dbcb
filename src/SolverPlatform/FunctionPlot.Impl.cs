/*
 * Releases the native FunctionPlot object only on the disposing path, and nulls the pointer so
 * repeated calls do nothing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class FunctionPlot
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pFunctionPlot != null)
			{
				Module1.Object_Release(m_pFunctionPlot);
				m_pFunctionPlot = null;
			}
		}
	}
}
