/*
 * Data frame wrapper holding a native pointer and an auto-create flag. It hands the base class an
 * IDataFrame pointer cast from InternalObject(), and its disposal is left entirely to the base
 * class.
 */
using SolverPlatform.Interop;
using System.Runtime.InteropServices;

namespace SolverPlatform.Data
{
	public sealed partial class DBDataFrame : DataFrame
	{
		internal unsafe CDBDataFrame *m_pdf;
		internal bool m_bAutoCreate;
 
		internal sealed override unsafe IDataFrame *GetInternalDataFrame()
		{ return (IDataFrame*)InternalObject(); }

		public unsafe DBDataFrame()
		{
			m_pdf = null;
			m_bAutoCreate = false;
		}

		void Cleanup()
		{
		}

	    // Protected Implementation of Dispose pattern.
	    protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
	    {
	    if (A_0)
	    {
		    try
		    {
		    }
		    finally
		    {
			    // The try block is empty, so base.Dispose does all the releasing.
			    base.Dispose(true);
		    }
	    }
	    else
		    base.Dispose(false);
	    }
	}; // End of class DBDataFrame.
} // End of namespace SolverPlatform.Data
