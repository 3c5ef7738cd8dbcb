namespace SolverPlatform
{
	using System;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// A user defined model in Excel that can be solved with the Platform Solver.
	/// </summary>
	/// <remarks>
	/// This model is essentially what is defined with the Excel Solver: an objective, decision variables, constraints and parameters.
	/// This object has all of the collections and propeties to define this problem.
	/// 
	/// It also has additional capability for an optimization under uncertainty.
	/// </remarks>
	public sealed partial class ExcelSolverModel : IDisposable
	{
		/// <summary>
		/// Every native pointer and child collection starts null, so a freshly built model has no
		/// variables, constraints, objective or parameters until internal code fills them.
		/// </summary>
		public unsafe ExcelSolverModel()
		{
			m_pExcelSolverModel = null;
			m_pVars = null;
			m_pCons = null;
			m_pObj = null;
			m_pUncOutputs = null;
			m_pUncInputs = null;
			m_pEngParams = null;
			m_pModelParams = null;
		}
		private void DisposeManaged()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases through Destruct(true), and only when disposing is true.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if(disposing)
			{
				Destruct(true);
				GC.SuppressFinalize(this);
			}
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			// Keeps this object reachable until SuppressFinalize has run, so it cannot be
			// collected while its own Dispose is executing.
			GC.KeepAlive(this);
		}
		internal unsafe CExcelSolverModel *m_pExcelSolverModel;
		internal ExcelSolverVariableCollection m_pVars;
		internal ExcelSolverConstraintCollection m_pCons;
		internal ExcelSolverObjective m_pObj;
		internal ExcelSolverFcnUncertainCollection m_pUncOutputs;
		internal ExcelSolverVarUncertainCollection m_pUncInputs;
		internal ExcelSolverEngineParamCollection m_pEngParams;
		internal ExcelSolverModelParamCollection m_pModelParams;
	}
}
