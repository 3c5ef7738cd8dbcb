/*
 * Holds the native pointer behind a function plot's parameters. The pointer starts null, and every
 * dispose path calls Destruct(true) and then suppresses finalization.
 */
namespace SolverPlatform
{
	using System;
	
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents the parameters to a function plot.
	/// </summary>
	/// <seealso cref="FunctionPlot"/>
	public sealed partial class FunctionPlotParameters : IDisposable
	{
		private void DisposeManaged()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}
		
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
		internal unsafe CFunctionPlotParameters *m_pFunctionPlotParameters;
		/// <summary>
		/// Because the constructor is internal, only code in this assembly can create an instance,
		/// and the native pointer starts out null.
		/// </summary>
		internal unsafe FunctionPlotParameters()
		{
			m_pFunctionPlotParameters = null;
		}
	}
}
