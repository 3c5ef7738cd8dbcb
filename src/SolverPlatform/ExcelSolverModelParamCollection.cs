namespace SolverPlatform
{
	using System;
	using System.Collections;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents a collection of ExcelSolverModelParam objects specific to the Excel Solver Model.
	/// </summary>
	/// <remarks>
	/// This collection contains extra parameters specific to the ExcelSolverModel that are passed on to the Excel Solver add-in.
	/// </remarks>
	public sealed partial class ExcelSolverModelParamCollection : IDisposable, IEnumerable
	{
		public unsafe ExcelSolverModelParamCollection()
		{
			// The native pointer starts null and the hashtable empty, so no parameters exist until
			// the collection is filled.
			m_pModelParamCollection = null;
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
			return new SolverPlatform.ExcelSolverModelParamCollectionEnumerator(this);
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
		internal unsafe CExcelSolverModelParamCollection *m_pModelParamCollection;
		private Hashtable m_phParams;
	}
}
