namespace SolverPlatform
{
	using System;
	using System.Collections;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents a collection of ExcelRiskConvertItem objects.
	/// </summary>
	/// <remarks>
	/// This collection object is used to convert a function in Microsoft Excel to a risk function.
	/// </remarks>
	public sealed partial class ExcelRiskConversionCollection : IDisposable, IEnumerable
	{
		/// <summary>
		/// Private release path: frees through Destruct(true), then takes this object off the
		/// finalization queue.
		/// </summary>
		private void DisposeManaged()
		{
			Destruct(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Each call returns a new enumerator placed before the first item, so separate loops never
		/// share a position.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new SolverPlatform.ExcelRiskConversionCollectionEnumerator(this);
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
		internal unsafe CExcelRiskConversionCollection *m_pCollection;
		private ExcelRiskConvertItem[] m_pColl;
	}
}
