using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SolverPlatform;

namespace SolverPlatform
{

	/// <summary>
	/// The results of a sim optimization operation.
	/// </summary>
	/// <remarks>
	/// This object contains the results of a sim operation that has been performed on a Problem.
	///</remarks>
	public sealed partial class SimPlotParameters: IDisposable
	{
		/// <summary>
		/// Null after construction. This wrapper does not own a native object until one is
		/// attached.
		/// </summary>
		internal unsafe CSimPlotParameters* m_pSimPlotParameters;


		/// <summary>
		/// Internal, so only code inside this assembly can create instances.
		/// </summary>
		internal unsafe SimPlotParameters()
		{
			m_pSimPlotParameters = null;
		}


		private void ReleaseInstance()
		{
			Destruct(true);

			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only the disposing path calls Destruct. Passing false releases nothing.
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

			// Keeps the instance reachable until the release in Dispose has finished.
			System.GC.KeepAlive(this);
		}

	} // class SimPlotParameters

} // namespace SolverPlatform
