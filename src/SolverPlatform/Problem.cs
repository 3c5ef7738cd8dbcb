/*
 * Managed problem wrapper around a native CProblem pointer. It caches the current solver, engine,
 * model and case, typed variable and function members, and lazily filled collections; PrimaryInit
 * clears all of these. InternalObject runs InitInternal before handing out the pointer. Static
 * Lock and Unlock forward a raw pointer to Module1. Dispose is virtual, so the public Dispose runs
 * a derived override such as DAGProblem's first, and that override calls back into this one.
 */
using System;
using System.Runtime.InteropServices;
using SolverPlatform.Interop;

namespace SolverPlatform
{
	public partial class Problem : IDisposable
	{
		internal unsafe CProblem *m_pProblem; // intptr to our Problem object in C++.

		// Handy members.
		//
		private Solver m_pSolver;
		private Engine m_pEngine;
		private Model m_pModel;
		private Case m_pCase;

		private Variable m_pVarUncertain;
		private Function m_pFcnUncertain;
		private Variable m_pVarDecision;
		private Function m_pFcnConstraint;
		private Function m_pFcnObjective;
		private Variable m_pVarRecourse;
		private Variable m_pVarCase;
		private Function m_pFcnCase;
		private Function m_pFcnChance;

		// Collections.
		//
		private EngineCollection m_pEngines;
		private SolverCollection m_pSolvers;
		private EvaluatorCollection m_pEvaluators;
		private VariableCollection m_pVariables;
		private FunctionCollection m_pFunctions;
		private CaseCollection m_pCases;
		private InputDataCollection m_pInputs;
		private ParameterCollection m_pParameters;

		private Parameter m_pParameter;

		#region constructors/destructors
    public Problem()
		{ PrimaryInit(); }
		#endregion constructors/destructors

    void Cleanup()
    {
        Destruct(true);
        GC.SuppressFinalize(this);
    }

		#region public internal properties
		/// <summary>
		/// Callers needing the native object should use this rather than the field, because
		/// InitInternal runs first.
		/// </summary>
		internal unsafe CProblem *InternalObject()
		{
			InitInternal();
			return m_pProblem;
		}

		/// <summary>
		/// Protected and separate from the constructor, so it resets every pointer and cached
		/// member to null; no collection exists until something assigns it.
		/// </summary>
		protected unsafe void PrimaryInit()
		{
			// Pointer members.
			m_pProblem = null;

			// Handy members.
			m_pSolver = null;
			m_pEngine = null;
			m_pModel = null;
			m_pCase = null;

			m_pVarUncertain = null;
			m_pFcnUncertain = null;
			m_pVarDecision = null;
			m_pFcnConstraint = null;
			m_pFcnObjective = null;
			m_pVarRecourse = null;
			m_pVarCase = null;
			m_pFcnCase = null;
			m_pFcnChance = null;

			// Collections.
			m_pEngines = null;
			m_pSolvers = null;
			m_pEvaluators = null;
			m_pVariables = null;
			m_pFunctions = null;
			m_pCases = null;
			m_pInputs = null;
			m_pParameters = null;

			m_pParameter = null;
		}
		#endregion public internal properties

		#region public methods
		/// <summary>
		/// Takes an untyped pointer and casts it to CProblem*, so the caller must pass a problem
		/// pointer.
		/// </summary>
		internal static unsafe void Lock(void *p)
		{ Module1.Problem_Lock((CProblem*)p); }

		internal static unsafe void Unlock(void *p)
		{ Module1.Problem_Unlock((CProblem*)p); }

		internal static UInt32 CTID()
		{ return Module1.Problem_CTID(); }

		/// <summary>
		/// The int overloads only cast the format number to File_Format and call the typed Load or
		/// Save.
		/// </summary>
		public void Load(object ProblemSpecFile, int nFileFormat)
		{ Load(ProblemSpecFile, (File_Format)nFileFormat); }
		public void Load(object ProblemSpecFile, int nFileFormat, string Parameters)
		{ Load(ProblemSpecFile, (File_Format)nFileFormat, Parameters); }
		public void Save(string ProblemSpecFile, int nFileFormat)
		{ Save(ProblemSpecFile, (File_Format)nFileFormat); }
		#endregion public methods

		#region Disposal logic
		
		// Protected Implementation of Dispose pattern.
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
		{
			// The false path releases nothing, so the native problem is freed through Destruct
			// only on an explicit dispose.
			if (A_0)
			{ 
				Destruct(true);
				// Dispose() called - no need for further finalization.

				GC.SuppressFinalize(this);
			}
			else
			{
				// No need for base.Finalize().
				// Object.Finalize() is empty.
			}
		}
		
		public void Dispose()
		{
			// Virtual dispatch sends this to a derived override when one exists.
			Dispose(true);

			// Dispose() called - no need for further finalization.
			GC.SuppressFinalize(this);
	
			GC.KeepAlive(this);
		}

		#endregion Disposal logic
	} // End of class Problem.
} // End of namespace SolverPlatform.
