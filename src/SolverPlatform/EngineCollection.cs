/*
 * Lets foreach walk an engine collection by position. GetEnumerator hands out a new
 * EngineCollectionEnumerator, which starts before the first item and reads each engine through the
 * collection's integer indexer while its index stays below Count. Dispose and Destroy both run
 * Destruct(true) and then suppress finalization.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
    public sealed class EngineCollectionEnumerator : IEnumerator
    {
        private EngineCollection m_pEngineCollection;
        /// <summary>
        /// Current position; -1 means before the first engine, so MoveNext must return true before
        /// Current is read.
        /// </summary>
        private int m_nIndex;

        internal EngineCollectionEnumerator(EngineCollection pEngineCollection)
        {
            this.m_pEngineCollection = pEngineCollection;
            this.m_nIndex = -1;
        }

        public object Current
        {
            get
            {
                Engine engine;
                // Reads through the indexer on each access, so it reflects the collection at that
                // moment.
                engine = this.m_pEngineCollection[this.m_nIndex];
                GC.KeepAlive(this);
                return engine;
            }
        }

        public void Reset()
        {
            this.m_nIndex = -1;
        }

        public bool MoveNext()
        {
            int i;
            // Advances before comparing: with Count 2, calls return true at 0, true at 1, then
            // false at 2 and beyond.
            i = this.m_nIndex + 1;
            this.m_nIndex = i;
            bool result = (i < this.m_pEngineCollection.Count);
            GC.KeepAlive(this);
            return result;
        }
    }

    public sealed partial class EngineCollection : System.IDisposable, System.Collections.IEnumerable
    {
        internal unsafe CEngineCollection* m_pEngineCollection;
        private Hashtable m_phEngines;

        private void Destroy()
        {
            this.Destruct(true);
            GC.SuppressFinalize(this);
        }

        // Enumerator that allows foreach statement to iterate through a 
        // collection of Engines.
        public IEnumerator GetEnumerator()
        {
            return new EngineCollectionEnumerator(this);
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
            Dispose(true);

            GC.SuppressFinalize(this);
            GC.KeepAlive(this);

        }

    }

}
