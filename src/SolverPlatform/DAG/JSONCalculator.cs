using System;
using System.Runtime.InteropServices;
using SolverPlatform.Interop;

namespace SolverPlatform.DAG
{
public sealed partial class JSONCalculator : IDisposable
    {
	    #region Private and internal members
	    internal unsafe CJSONCalculator *m_pjc;	// contains the interop pointer to the C++ object we have created.
	    internal InputParameterCollection m_pParams;
		internal ModelParamCollection m_ModelParams;
		internal DAGObservationCollection m_ObsCol;
	    internal InputDataCollection m_pInputDataCol;
	    internal bool m_bAutoCreate;	// set by functions that auto-create this
	    #endregion

	    #region Constructors/Destructor
	    /// <summary>
	    /// m_ObsCol is not assigned here and keeps its default null.
	    /// </summary>
	    public unsafe JSONCalculator()
	    {
		    m_pjc = null;
			m_pParams = null;
			m_ModelParams = null;
		    m_pInputDataCol = null;
		    m_bAutoCreate = false;
	    }
	    #endregion

	    #region Public methods and properties
	    public void Open(
		    string fileName,
		    string strLoadParams,
		    int nFileFormat)
	    {
		    // The int is cast to File_Format with no range check; values outside the enum are
		    // passed on unchanged.
		    Open(fileName, strLoadParams, (File_Format)nFileFormat);
	    }

	    /// <summary>
	    /// Same unchecked int-to-File_Format cast as the three-argument overload.
	    /// </summary>
	    public void Open( string fileName, int nFileFormat )
	    { Open( fileName, (File_Format) nFileFormat ); }
	    ///<summary>Saves the Calculator to the specified file.
	    ///</summary>
	    ///<param name="strFileName">filename to save to.</param>
	    ///<param name="nFileFormat">one of the File_Format values.</param>
		public void Save( string strFileName, int nFileFormat )
	    { Save( strFileName, (File_Format) nFileFormat ); }
		void Cleanup()
		{
			InternalDispose();
			GC.SuppressFinalize(this);
		}

		// Implementation of Dispose pattern.
		private void Destruct(bool disposing)
		{
			// Destruct(false) releases nothing.
			if (disposing)
			{
				InternalDispose();
			} 
		}
        protected void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            if (A_0)
            {
                InternalDispose();
                GC.SuppressFinalize(this);
            }
        }
        #endregion
        #region IDisposable interface
		public void Dispose()
		{
			// Dispose(true) has already suppressed finalization; the next call changes nothing
			// further.
			Dispose(true);
			GC.SuppressFinalize(this);
			// Keeps this object reachable until disposal has finished.
			GC.KeepAlive(this);
		}
        #endregion
    }	// End of class JSONCalculator.
}
