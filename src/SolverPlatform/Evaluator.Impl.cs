/*
 * Sets up and tears down an Evaluator's unmanaged root block and native evaluator, and releases
 * the evaluator collection pointer when disposing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class EvaluatorCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pEvaluatorCollection != null)
			{
				Module1.Object_Release(m_pEvaluatorCollection);
				m_pEvaluatorCollection = null;
			}
		}
	}

	public sealed partial class Evaluator
	{
		// The native evaluator calls back through m_pInternalEvaluator, a gcroot to this Evaluator (Module1.GetEvaluator).
		private unsafe void PrimaryInit()
		{
			m_pEvaluator = null;
			m_pProblem = null;
			m_pRefUser = null;
			m_pINEvaluator = null;
			m_pOnEvaluate = null;
			m_pInvokeObject = null;
			m_strInvokeMethod = null;
			// The block is unmanaged memory the size of InternalNetEvaluator; InitEvaluatorRoot
			// prepares it and SetEvaluator points it at this object.
			m_pInternalEvaluator = (InternalNetEvaluator*)Marshal.AllocHGlobal(sizeof(InternalNetEvaluator));
			Module1.SetEvaluator(Module1.InitEvaluatorRoot((GcRootEvaluator*)m_pInternalEvaluator), this);
		}

		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pInternalEvaluator != null)
			{
				// The root is freed before its block: calling FreeHGlobal first would leave
				// FreeEvaluatorRoot working on released memory.
				Module1.FreeEvaluatorRoot((GcRootEvaluator*)m_pInternalEvaluator);
				Marshal.FreeHGlobal((IntPtr)m_pInternalEvaluator);
				m_pInternalEvaluator = null;
			}
			// Independent of the root; both releases are skipped when disposing is false.
			if (disposing && m_pEvaluator != null)
			{
				Module1.Object_Release(m_pEvaluator);
				m_pEvaluator = null;
			}
		}
	}
}
