namespace SolverPlatform
{
	using System;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents the model's objective.
	/// </summary>
	/// <remarks>
	/// An objective can be either a minimization, maximization or target.  There can be multiple objectives for a single model.
	/// A target is an objective that is defined around having the objective be equal to a specific value.
	/// </remarks>
	public sealed partial class ExcelSolverObjective : IDisposable
	{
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
			GC.KeepAlive(this);
		}
		internal unsafe CExcelSolverObjective *m_pObj;
		
		/// <summary>
		/// The native pointer starts null, so a new objective wraps no native object until one is
		/// attached.
		/// </summary>
		public unsafe ExcelSolverObjective()
		{
			m_pObj = null;
		}
	}
}
