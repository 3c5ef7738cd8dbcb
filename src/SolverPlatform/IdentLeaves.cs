namespace SolverPlatform
{
	using System;
	
	
	using System.Security.Permissions;
	
	/// <summary>
	/// Represents an ordered collection of strings that is used to return the variables of a formula.
	/// </summary>
	/// <seealso cref="IdentInfo.Variables"/>
	/// <seealso cref="Function.Variables"/>
	public sealed partial class IdentLeaves : IDisposable
	{
		/// <summary>
		/// Does nothing unless m_bAutoCreate is set, so an instance not flagged that way survives
		/// this call.
		/// </summary>
		internal void DisposeAutoCreated()
		{
			if( m_bAutoCreate)
				InternalDispose();
		}
		/// <summary>
		/// All three pointers start null; Address stays unbuilt until first read.
		/// </summary>
		public unsafe IdentLeaves()
		{
			m_pIdentLeaves = null;
			m_address = null;
			m_pIAddresses = null;
		}
		
		private void DisposeManaged()
		{
			InternalDispose();
			GC.SuppressFinalize(this);
		}
		
		private void Destruct(bool disposing)
		{
			// Only a true argument releases anything; with false this call frees nothing.
			if(disposing) 
			{
				InternalDispose();
			}
		}
		
		
		/// <summary>
		/// Gets a reference to the collection of strings containing the variable addresses used
		/// in a formula.
		/// </summary>
		public unsafe StringBufferRO Address
		{
			get
			{
				// Built lazily on first read and cached, so every later read returns the same
				// wrapper.
				if (m_address == null)
				{
					StringBufferRO a = new StringBufferRO();
					m_address = a;
					// The interface pointer is copied into the wrapper once, here; a later change
					// to m_pIAddresses does not reach the cached wrapper.
					a.m_pInterface = m_pIAddresses;
				}
				return m_address;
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
		private unsafe CIdentLeaves *m_pIdentLeaves;
		private StringBufferRO m_address;
		private unsafe IInterfaceStringBuffer *m_pIAddresses;
		internal bool m_bAutoCreate;
	}
}
