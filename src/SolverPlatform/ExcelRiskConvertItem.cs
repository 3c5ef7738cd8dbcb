namespace SolverPlatform
{
	using System;
	using System.Security.Permissions;
	
	
	/// <summary>
	/// Represents one conversion item of a conversion of an Excel forumla to a risk function.
	/// </summary>
	public sealed partial class ExcelRiskConvertItem : IDisposable
	{
		/// <summary>
		/// The native pointer starts null; the item wraps no native object until one is attached.
		/// </summary>
		public unsafe ExcelRiskConvertItem()
		{
			m_pItem = null;
		}

		private void DisposeManaged()
		{
			InternalDispose();
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Only a true argument releases anything; with false this call frees nothing.
		/// </summary>
		private void Destruct(bool disposing)
		{
			if(disposing) 
			{
				InternalDispose();
			}
		}
		protected void Dispose(bool disposing)
		{
			if(disposing)
			{
				InternalDispose();
				GC.SuppressFinalize(this);
			}
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		
		private unsafe CExcelRiskConversionItem *m_pItem;
	}
}
