namespace SolverPlatform
{
	using System;
	using System.Collections;
	
	using System.Security.Permissions;
	
	/// <summary>
	/// Represents a collection of outputs (ExcelSolverFcnUncertain objects) for an ExcelSolverModel.
	/// </summary>
	/// <remarks>
	/// A constraint can be made up of a mathematical relation between an ExcelFcnUncertain (the output) and a given number or
	/// two ExcelFcnUncertain objects.  Thus, an ExcelSolverModel output can be included in a constraint in the model.
	/// </remarks>
	public sealed partial class ExcelSolverFcnUncertainCollection : IDisposable, IEnumerable
	{
		/// <summary>
		/// The hashtable is created at construction while the native pointer stays null until a
		/// native collection is attached.
		/// </summary>
		public unsafe ExcelSolverFcnUncertainCollection()
		{
			m_phConstraints = new Hashtable();
			m_pCollection = null;
		}
		private void DisposeManaged()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Each call returns a new enumerator placed before the first output, so separate loops
		/// never share a position.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new SolverPlatform.ExcelSolverFcnUncertainCollectionEnumerator(this);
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
		private Hashtable m_phConstraints;
		private unsafe CExcelSolverFcnUncertainCollection *m_pCollection;
	}
}
