namespace SolverPlatform
{
	using System;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents a collection of strings that are valid combo values for this parameter.
	/// </summary>
	public class ExcelSolverEngineParamComboValueCollection : IDisposable
	{
		/// <summary>
		/// Holds only a back reference to the owning parameter.
		/// </summary>
		internal ExcelSolverEngineParamComboValueCollection(ExcelSolverEngineParam pParent)
		{
			m_pParent = pParent;
		}

		private void InternalDispose()
		{
			m_pParent = null;
		}
		
		/// <summary>
		/// Disposal just clears the parent reference; a repeated call does no harm.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				m_pParent = null;
			}
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		
		
		private ExcelSolverEngineParam m_pParent;
	}
}
