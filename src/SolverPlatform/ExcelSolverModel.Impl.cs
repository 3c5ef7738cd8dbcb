/*
 * Releases the native ExcelSolverModel object only on the disposing path, and clears the pointer
 * so this method cannot release it twice.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class ExcelSolverModel
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pExcelSolverModel != null)
			{
				Module1.Object_Release(m_pExcelSolverModel);
				m_pExcelSolverModel = null;
			}
		}
	}
}
