namespace SolverPlatform
{
	using System;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents a Monte Carlo variable input in the Platform Solver.
	/// </summary>
	/// <remarks>
	/// These objects can be added to the Platform Solver's collection of input variables to be used for Simulation,
	/// Optimization Under Uncertainty or Single Point Evaluation.  The input can be defined as a distribution or
	/// alternately by specifying multiple values (scenarios).
	/// </remarks>
	public sealed partial class ExcelSolverVarUncertain : IDisposable
	{
		/// <summary>
		/// Both the native pointer and the distribution start null, so a new input has no
		/// distribution until one is assigned.
		/// </summary>
		public unsafe ExcelSolverVarUncertain()
		{
			m_pObj = null;
			m_pDist = null;
		}
		private void DisposeManaged()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Only a true argument reaches Destruct; with false nothing is freed.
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
			GC.KeepAlive(this);
		}
		internal unsafe CExcelSolverVarUncertain *m_pObj;
		internal Distribution m_pDist;
	}
}
