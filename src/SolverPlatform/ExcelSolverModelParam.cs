namespace SolverPlatform
{
	using System;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents a model specific parameter that is passed on to the Excel Solver.
	/// </summary>
	public sealed partial class ExcelSolverModelParam : IDisposable
	{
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
		internal unsafe CExcelSolverModelParam *m_pModelParam;
	}
}
