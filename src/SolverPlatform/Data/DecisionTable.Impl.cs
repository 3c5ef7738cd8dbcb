/*
 * DecisionTable holds one native decision table pointer, which InternalDispose releases once and
 * then clears.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.Data
{
	public sealed partial class DecisionTable
	{
		internal unsafe void InternalDispose()
		{
			if (m_pdc != null)
			{
				Module1.Object_Release(m_pdc);
				m_pdc = null;
			}
		}
	}
}
