namespace SolverPlatform
{
	using System;
	using System.Collections;
	
	using System.Security.Permissions;
	
	/// <summary>
	/// Represents a collection of input uncertain variables for an ExcelSolverModel.
	/// </summary>
	/// <remarks>
	/// A collection of uncertain variables (uncertain inputs) are the random decision values for a simulation, 
	/// these values may include scenarios along with their probabilities.  A scenario is a number that can be taken
	/// by the input variable in that calculation.  Scenarios are useful when you cannot model an input with a distribution
	/// or to take into account the effects of important unknown factors.
	/// </remarks>
	public sealed partial class ExcelSolverVarUncertainCollection : IDisposable, IEnumerable
	{
		/// <summary>
		/// The hashtable is created at construction while the native pointer stays null until a
		/// native collection is attached.
		/// </summary>
		public unsafe ExcelSolverVarUncertainCollection()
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
		/// Each call returns a new enumerator placed before the first input, so separate loops
		/// never share a position.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new SolverPlatform.ExcelSolverVarUncertainCollectionEnumerator(this);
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
			// Keeps this object reachable until SuppressFinalize has run, so it cannot be
			// collected mid-Dispose.
			GC.KeepAlive(this);
		}
		private Hashtable m_phVariables;
		private unsafe CExcelSolverVarUncertainCollection *m_pCollection;
	}
}
