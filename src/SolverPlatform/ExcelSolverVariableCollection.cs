namespace SolverPlatform
{
	using System;
	using System.Collections;
	
	using System.Security.Permissions;
	
	/// <summary>
	/// Represents a collection of ExcelSolverVariable objects.
	/// </summary>
	/// <remarks>
	/// The collection of decision variables can be optimized or included in General Constraints of the model.
	/// </remarks>
	public sealed partial class ExcelSolverVariableCollection : IDisposable, IEnumerable
	{
		/// <summary>
		/// The hashtable exists from construction while the native pointer stays null until a
		/// native collection is attached.
		/// </summary>
		public unsafe ExcelSolverVariableCollection()
		{
			m_phVariables = new Hashtable();
			m_pCollection = null;
		}
		private void DisposeManaged()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Returns a new enumerator per call, placed before the first variable.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new SolverPlatform.ExcelSolverVariableCollectionEnumerator(this);
		}


		/// <summary>
		/// With disposing false nothing is released here.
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
		private Hashtable m_phVariables;
		private unsafe CExcelSolverVariableCollection *m_pCollection;
	}
}
