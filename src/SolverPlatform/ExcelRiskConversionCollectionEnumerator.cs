/*
 * Walks an ExcelRiskConversionCollection by position: the index starts at -1, each MoveNext
 * advances it by one and reports whether it is still below the collection's Count, and Current
 * reads the collection's indexer at that index.
 */
namespace SolverPlatform
{
	using System;
	using System.Collections;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Implements the enumerator for the collection of ExcelRiskConvertItem objects.
	/// </summary>
	public sealed class ExcelRiskConversionCollectionEnumerator : IEnumerator
	{
		internal ExcelRiskConversionCollectionEnumerator(ExcelRiskConversionCollection pExcelRiskCollection)
		{
			m_pExcelRiskCollection = pExcelRiskCollection;
			m_nIndex = -1;
		}

		public object Current
		{
			get
			{
				Object pRetVal = m_pExcelRiskCollection[m_nIndex];

				GC.KeepAlive(this);	//	since m_pExcelRiskCollection might be other object.
				return pRetVal;
			}
		}

		public void Reset()
		{
			m_nIndex = -1;
		}

		public bool MoveNext()
		{
			// Incrementing before the test is what lets the -1 start land on 0. With a Count of 2,
			// the calls give indices 0, 1, 2 and return true, true, false.
			m_nIndex++;

			bool bRetVal = (m_nIndex < m_pExcelRiskCollection.Count) ? true : false;

			GC.KeepAlive(this);
			return bRetVal;
		}
		
		private ExcelRiskConversionCollection m_pExcelRiskCollection;
		private int m_nIndex;
	}
}
