/*
 * Wraps a native Six Sigma statistics object and keeps one buffer field per statistic; every
 * teardown path goes through InternalDispose, called by ReleaseInstance, Destruct(true) and
 * Dispose(true), and only ReleaseInstance and Dispose(true) also suppress finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SolverPlatform;

namespace SolverPlatform
{

	/// <summary>
	/// Encapsulates the Six Sigma statistics of a result or variable.
	/// </summary>
	public sealed partial class SixSigmaStatistics: IDisposable
	{
		private unsafe CSixSigmaStatistics* m_pStat;
		/// <summary>
		/// One buffer field per statistic, nineteen in all from _Cp to _ZUpper, each held beside
		/// the native pointer.
		/// </summary>
		private DoubleBufferRO _Cp;
		private DoubleBufferRO _Cpk;
		private DoubleBufferRO _CpkLower;
		private DoubleBufferRO _CpkUpper;
		private DoubleBufferRO _Cpm;
		private DoubleBufferRO _PPM;
		private DoubleBufferRO _PPMLower;
		private DoubleBufferRO _PPMUpper;
		private DoubleBufferRO _K;
		private DoubleBufferRO _LowerBound;
		private DoubleBufferRO _UpperBound;
		private DoubleBufferRO _ProbDefectShift;
		private DoubleBufferRO _ProbLowerShift;
		private DoubleBufferRO _ProbUpperShift;
		private DoubleBufferRO _SigmaLevel;
		private DoubleBufferRO _Yieldv;
		private DoubleBufferRO _ZLower;
		private DoubleBufferRO _ZMin;
		private DoubleBufferRO _ZUpper;


		private void ReleaseInstance()
		{
			InternalDispose();
			
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Destruct(true) calls InternalDispose but, unlike Dispose(true), does not suppress
		/// finalization; false does nothing.
		/// </summary>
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

				System.GC.SuppressFinalize(this);
			}
		}


		public void Dispose() 
		{
			Dispose(true);

			System.GC.SuppressFinalize(this);

			System.GC.KeepAlive(this);
		}

	} // class SixSigmaStatistics

} // namespace SolverPlatform
