using System;
using System.Runtime.InteropServices;

namespace SolverPlatform.Data
{
	/// <summary>Base of the data frames (Excel, DB, text file, Power BI): each hands out its own native frame.</summary>
	public abstract class DataFrame
	{
		/// <summary>
		/// Each subclass hands out its own native frame; the cell accessors below go through it.
		/// </summary>
		internal abstract unsafe IDataFrame* GetInternalDataFrame();

		/// <summary>
		/// The default has nothing to release. Subclasses that own a native frame override it.
		/// </summary>
		protected virtual void InternalDispose() { }

		// Cells hold the gcroot handle of their DFVariant in the native frame.
		public unsafe DFVariant get_Value(int nRow, int nCol)
		{
			nint h = Module1.Object_Get_Cell(GetInternalDataFrame(), nRow, nCol);
			GC.KeepAlive(this);
			// A zero handle and a handle to null both read as null.
			return h == 0 ? null : (DFVariant)GCHandle.FromIntPtr(h).Target;
		}

		public unsafe void set_Value(int nRow, int nCol, DFVariant value)
		{
			// The cell takes a new handle to value. The handle it returns for the old value is
			// freed only after the swap, so the cell never holds a freed handle.
			nint old = Module1.Object_Set_Cell(GetInternalDataFrame(), nRow, nCol, GCHandle.ToIntPtr(GCHandle.Alloc(value)));
			if (old != 0)
				GCHandle.FromIntPtr(old).Free();
			GC.KeepAlive(this);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The native frame is released only on explicit dispose, never on the finalizer path.
			if (disposing)
			{
				InternalDispose();
			}
		}
	}

	/// <summary>A data frame held in memory.</summary>
	public sealed class MemoryDataFrame { }

	/// <summary>The value of one cell of a data frame or worksheet.</summary>
	public sealed class DFVariant { }

	// Named by SolverConstants.Classes.Data (typeof) only.
	public sealed class DataColumn { }
	public sealed class DataColumnCollection { }
}
