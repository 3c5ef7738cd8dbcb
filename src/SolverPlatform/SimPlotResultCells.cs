using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SolverPlatform;

namespace SolverPlatform
{

	/// <summary>
	/// The results of a sim operation.
	/// </summary>
	/// <remarks>
	/// This object contains the results of a sim operation that has been performed on a Problem.
	///</remarks>
	///<seealso cref="Problem::Solve"/>
	public sealed partial class SimPlotResultCells: IDisposable
	{
		/// <summary>
		/// Null after construction until a native result object is attached.
		/// </summary>
		internal unsafe CSimPlotResultCells* m_pSimPlotResultCells;


		/// <summary>
		/// Internal constructor, so result cell wrappers are only created inside this assembly.
		/// </summary>
		internal unsafe SimPlotResultCells()
		{
			m_pSimPlotResultCells = null;
		}


		private void ReleaseInstance()
		{
			Destruct(true);

			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// When disposing is false, nothing is released.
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
			// overlap the release.
			System.GC.KeepAlive(this);
		}

	} // class SimPlotResultCells

} // namespace SolverPlatform
