/*
 * Managed wrapper around a native dimension object that holds its pointer, a names wrapper and a
 * reference to another DAGDimension; every dispose route ends in InternalDispose.
 */
using System;
using System.Runtime.InteropServices;
using SolverPlatform.Data;

namespace SolverPlatform.DAG;

public sealed partial class DAGDimension : IDisposable
{
	internal unsafe CDAGDimension* m_pDim;

	internal DAGDimensionNames m_pNames;

	internal DAGDimension m_pNext;

	/// <summary>
	/// Starts with no native object, no names and no linked dimension; these are assigned later.
	/// </summary>
	public unsafe DAGDimension()
	{
		m_pDim = null;
		m_pNames = null;
		m_pNext = null;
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
