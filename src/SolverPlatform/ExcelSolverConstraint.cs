namespace SolverPlatform
{
	using System;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Defines a constraint for an ExcelSolverModel.
	/// </summary>
	/// <remarks>
	/// A constraint can be made up of a mathematical relation between an ExcelSolverVariable and a given number or
	/// two ExcelSolverVariable objects.
	/// </remarks>
	public sealed partial class ExcelSolverConstraint : IDisposable
	{
		/// <summary>
		/// The native pointer starts null, so a new constraint wraps no native object until one is
		/// attached.
		/// </summary>
		public unsafe ExcelSolverConstraint()
		{
			m_pObj = null;
		}

		/// <summary>
		/// Release goes through DisposeManaged, and only when disposing is true.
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
			GC.KeepAlive(this);
		}
		internal unsafe CExcelSolverConstraint *m_pObj;
	}
}
