/*
 * Releases the native IdentLeaves object if one is held, and clears the pointer so repeat calls do
 * nothing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class IdentLeaves
	{
		internal unsafe void InternalDispose()
		{
			if (m_pIdentLeaves != null)
			{
				Module1.Object_Release(m_pIdentLeaves);
				m_pIdentLeaves = null;
			}
		}
	}
}
