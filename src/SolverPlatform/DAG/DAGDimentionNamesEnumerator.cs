/*
 * Index-based enumerator over dimension names; Current reads the indexer at the current index.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.DAG;

public sealed class DAGDimentionNamesEnumerator : IEnumerator
{
	private DAGDimensionNames m_pDAGNames;

	private int m_nIndex;

	public object Current => m_pDAGNames[m_nIndex];

	internal DAGDimentionNamesEnumerator(DAGDimensionNames pDAGNames)
	{
		m_pDAGNames = pDAGNames;
		m_nIndex = -1;
	}

	public void Reset()
	{
		m_nIndex = -1;
	}

	/// <summary>
	/// Increments first and then compares with a freshly read Count, so an empty list gives false
	/// on the first call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public bool MoveNext()
	{
		int next = (m_nIndex = m_nIndex + 1);
		return next < m_pDAGNames.Count;
	}
}
