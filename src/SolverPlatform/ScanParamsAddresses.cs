/*
 * Wraps one native address object through a single pointer field; ReleaseInstance, Dispose(true)
 * and Dispose() each call Destruct(true) and then suppress finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SolverPlatform;

namespace SolverPlatform
{

	/// <summary>
	///A CScanParamsAddresses object contains the input information of a CScanParam.
	///</summary>
#pragma warning restore 1591
	public sealed partial class ScanParamsAddresses: IDisposable
	{
#pragma warning restore 1591
		internal unsafe CScanParamsAddresses* m_pAddresses;


		private void ReleaseInstance()
		{
			Destruct(true);

			System.GC.SuppressFinalize(this);
		}

		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Passing false does nothing at all; only true reaches Destruct and suppresses
			// finalization.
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

			System.GC.KeepAlive(this);
		}

	} // class ScanParamsAddresses

} // namespace SolverPlatform
