namespace SolverPlatform
{
	using System;
	using System.Collections;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Implements the enumerator for the constraint collection of ExcelSolverConstraint objects.
	/// </summary>
	public sealed class ExcelSolverConstraintCollectionEnumerator : IEnumerator
	{
		/// <summary>
		/// Index -1 means positioned before the first constraint; Reset returns to exactly this
		/// state.
		/// </summary>
		internal ExcelSolverConstraintCollectionEnumerator(ExcelSolverConstraintCollection pCollection)
		{
			m_pCollection = pCollection;
			m_nIndex = -1;
		}

		public object Current
		{
			get
			{
				Object pRetVal = m_pCollection[m_nIndex];

				GC.KeepAlive(this);	//	since m_pCollection might be other object.
				return pRetVal;
			}
		}

		public void Reset()
		{
			m_nIndex = -1;
		}

		public bool MoveNext()
		{
			// The increment comes before the check, so an empty collection makes the first call
			// return false at index 0.
			m_nIndex++;

			bool bRetVal = (m_nIndex < m_pCollection.Count) ? true : false;

			GC.KeepAlive(this);
			return bRetVal;
		}
		
		private ExcelSolverConstraintCollection m_pCollection;
		private int m_nIndex;
	}
}
