/*
 * On the disposing path this releases the native FunctionPlotParameters object once and clears the
 * pointer, and a call with disposing false does nothing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class FunctionPlotParameters
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pFunctionPlotParameters != null)
			{
				Module1.Object_Release(m_pFunctionPlotParameters);
				m_pFunctionPlotParameters = null;
			}
		}
	}
}
