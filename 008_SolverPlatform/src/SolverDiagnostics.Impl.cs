using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class SolverDiagnostics
	{
		internal unsafe SolverDiagnostics(Problem pProblem)
		{
			m_pProblem = pProblem;
			m_pSolverDiagnostics = Module1.SolverDiagnostics_Create(pProblem.InternalObject());
		}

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
