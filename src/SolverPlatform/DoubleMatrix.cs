/*
 * Exposes a native double matrix through four read-only indexed views. Each view holds a back
 * reference to the matrix and forwards its indexer to the matching get__ accessor. PrimaryInit
 * builds the views once, so the properties return the same objects for the matrix's lifetime.
 * Every dispose route goes through Destruct(true).
 */
using System;
using System.Runtime.InteropServices;
using SolverPlatform.Data;

namespace SolverPlatform;

/// <summary>
/// The indexer forwards straight to the matrix; no range check is done here.
/// </summary>
public sealed class DoubleMatrixMajorStartCollection
{
	private DoubleMatrix m_pMatrix;

	public int this[int Index] => m_pMatrix.get__MajorStart(Index);

	internal DoubleMatrixMajorStartCollection(DoubleMatrix pMatrix)
	{
		m_pMatrix = pMatrix;
	}
}
public sealed class DoubleMatrixMajorLengthCollection
{
	private DoubleMatrix m_pMatrix;

	public int this[int Index] => m_pMatrix.get__MajorLength(Index);

	internal DoubleMatrixMajorLengthCollection(DoubleMatrix pMatrix)
	{
		m_pMatrix = pMatrix;
	}
}
public sealed class DoubleMatrixElementCollection
{
	private DoubleMatrix m_pMatrix;

	public double this[int Index] => m_pMatrix.get__Element(Index);

	internal DoubleMatrixElementCollection(DoubleMatrix pMatrix)
	{
		m_pMatrix = pMatrix;
	}
}
public sealed class DoubleMatrixMinorIndexCollection
{
	private DoubleMatrix m_pMatrix;

	public int this[int Index] => m_pMatrix.get__MinorIndex(Index);

	internal DoubleMatrixMinorIndexCollection(DoubleMatrix pMatrix)
	{
		m_pMatrix = pMatrix;
	}
}
public sealed partial class DoubleMatrix : IDisposable
{
	internal unsafe CDoubleMatrix* m_pMatrix;

	private DoubleMatrixMajorStartCollection m_pMajorStart;

	private DoubleMatrixMajorLengthCollection m_pMajorLength;

	private DoubleMatrixMinorIndexCollection m_pMinorIndex;

	private DoubleMatrixElementCollection m_pElement;

	private void DisposeCore()
	{
		Destruct(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Runs the same teardown as Dispose, Destruct(true), and stops finalization.
	/// </summary>
	public void Destruct()
	{
		Destruct(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Must run before the view properties are read, because until then they return null; the
	/// native pointer starts out null.
	/// </summary>
	private unsafe void PrimaryInit()
	{
		m_pMatrix = null;
		m_pMajorStart = new DoubleMatrixMajorStartCollection(this);
		m_pMajorLength = new DoubleMatrixMajorLengthCollection(this);
		m_pMinorIndex = new DoubleMatrixMinorIndexCollection(this);
		m_pElement = new DoubleMatrixElementCollection(this);
	}

	public DoubleMatrixElementCollection Element => m_pElement;

	public DoubleMatrixMajorStartCollection MajorStart => m_pMajorStart;

	public DoubleMatrixMajorLengthCollection MajorLength => m_pMajorLength;

	public DoubleMatrixMinorIndexCollection MinorIndex => m_pMinorIndex;

	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destruct(true);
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
