/*
 * Releases the native object behind ExcelSolverFcnUncertain once, and nulling the pointer makes
 * repeated calls do nothing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class ExcelSolverFcnUncertain
	{
		internal unsafe void DisposeManaged()
		{
			if (m_pObj != null)
			{
				Module1.Object_Release(m_pObj);
				m_pObj = null;
			}
		}
	}
}
