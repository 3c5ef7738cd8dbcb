/*
 * Wraps a native dimension-names object and lets foreach walk its entries; all dispose routes call
 * InternalDispose.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using SolverPlatform.Data;

namespace SolverPlatform.DAG;

public sealed partial class DAGDimensionNames : IDisposable
{
	internal unsafe CDAGDimensionNames* m_pOb;

	/// <summary>
	/// Returns the raw native pointer this wrapper holds.
	/// </summary>
	internal unsafe CDAGDimensionNames* InternalObject()
	{
		return m_pOb;
	}

	private void DisposeCore()
	{
		InternalDispose();
		GC.SuppressFinalize(this);
	}

	private void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			InternalDispose();
		}
	}

	/// <summary>
	/// Each call makes a new enumerator that starts before the first name.
	/// </summary>
	public IEnumerator GetEnumerator()
	{
		return new DAGDimentionNamesEnumerator(this);
	}

	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			InternalDispose();
			GC.SuppressFinalize(this);
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
