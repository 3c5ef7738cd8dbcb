using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SolverPlatform;

namespace SolverPlatform
{

	/// <summary>
	///The CRSPEnvironment object is the root object of the RSP subsystem.
	///</summary>
	public sealed partial class RSPEnvironment: IDisposable
	{
		/// <summary>
		/// Pointer to the native root environment. This wrapper holds no other state.
		/// </summary>
		internal unsafe CRSPEnvironment* m_pEnv;


		private void ReleaseInstance()
		{
			Destruct(true);

			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Nothing is released when disposing is false.
		/// </summary>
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

			// Keeps this instance reachable until Dispose has returned, so the finalizer cannot
			// run during the release.
			System.GC.KeepAlive(this);
		}

	} // class RSPEnvironment

} // namespace SolverPlatform
