using System;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	/// <summary>This is the core object responsible for processing a problem using a solution engine.</summary>
	public sealed partial class Case : IDisposable
	{
		/// unsafe pointer to the internal structure of the Case object.
		private unsafe CCase* m_pCase;

		/// Indicates whether this object is managed externally or auto-created
		/// within the .NET API wrapper. If it is auto-created, it is
		/// disposed when it is released.
		internal bool m_bAutoCreate;
		private Problem m_pProblem;
		private Model m_pModel;
		private Engine m_pEngine;
		private VariableCollection m_pVariableCollection;
		private FunctionCollection m_pFunctionCollection;

		/// <summary>
		/// Only objects the wrapper created for itself are freed here. Externally managed ones are
		/// left for their owner to dispose.
		/// </summary>
		internal void DisposeAutoCreated() 
		{
			if (m_bAutoCreate)
				InternalDispose();
		}

		private void Destroy()
		{
			this.InternalDispose();
			GC.SuppressFinalize(this);
		}

		private void Destruct(
			[System.Runtime.InteropServices.MarshalAs(
				System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Resources are freed only when disposing is true, so a call with false does nothing.
			if (disposing)
				InternalDispose();
		}

		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.InternalDispose();
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>Clean up any unmanaged resources allocated with this object.</summary>
		public void Dispose()
		{
			// Dispose(true) already suppresses finalization, so repeating it is harmless.
			// KeepAlive keeps this object reachable until the release has returned.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
