namespace SolverPlatform
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents a model output (an ExcelFcnUncertain) for the Platform Solver.
	/// </summary>
	/// <remarks>
	/// This object represents a right hand side of a constraint.  This can be determined by looking at the
	/// ExcelSolverConstraint.UncertainFunctionValue property.
	/// 
	/// In addition, an uncertain function (an Excel cell containing a non-linear formula of variables with at least 1
	/// uncertain variable) can be defined as having uncertainty itself.  In other words, you can enter a second set
	/// of distributions for an Excel cell (or output cell in the ExcelSolverModel) value.  The Platform Solver will
	/// use the nonstatic function value as the expected value for the distribution.
	/// </remarks>
	public sealed partial class ExcelSolverFcnUncertain : IDisposable
	{
		/// <summary>
		/// The native pointer starts null, so a new output wraps no native object until one is
		/// attached.
		/// </summary>
		public unsafe ExcelSolverFcnUncertain()
		{
			m_pObj = null;
		}

		/// <summary>
		/// Release goes through DisposeManaged, and only when disposing is true; with false nothing
		/// is freed.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if(disposing)
			{
				DisposeManaged();
			}
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			// Keeps this object reachable until SuppressFinalize has run, so it cannot be
			// collected mid-Dispose.
			GC.KeepAlive(this);
		}
		internal unsafe CExcelSolverFcnUncertain *m_pObj;
	}
}
