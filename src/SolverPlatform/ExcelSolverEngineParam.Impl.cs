/*
 * ExcelSolverEngineParam releases its native engine parameter pointer only when disposing is true,
 * then clears it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public partial class ExcelSolverEngineParam
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pEngineParam != null)
			{
				Module1.Object_Release(m_pEngineParam);
				m_pEngineParam = null;
			}
		}
	}
}
