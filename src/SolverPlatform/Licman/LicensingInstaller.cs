/*
 * Provides managed license objects. CustomLic wraps a native pointer and owns a CustomLicOptions
 * that keeps a back-reference to it. CustomLicCollection hands out index-based enumerators that
 * fetch items through its indexer and stop at its Count. Disposal follows the same route
 * throughout: Dispose() calls Dispose(true), which releases through InternalDispose or Destruct
 * and suppresses finalization.
 */
using global::SolverPlatform.Licman;
using global::System;
using global::System.Diagnostics;
using global::System.Runtime.InteropServices;


namespace SolverPlatform.Licman
{
    public class CustomLicOptions
    {
        /// <summary>
        /// Back-reference to the owning license, set once by the internal constructor.
        /// </summary>
        CustomLic m_parent;

        internal CustomLicOptions(CustomLic parent)
        {
            m_parent = parent;
        }
    }

    public sealed partial class CustomLic : IDisposable
    {
        private unsafe CCustomLic* m_pCustomLic;
        private CustomLicOptions m_options;

        public unsafe CustomLic()
        {
            this.m_pCustomLic = null;
            // Options is created eagerly here, so the null check in the Options getter only
            // matters if m_options is later set to null.
            this.m_options = new CustomLicOptions(this);
        }

        private void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this.InternalDispose();
        }

        public CustomLicOptions Options
        {
            get
            {
                if (this.m_options == null)
                    this.m_options = new CustomLicOptions(this);
                return this.m_options;
            }
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.InternalDispose();
                global::System.GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }

    public sealed class CustomLicCollectionEnumerator : global::System.Collections.IEnumerator
    {
        private CustomLicCollection m_pCustomLicCollection;
        private int m_nIndex;

        internal CustomLicCollectionEnumerator(CustomLicCollection pCustomLicCollection)
        {
            this.m_pCustomLicCollection = pCustomLicCollection;
            // -1 means before the first item, so the first MoveNext moves to index 0.
            this.m_nIndex = -1;
        }

        public object Current
        {
            get
            {
                // Reads through the collection's indexer at the current index. Before the first
                // MoveNext, or after MoveNext has returned false, that index is -1 or Count and is
                // passed on unchanged.
                global::SolverPlatform.Licman.CustomLic customLicense = this.m_pCustomLicCollection[this.m_nIndex];
                global::System.GC.KeepAlive(this);
                return customLicense;
            }
        }

        public void Reset()
        {
            this.m_nIndex = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            // Count is read again on every call, so a collection that changes size during
            // enumeration moves the stopping point. With Count 2 the calls give true at 0, true at
            // 1 and false at 2, and the index stays at 2.
            int index = this.m_nIndex + 1;
            this.m_nIndex = index;
            bool result = index < this.m_pCustomLicCollection.Count;
            global::System.GC.KeepAlive(this);
            return result;
        }
    }

    public sealed partial class CustomLicCollection : IDisposable, global::System.Collections.IEnumerable
    {
        internal unsafe CCustomLicCollection* m_pCustomLicCollection;
        private global::System.Collections.Hashtable m_phLics;

        /// <summary>
        /// Each call makes a new enumerator starting at -1, so separate enumerations keep separate
        /// positions.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            return new CustomLicCollectionEnumerator(this);
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Destruct(true);
                global::System.GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
