namespace SolverPlatform
{
	using System;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents a collection of strings that are synonyms for parameter defined combo box values.
	/// </summary>
	/// <remarks>
	/// The collection of synonyms is used for combo boxes that have more than one value defined.  An example
	/// of this is the constraint types which have values of &lt;=, &gt;=, etc. and synonyms of &lt;, &gt;, etc.
	/// </remarks>
	public class ExcelSolverEngineParamSynonymsCollection : IDisposable
	{
		/// <summary>
		/// Holds only a back reference to the owning parameter; no native object belongs to this
		/// collection.
		/// </summary>
		internal ExcelSolverEngineParamSynonymsCollection(ExcelSolverEngineParam pParent)
		{
			m_pParent = pParent;
		}

		private void InternalDispose()
		{
			m_pParent = null;
		}
		
		/// <summary>
		/// Disposal only clears the parent reference, so a second call does nothing further.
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
