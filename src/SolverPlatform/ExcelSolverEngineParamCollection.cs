namespace SolverPlatform
{
	using System;
	using System.Collections;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents a collection of ExcelSolverEngineParam objects.
	/// </summary>
	/// <remarks>
	/// This collection contains extra parameters that are passed on to the Excel Solver add-in.
	/// </remarks>
	public sealed partial class ExcelSolverEngineParamCollection : IDisposable, IEnumerable
	{
		/// <summary>
		/// The native pointer starts null and the hashtable empty, so the collection holds no
		/// parameters until filled.
		/// </summary>
		public unsafe ExcelSolverEngineParamCollection()
		{
			m_pEngineParamCollection = null;
			m_phParams = new Hashtable();
		}

		private void DisposeManaged()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Returns a new enumerator each call, placed before the first parameter.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new SolverPlatform.ExcelSolverEngineParamCollectionEnumerator(this);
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
		internal unsafe CExcelSolverEngineParamCollection *m_pEngineParamCollection;
		private Hashtable m_phParams;
	}
}
