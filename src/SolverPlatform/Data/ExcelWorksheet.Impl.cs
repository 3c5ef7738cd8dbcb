/*
 * Reads and writes worksheet cells that natively hold GCHandles to DFVariant values, addressed by
 * row and column or by A1 text.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.Data
{
	public sealed partial class ExcelWorksheet
	{
		internal unsafe void InternalDispose()
		{
			if (m_pWks != null)
			{
				Module1.Object_Release(m_pWks);
				m_pWks = null;
			}
		}

		// Cells hold the gcroot handle of their DFVariant in the native worksheet.
		[System.Runtime.CompilerServices.IndexerName("Value")]
		public unsafe DFVariant this[int row, int col]
		{
			get
			{
				nint h = Module1.Object_Get_Cell(m_pWks, row, col);
				GC.KeepAlive(this);
				return h == 0 ? null : (DFVariant)GCHandle.FromIntPtr(h).Target;
			}
			set
			{
				// The new handle goes to the native cell, which returns the one it replaces;
				// freeing that old handle unroots the previous DFVariant.
				nint old = Module1.Object_Set_Cell(m_pWks, row, col, GCHandle.ToIntPtr(GCHandle.Alloc(value)));
				if (old != 0)
					GCHandle.FromIntPtr(old).Free();
				GC.KeepAlive(this);
			}
		}

		// A1-style reference of one cell.
		[System.Runtime.CompilerServices.IndexerName("Value")]
		public DFVariant this[string range]
		{
			// Letters build a base-26 column and the rest is the row: "AB12" gives col 1*26+2 =
			// 28, row 12. With no digits, range[i] runs past the end and throws.
			get { int col = 0, i = 0; for (; char.IsLetter(range[i]); i++) col = col * 26 + char.ToUpperInvariant(range[i]) - 'A' + 1; return this[int.Parse(range.Substring(i)), col]; }
			set { int col = 0, i = 0; for (; char.IsLetter(range[i]); i++) col = col * 26 + char.ToUpperInvariant(range[i]) - 'A' + 1; this[int.Parse(range.Substring(i)), col] = value; }
		}
	}
}
