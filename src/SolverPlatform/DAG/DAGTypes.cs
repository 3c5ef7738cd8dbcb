using System;

namespace SolverPlatform.DAG
{
	/// <summary>The cubes (results by dimension) of a DAG problem or workbook.</summary>
	public sealed class DAGCubeCollection : IDisposable
	{
		public void Dispose() { GC.SuppressFinalize(this); }
	}

	/// <summary>One value of a DAG observation (the item of DAGObservationValueCollection).</summary>
	public sealed class DAGObservationValue { internal IntPtr m_pIntDAGObservationValue; }
}
