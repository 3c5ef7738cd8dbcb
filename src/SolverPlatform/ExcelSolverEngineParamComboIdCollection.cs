namespace SolverPlatform
{
	using System;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents a collection of id strings that correspond to the combo values for the collection.
	/// </summary>
	/// <remarks>
	/// If either the value or id collections are invalid, then use the ComboValues list or enumeration instead.
	/// </remarks>
	public class ExcelSolverEngineParamComboIdCollection : IDisposable
	{
		/// <summary>
		/// Holds only a back reference to the owning parameter; no native object belongs to this
		/// collection.
		/// </summary>
		internal ExcelSolverEngineParamComboIdCollection(ExcelSolverEngineParam pParent)
		{
			m_pParent = pParent;
		}

		private void InternalDispose()
		{
			m_pParent = null;
		}
		
		/// <summary>
		/// Disposal just drops the parent reference, so calling it more than once does no harm.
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
