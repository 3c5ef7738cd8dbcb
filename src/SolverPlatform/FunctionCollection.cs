/*
 * Walks a model's functions two ways. GetEnumerator returns a new FunctionCollectionEnumerator
 * that steps an index up to Count and reads each Function through the collection's integer
 * indexer. InitBuffers visits every Function stored in m_phFunctions and calls its own
 * InitBuffers. Dispose and Destroy both end in Destruct(true) followed by suppressing
 * finalization.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
    public sealed class FunctionCollectionEnumerator : IEnumerator
    {
        private FunctionCollection m_pFunctionCollection;
        /// <summary>
        /// Position; -1 before the first function, restored by Reset.
        /// </summary>
        private int m_nIndex;

        internal FunctionCollectionEnumerator(FunctionCollection pFunctionCollection)
        {
            this.m_pFunctionCollection = pFunctionCollection;
            this.m_nIndex = -1;
        }

        public object Current
        {
            get
            {
                Function function;
                function = this.m_pFunctionCollection[this.m_nIndex];
                GC.KeepAlive(this);
                return function;
            }
        }

        public void Reset()
        {
            this.m_nIndex = -1;
        }

        public bool MoveNext()
        {
            int i;
            i = this.m_nIndex + 1;
            // For Count 0 the first call returns false at once; for Count 3 it returns true three
            // times, then false.
            this.m_nIndex = i;
            bool result = (i < this.m_pFunctionCollection.Count);
            GC.KeepAlive(this);
            return result;
        }
    }

    public sealed partial class FunctionCollection : System.IDisposable, System.Collections.IEnumerable
    {
        internal unsafe CFunctionCollection* m_pFunctionCollection;
        /// <summary>
        /// Function objects visited by InitBuffers; Hashtable gives no set order, so buffers are
        /// set up in hashtable order, not index order.
        /// </summary>
        private Hashtable m_phFunctions;

        private void Destroy()
        {
            this.Destruct(true);
            GC.SuppressFinalize(this);
        }

        internal unsafe void InitBuffers()
        {
            {
                IEnumerator enumerator;
                Function pFunction;

                // foreach Function as pFunction in FunctionCollection
                enumerator = m_phFunctions.Values.GetEnumerator();
                // Testing MoveNext before the do loop skips the body when the hashtable is empty,
                // so no Function is touched.
                if (enumerator.MoveNext())
                {
                    do
                    {
                        pFunction = (Function)enumerator.Current;

                        {
                            pFunction.InitBuffers();
                        }
                    }
                    while (enumerator.MoveNext());
                }

                GC.KeepAlive(this);
            }
        }

        // Enumerator that allows foreach statement to iterate through a 
        // collection of Functions.
        public IEnumerator GetEnumerator()
        {
            // Each call makes a fresh enumerator, so nested foreach loops keep separate positions.
            return new FunctionCollectionEnumerator(this);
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
