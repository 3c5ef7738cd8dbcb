/*
 * Holds a native cube pointer with managed references to dimensions, data, a percentile cube and a
 * table of stat cubes. Construction leaves everything but the table null. Dispose, Release and
 * Destruct(true) each hand teardown to InternalDispose.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.DAG
{
    public sealed partial class DAGCube
        : IDisposable
    {
        internal unsafe CDAGCube* m_pCube;

        internal DAGDimensionCollection m_pDims;

        internal DoubleMatrix m_pData;

        internal DAGCube m_pPercentiles;

        /// <summary>
        /// Created in the constructor, unlike the other fields, which start out null.
        /// </summary>
        private Hashtable m_phStatCubes;

        public unsafe DAGCube()
        {
            m_pCube = null;
            m_pDims = null;
            m_pData = null;
            m_pPercentiles = null;
            m_phStatCubes = new Hashtable();
        }

        private void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                InternalDispose();
            }
        }

        protected void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                InternalDispose();

                GC.SuppressFinalize(this);
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            // KeepAlive keeps this object reachable until Dispose(true) has returned.
            GC.KeepAlive(this);
        }

        private void Release()
        {
            InternalDispose();
            GC.SuppressFinalize(this);
        }
    }
}
