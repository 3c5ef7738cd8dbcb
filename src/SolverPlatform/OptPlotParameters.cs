namespace SolverPlatform
{
	using System;
	
	
	using System.Security.Permissions;
	
	/// <summary>
	/// Represents the parameters to an optimization plot.
	/// </summary>
	/// <remarks>
	/// These are the parameters to the Optimization plot that will contain more results
	/// after the plot has been performed.
	/// </remarks>
	/// <seealso cref="OptPlot"/>
	/// <seealso cref="OptPlotResultCells"/>
	public sealed partial class OptPlotParameters : IDisposable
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
		internal unsafe COptPlotParameters *m_pOptPlotParameters;
		/// <summary>
		/// Internal, so only this assembly creates these parameters; they start with no native
		/// object.
		/// </summary>
		internal unsafe OptPlotParameters()
		{
			m_pOptPlotParameters = null;
		}
	}
}
