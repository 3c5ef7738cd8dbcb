/*
 * Case holds one native case pointer: Attach only stores it, and InternalDispose releases it once
 * and then clears the field.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class Case
	{
		internal unsafe void InternalDispose()
		{
			if (m_pCase != null)
			{
				Module1.Object_Release(m_pCase);
				m_pCase = null;
			}
		}

		internal unsafe void Attach(void* p)
		{
			m_pCase = (CCase*)p;
		}
	}
}
