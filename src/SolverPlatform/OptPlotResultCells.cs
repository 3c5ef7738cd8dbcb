namespace SolverPlatform
{
	using System;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents the required result cells for an OptPlot.
	/// </summary>
	/// <remarks>
	/// These cells are the response, violations and bias cells that are reported
	/// back from the OptTek Optimization Server.
	/// </remarks>
	/// <seealso cref="OptPlot"/>
	/// <seealso cref="OptPlotParameters"/>
	public sealed partial class OptPlotResultCells : IDisposable
	{
		private void DisposeManaged()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases through Destruct(true), and only when disposing is true; with false nothing is
		/// freed.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if(disposing)
			{
				Destruct(true);
				GC.SuppressFinalize(this);
			}
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		internal unsafe COptPlotResultCells *m_pOptPlotResultCells;
		/// <summary>
		/// Internal, so only this assembly creates result cells; they start with no native object.
		/// </summary>
		internal unsafe OptPlotResultCells()
		{
			m_pOptPlotResultCells = null;
		}
	}
}
