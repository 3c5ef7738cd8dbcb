using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class ExcelSolverModelParam
	{
		/// <summary>
		/// Releases the native parameter only when disposing, and nulls the pointer so a later call
		/// does nothing.
		/// </summary>
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pModelParam != null)
			{
				Module1.Object_Release(m_pModelParam);
				m_pModelParam = null;
			}
		}
	}
}
