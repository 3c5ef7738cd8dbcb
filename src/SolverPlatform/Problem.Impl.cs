/*
 * Creates, loads and saves the native problem behind Problem. Either the constructor or
 * InitInternal sets m_pProblem, and Destruct hands it to Module1.Object_Release. Load and Save pin
 * the file path for the native call and turn a nonzero native result into a SolverException.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public partial class Problem
	{
		public unsafe Problem(Solver_Type nSolverType, int nNumVars, int nNumFcns)
		{
			PrimaryInit();
			m_pProblem = Module1.Problem_Create((int)nSolverType, nNumVars, nNumFcns);
		}

		internal unsafe void InitInternal()
		{
			if (m_pProblem == null)
				m_pProblem = Module1.Problem_Create(0, 0, 0);
		}

		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pProblem != null)
			{
				Module1.Object_Release(m_pProblem);
				m_pProblem = null;
			}
		}

		public void Load(object ProblemSpecFile, File_Format nFileFormat)
		{
			Load(ProblemSpecFile, nFileFormat, null);
		}

		public unsafe void Load(object ProblemSpecFile, File_Format nFileFormat, string Parameters)
		{
			// ToString lets any object give the path, so a null ProblemSpecFile throws
			// NullReferenceException here, before any native call.
			fixed (char* pFile = ProblemSpecFile.ToString())
			{
				if (Module1.Problem_Load(InternalObject(), pFile, (int)nFileFormat) != 0)
					throw new SolverException(APIerr.Load_Invalid);
			}
			GC.KeepAlive(this);
		}

		public unsafe void Save(string ProblemSpecFile, File_Format nFileFormat)
		{
			fixed (char* pFile = ProblemSpecFile)
			{
				if (Module1.Problem_Save(InternalObject(), pFile, (int)nFileFormat) != 0)
					throw new SolverException(APIerr.Save_Invalid);
			}
			GC.KeepAlive(this);
		}
	}
}
