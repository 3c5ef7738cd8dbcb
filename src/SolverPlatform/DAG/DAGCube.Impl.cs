/*
 * DAGCube holds one native cube pointer, which InternalDispose releases once and then clears.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.DAG
{
	public sealed partial class DAGCube
	{
		internal unsafe void InternalDispose()
		{
			if (m_pCube != null)
			{
				Module1.Object_Release(m_pCube);
				m_pCube = null;
			}
		}
	}
}
