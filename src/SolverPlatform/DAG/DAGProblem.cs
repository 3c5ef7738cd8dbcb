/*
 * Wraps a problem with four DAG collections: input parameters, stochastic info packets, cubes and
 * dimensions, each starting as null. Dispose(true) first runs Cleanup, which disposes the owned
 * collections and then calls Destruct(true). It then calls base.Dispose(true) from a finally
 * block, so the base release still runs if a collection's Dispose throws. Dispose(false) skips the
 * collections and goes straight to the base.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using SolverPlatform.Interop;

namespace SolverPlatform.DAG
{
	public sealed partial class DAGProblem : Problem
	{
		#region Member Variables
    private InputParameterCollection m_pInpParamsColl;                // points to the input parameter list
    private DAGStochasticInfoPacketCollection m_pStochInfoPacketColl; // points to the stochastic info packet list
    private DAGCubeCollection m_pCubes;                               // points to our list of cubes
    private DAGDimensionCollection m_pDimensions;										  // points to our list of dimensions
		#endregion Member Variables

    #region constructors (constructor and destructor)
    /// <summary>
    /// Passes the solver type, variable count and function count to the base constructor; no
    /// collection exists yet.
    /// </summary>
    public DAGProblem(Solver_Type nSolverType, int nNumVars, int nNumFcns)
      : base(nSolverType, nNumVars, nNumFcns)
    {
      m_pInpParamsColl = null;
      m_pStochInfoPacketColl = null;
      m_pCubes = null;
      m_pDimensions = null;
    }

    /// <summary>
    /// Chains implicitly to Problem(), which clears the base members through PrimaryInit.
    /// </summary>
    public DAGProblem()
    {
      m_pInpParamsColl = null;
      m_pStochInfoPacketColl = null;
      m_pCubes = null;
      m_pDimensions = null;
    }
#endregion constructors (constructor and destructor)

    /// <summary>
    /// Releases the input parameters, then the cubes, then the dimensions, and only after that
    /// calls Destruct(true). Each field is set to null after its Dispose, so a second Cleanup skips
    /// it.
    /// </summary>
    void Cleanup()
    {
      if (m_pInpParamsColl != null) 
      {
        InputParameterCollection pinpcol = m_pInpParamsColl;
        if (pinpcol != null)
          pinpcol.Dispose();
      }
      m_pInpParamsColl = null;

      if (m_pCubes != null) 
      {
        DAGCubeCollection pcol = m_pCubes;
        if (pcol != null)
          pcol.Dispose();
      }
      m_pCubes = null;
      if (m_pDimensions != null) 
      {
        DAGDimensionCollection pcol = m_pDimensions;
        if (pcol != null)
          pcol.Dispose();
      }
      m_pDimensions = null; 

      Destruct(true);
      GC.SuppressFinalize(this);
    }

    // protected Implementation of Dispose pattern
    protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
    {
      if (A_0)
      {
        try
        {
          Cleanup();
        }
        finally
        {
          // Inside finally, so the base part of the object is released whatever Cleanup did.
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
  } // End of class DAGProblem.

} // End of namespace SolverPlatform.DAG.
