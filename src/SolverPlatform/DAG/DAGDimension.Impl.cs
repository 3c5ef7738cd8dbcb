/*
 * DAGDimension holds one native dimension pointer, which InternalDispose releases once and then
 * clears.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.DAG
{
	public sealed partial class DAGDimension
	{
		internal unsafe void InternalDispose()
		{
			if (m_pDim != null)
			{
				Module1.Object_Release(m_pDim);
				m_pDim = null;
			}
		}
	}
}
