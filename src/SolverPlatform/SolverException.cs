/*
 * Exception carrying a solver API error code, exposed through ExceptionType; its message field
 * starts null and disposing it releases nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace SolverPlatform;

public sealed class SolverException : Exception, IDisposable
{
	private APIerr m_nError;

	private string m_strMessage;

	public APIerr ExceptionType => m_nError;

	public SolverException(APIerr Error)
	{
		m_nError = Error;
		m_strMessage = null;
	}

	private void DisposeCore()
	{
	}

	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			DisposeCore();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
