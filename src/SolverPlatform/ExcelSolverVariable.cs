namespace SolverPlatform
{
	using System;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents a decision variable for an Excel Solver Model.
	/// </summary>
	/// <remarks>
	/// The decision variable can be optimized individually or included in a General Constraint for an optimization or
	/// evaluation.  Decision variables have a type which is one of continuous or integer based.
	/// </remarks>
	public sealed partial class ExcelSolverVariable : IDisposable
	{
		/// <summary>
		/// The native pointer starts null, so a new variable wraps no native object until one is
		/// attached.
		/// </summary>
		public unsafe ExcelSolverVariable()
		{
			m_pObj = null;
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
			GC.KeepAlive(this);
		}
		internal unsafe CExcelSolverVariable *m_pObj;
	}
}
