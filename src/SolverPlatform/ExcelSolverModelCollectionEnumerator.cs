/*
 * Enumerates an ExcelSolverModelCollection by keeping an integer position. The position begins at
 * -1 and Reset restores that value. MoveNext advances the position and checks it against Count,
 * and Current indexes the collection at that position.
 */
namespace SolverPlatform
{
	using System;
	using System.Collections;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Implements the enumerator for the model collection of ExcelSolverModel objects.
	/// </summary>
	public sealed class ExcelSolverModelCollectionEnumerator : IEnumerator
	{
		internal ExcelSolverModelCollectionEnumerator(ExcelSolverModelCollection pSolverModelCollection)
		{
			m_pSolverModelCollection = pSolverModelCollection;
			m_nIndex = -1;
		}

		public object Current
		{
			get
			{
				Object pRetVal = m_pSolverModelCollection[m_nIndex];

				GC.KeepAlive(this);	//	since m_pSolverModelCollection might be other object.
				return pRetVal;
			}
		}

		public void Reset()
		{
			m_nIndex = -1;
		}

		public bool MoveNext()
		{
			// Count is read again on every call, so the bound follows the collection's current
			// size. For example, with 3 models the fourth call reaches index 3 and returns false.
			m_nIndex++;

			bool bRetVal = (m_nIndex < m_pSolverModelCollection.Count) ? true : false;

			GC.KeepAlive(this);
			return bRetVal;
		}
		
		private ExcelSolverModelCollection m_pSolverModelCollection;
		private int m_nIndex;
	}
}
