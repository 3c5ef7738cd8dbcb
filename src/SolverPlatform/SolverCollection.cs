using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
    /// <summary>Enumerator to iterate through a collection of Solver items.</summary>
    public class SolverCollectionEnumerator : IEnumerator
    {
        private SolverCollection m_pSolverCollection;
        private int m_nIndex;

        internal SolverCollectionEnumerator(SolverCollection pSolverCollection)
        {
            this.m_pSolverCollection = pSolverCollection;
            this.m_nIndex = -1;
        }

        /// <summary>On construction, the enumerator is before the first item. Use MoveNext to advance to the first item.</summary>
        public virtual object Current
        {
            get
            {
                Solver solver;
                // Reading Current before the first MoveNext passes -1 to the indexer.
                solver = this.m_pSolverCollection[m_nIndex];
                GC.KeepAlive(this);
                return solver;
            }
        }

        /// <summary>Resets the current enumerator to the start position.</summary>
        public virtual void Reset()
        {
            this.m_nIndex = -1;
        }

        /// <summary>Moves the enumerator to the next item. Returns False if this goes past the end of the collection.</summary>
        public virtual bool MoveNext()
        {
            int i;
            i = m_nIndex + 1;
            m_nIndex = i;
            // Count is read again on every step, so adding or removing solvers during enumeration
            // changes where it stops.
            bool result = (i < this.m_pSolverCollection.Count);
            GC.KeepAlive(this);
            return result;
        }

    }


    public sealed partial class SolverCollection : System.IDisposable, System.Collections.IEnumerable
    {
        internal unsafe CSolverCollection* m_pSolverCollection;
        private Hashtable m_phSolvers;

        private void Destroy()
        {
            this.Destruct(true);
            GC.SuppressFinalize(this);
        }

        // Enumerator that allows foreach statement to iterate through a 
        // collection of Solvers.
        public IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator placed before the first solver.
            return new SolverCollectionEnumerator(this);
        }        

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Destruct(true);
                GC.SuppressFinalize(this);
            }

        }

        /// <summary>Clean up any unmanaged resources allocated with this object.</summary>
        public void Dispose()
        {
            // Dispose(true) already suppresses finalization. KeepAlive keeps this object reachable
            // until the release has finished.
            Dispose(true);

            GC.SuppressFinalize(this);
            GC.KeepAlive(this);

        }

    }

}
