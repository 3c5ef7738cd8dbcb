/*
 * Walks a dimension collection by index, reading Count and the indexer again on every step.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.DAG;

public sealed class DAGDimensionCollectionEnumerator : IEnumerator
{
	private DAGDimensionCollection m_pDAGColl;

	private int m_nIndex;

	public object Current => m_pDAGColl[m_nIndex];

	internal DAGDimensionCollectionEnumerator(DAGDimensionCollection pDAGColl)
	{
		m_pDAGColl = pDAGColl;
		m_nIndex = -1;
	}

	public void Reset()
	{
		m_nIndex = -1;
	}

	/// <summary>
	/// The index starts at -1, so with Count 2 the calls return true (0), true (1), then false (2).
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public bool MoveNext()
	{
		int next = (m_nIndex = m_nIndex + 1);
		return next < m_pDAGColl.Count;
	}
}
