/*
 * Wraps a native scan-parameter object through a pointer and keeps bound, defined-flag and address
 * wrappers beside it; ReleaseInstance, Dispose(true) and Dispose() each end in Destruct(true)
 * followed by SuppressFinalize.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SolverPlatform;

namespace SolverPlatform
{

	/// <summary>
	///A CScanParams object contains the enumerator part of the input information of a CScanParam.
	///</summary>
#pragma warning restore 1591
	public sealed partial class ScanParams: IDisposable
	{
#pragma warning restore 1591
		/// <summary>
		/// Raw pointer to the native scan-parameter object that this wrapper stands for.
		/// </summary>
		internal unsafe CScanParams* m_pScanParams;
		private DoubleBufferRO m_pLB;
		private DoubleBufferRO m_pUB;
		private DoubleBufferRO m_pParamLB;
		private DoubleBufferRO m_pParamUB;
		private BoolBufferRO m_pParamDefined;
		private ScanParamsAddresses m_pAddresses;


		private void ReleaseInstance()
		{
			Destruct(true);

			System.GC.SuppressFinalize(this);
		}

		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Destruct(true);

				System.GC.SuppressFinalize(this);
			}
		}


		public void Dispose() 
		{
			Dispose(true);

			System.GC.SuppressFinalize(this);

			// KeepAlive holds this wrapper reachable until Dispose(true) has returned, so the
			// garbage collector cannot reclaim it while its native pointer is still being torn
			// down.
			System.GC.KeepAlive(this);
		}

	} // class ScanParams

} // namespace SolverPlatform
