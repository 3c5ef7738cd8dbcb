/*
 * Passes the native statistics pointer to Module1.Object_Release whenever it is set, then nulls
 * it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class SixSigmaStatistics
	{
		internal unsafe void InternalDispose()
		{
			if (m_pStat != null)
			{
				Module1.Object_Release(m_pStat);
				m_pStat = null;
			}
		}
	}
}
