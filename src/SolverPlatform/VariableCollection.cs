/*
 * Walks a model's variables two ways. GetEnumerator returns a new VariableCollectionEnumerator
 * that steps an index up to Count and reads each Variable through the collection's integer
 * indexer. InitBuffers visits every Variable stored in m_phVariables and calls its own
 * InitBuffers. Dispose and Destroy both end in Destruct(true) followed by suppressing
 * finalization.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
    public sealed class VariableCollectionEnumerator : IEnumerator
    {
        private VariableCollection m_pVariableCollection;
        /// <summary>
        /// Position; -1 before the first variable, restored by Reset.
        /// </summary>
        private int m_nIndex;

        internal VariableCollectionEnumerator(VariableCollection pVariableCollection)
        {
            this.m_pVariableCollection = pVariableCollection;
            this.m_nIndex = -1;
        }

        public object Current
        {
            get
            {
                Variable variable;
                variable = this.m_pVariableCollection[this.m_nIndex];
                GC.KeepAlive(this);
                return variable;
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
            bool result = (i < this.m_pVariableCollection.Count);
            GC.KeepAlive(this);
            return result;
        }
    }

    public sealed partial class VariableCollection : System.IDisposable, System.Collections.IEnumerable
    {
        internal unsafe CVariableCollection* m_pVariableCollection;
        /// <summary>
        /// Variable objects visited by InitBuffers; Hashtable gives no set order, so buffers are
        /// set up in hashtable order, not index order.
        /// </summary>
        private Hashtable m_phVariables;

        private void Destroy()
        {
            this.Destruct(true);
            GC.SuppressFinalize(this);
        }

        internal unsafe void InitBuffers()
        {
            {
                IEnumerator enumerator;
                Variable pVariable;

                // foreach Variable as pVariable in VariableCollection
                enumerator = m_phVariables.Values.GetEnumerator();
                // Testing MoveNext before the do loop skips the body when the hashtable is empty,
                // so no Variable is touched.
                if (enumerator.MoveNext())
                {
                    do
                    {
                        pVariable = (Variable)enumerator.Current;

                        {
                            pVariable.InitBuffers();
                        }
                    }
                    while (enumerator.MoveNext());
                }

                GC.KeepAlive(this);
            }
        }

        // Enumerator that allows foreach statement to iterate through a 
        // collection of Variables.
        public IEnumerator GetEnumerator()
        {
            // Each call makes a fresh enumerator, so nested foreach loops keep separate positions.
            return new VariableCollectionEnumerator(this);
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
