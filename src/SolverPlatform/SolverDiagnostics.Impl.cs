/*
 * Passes the diagnostics pointer to Module1.SolverDiagnostics_Destroy instead of Object_Release,
 * then nulls it so a repeat call does nothing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class SolverDiagnostics
	{
		internal unsafe void InternalDispose()
		{
			if (m_pSolverDiagnostics != null)
			{
				Module1.SolverDiagnostics_Destroy(m_pSolverDiagnostics);
				m_pSolverDiagnostics = null;
			}
		}
	}
}
