namespace SolverPlatform
{
	using System;
	using System.Collections;
	
	using System.Security.Permissions;
	
	/// <summary>
	/// Represents a collection of ExcelSolverConstraint objects.
	/// </summary>
	/// <remarks>
	/// A constraint can be made up of a mathematical relation between an ExcelSolverVariable and a given number or
	/// two ExcelSolverVariable objects.
	/// </remarks>
	public sealed partial class ExcelSolverConstraintCollection : IDisposable, IEnumerable
	{
		/// <summary>
		/// The hashtable exists from construction while the native pointer stays null until a
		/// native collection is attached.
		/// </summary>
		public unsafe ExcelSolverConstraintCollection()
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
		/// A new enumerator per call, starting before the first constraint, so nested or repeated
		/// loops stay independent.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new SolverPlatform.ExcelSolverConstraintCollectionEnumerator(this);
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
		private unsafe CExcelSolverConstraintCollection *m_pCollection;
	}
}
