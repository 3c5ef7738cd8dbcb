/*
 * Wraps a native dimension collection and makes it enumerable with foreach; each dispose route
 * calls InternalDispose to release it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using SolverPlatform.Data;

namespace SolverPlatform.DAG;

public sealed partial class DAGDimensionCollection : IDisposable
{
	internal unsafe CDAGDimensionCollection* m_pOb;

	private Hashtable m_phDimensions;

	/// <summary>
	/// Returns the raw native pointer this wrapper holds, for other interop code to use.
	/// </summary>
	internal unsafe CDAGDimensionCollection* InternalObject()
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
	/// Each call returns a new enumerator positioned before the first element.
	/// </summary>
	public IEnumerator GetEnumerator()
	{
		return new DAGDimensionCollectionEnumerator(this);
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
