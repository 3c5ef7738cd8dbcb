/*
 * ExcelRiskConvertItem holds one native item pointer: Attach only stores it, and InternalDispose
 * releases it once and then clears it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class ExcelRiskConvertItem
	{
		internal unsafe void InternalDispose()
		{
			if (m_pItem != null)
			{
				Module1.Object_Release(m_pItem);
				m_pItem = null;
			}
		}

		internal unsafe void Attach(void* p)
		{
			m_pItem = (CExcelRiskConversionItem*)p;
		}
	}
}
