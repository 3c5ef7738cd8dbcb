namespace SolverPlatform
{
	using System;
	
	using System.Security.Permissions;
	
	/// <summary>
	/// Represents an Excel Solver add-in parameter.
	/// </summary>
	/// <remarks>
	/// This include the commonly used parameters of Max Iterations and Precision.
	/// </remarks>
	public partial class ExcelSolverEngineParam : IDisposable
	{
		private void DisposeManaged()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Gives internal callers the very pointer this object holds, not a copy.
		/// </summary>
		internal unsafe CExcelSolverEngineParam *InternalObject()
		{
			return m_pEngineParam;
		}


		/// <summary>
		/// Gets a collection that has the valid synonyms (alternate names) that this parameter has.
		/// </summary>
		public ExcelSolverEngineParamSynonymsCollection Synonyms
		{
			get
			{
				// Returns whatever collection is stored, possibly null; the getter never creates
				// one.
				return m_pSynonyms;
			}
		}
		
		/// <summary>
		/// Gets a collection with all valid Combo Values for this parameter (if this is a combo box type).
		/// </summary>
		public ExcelSolverEngineParamComboValueCollection ComboValue
		{
			get
			{
				// Same rule as Synonyms: no lazy creation, the stored field is returned as is.
				return m_pComboValue;
			}
		}
		
		/// <summary>
		/// Gets a collection with all valid combo value ids for this parameter (if this is a combo box type).
		/// </summary>
		public ExcelSolverEngineParamComboIdCollection ComboID
		{
			get
			{
				// Same rule as Synonyms: the stored field is returned as is, possibly null.
				return m_pComboID;
			}
		}
		
		/// <summary>
		/// Disposes of unmanaged code used for this parameter.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Virtual, so a derived parameter can add cleanup; an override must call this base
			// method or the Destruct call is skipped.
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
		
		internal ExcelSolverEngineParamSynonymsCollection m_pSynonyms;
		internal ExcelSolverEngineParamComboValueCollection m_pComboValue;
		internal ExcelSolverEngineParamComboIdCollection m_pComboID;
		internal unsafe CExcelSolverEngineParam *m_pEngineParam;
	}
}
