using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SolverPlatform;

namespace SolverPlatform
{

	/// <summary>
	///The CSignificanceReport object contains the set of statistical constraints by which a set of solved cells may be compared.
	///</summary>
#pragma warning restore 1591
	public sealed partial class SignificanceReport: IDisposable
	{
#pragma warning restore 1591
		/// <summary>
		/// Parent problem, held next to the native report pointer and its two string buffer
		/// pointers.
		/// </summary>
		internal Problem m_pProb;
		internal StringBufferRO m_pCellAddress;
		internal StringBufferRO m_pCellDetails;
		internal unsafe IInterfaceStringBuffer* m_pBuff;
		internal unsafe IInterfaceStringBuffer* m_pBuffDetails;
		internal unsafe CSignificanceReport* m_pReport;


		private void ReleaseInstance()
		{
			Destruct(true);

			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only the disposing path reaches Destruct. Passing false releases nothing.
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

			// Keeps this instance alive until the release inside Dispose has completed, so
			// finalization cannot run concurrently.
			System.GC.KeepAlive(this);
		}

	} // class SignificanceReport

} // namespace SolverPlatform
