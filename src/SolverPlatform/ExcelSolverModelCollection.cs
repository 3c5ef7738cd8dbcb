namespace SolverPlatform
{
	using System;
	using System.Collections;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents a collection of ExcelSolverModel objects.
	/// </summary>
	/// <remarks>
	/// This collection contains models that are defined by a user in Excel that can be solved with the Platform Solver.
	/// This object has all of the collections and propeties to define this problem.
	/// 
	/// The collection also has additional capability for an optimization under uncertainty.
	/// </remarks>
	public sealed partial class ExcelSolverModelCollection : IDisposable, IEnumerable
	{
		/// <summary>
		/// The native pointer starts null and the hashtable empty, so the collection holds no
		/// models until filled.
		/// </summary>
		public unsafe ExcelSolverModelCollection()
		{
			m_pExcelSolverModelCollection = null;
			m_phExcelSolverModels = new Hashtable();
		}

		private void DisposeManaged()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Returns a new enumerator per call, placed before the first model, so nested loops stay
		/// independent.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new SolverPlatform.ExcelSolverModelCollectionEnumerator(this);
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
		internal unsafe CExcelSolverModelCollection *m_pExcelSolverModelCollection;
		private Hashtable m_phExcelSolverModels;
	}
}
