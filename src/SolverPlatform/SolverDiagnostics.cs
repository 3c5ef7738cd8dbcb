using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SolverPlatform;

namespace SolverPlatform
{

	/// <summary>Contains diagnostic information, typically for in-depth error investigation.</summary>
	/// <remarks>
	/// Note: The SolverDiagnostics object serves custom SolverPlatform development support
	/// only. <b>Users may never assume that diagnostics will be viewable</b>. Where a lack of errors
	/// occurs during operation, an empty SolverDiagnostics object is returned.
	/// Furthermore, this object is not intended to contain the definitive 
	/// interpretation of the problem being solved. Results are visible via a <see cref="Message::Client"/>
	/// object.
	/// <seealso cref="Problem::SolverDiagnostics"/>
	///<para></para>
	/// <b>Usage:</b> Diagnostics are accessed via a <see cref="SolverPlatform::Problem"/> object 
	///  (via <see cref="Problem::SolverDiagnostics"/>), and may be available after a solver operation has completed.
	///</remarks>
	public sealed partial class SolverDiagnostics: IDisposable
	{
		/// <summary>
		/// Pointer to the native diagnostics. The managed Problem and the two exception collections
		/// are kept next to it.
		/// </summary>
		private unsafe CSolverDiagnostics* m_pSolverDiagnostics;
		private Problem m_pProblem;
		private DiagnosticsExceptionCollection m_pExceptions;
		private DiagnosticsExceptionCollection m_pUExceptions;


		private void ReleaseInstance()
		{
			InternalDispose();
			
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Unlike Dispose and ReleaseInstance, this path does not suppress finalization. It does
		/// nothing when disposing is false.
		/// </summary>
		private void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				InternalDispose();
			}
		}

		/// <summary>Parent problem.</summary>
		public  unsafe Problem Problem 
		{ 
			get
			{
				CSolverDiagnostics* pThis = m_pSolverDiagnostics;
				// Re-points the existing Problem wrapper at the problem reported by the native
				// diagnostics before each return. Every call therefore returns the same managed
				// instance, holding whatever the native side reports at that moment.
				NativeMethods.SetProblemObject(m_pProblem.InternalObject(), NativeMethods.GetDiagnosticsProblem(pThis));
				
				// Holds this wrapper alive until the native calls above finish. Without it, the
				// wrapper could be finalized while pThis is still in use.
				System.GC.KeepAlive(this);
				
				return m_pProblem;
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

	} // class SolverDiagnostics

} // namespace SolverPlatform
