/*
 * Wraps native solver objects, each held as an IntPtr handle, in managed classes that implement
 * IDisposable, and lets the list-like ones be walked with foreach through non-generic IEnumerable.
 * Each enumerator walks its collection with an integer cursor that starts at -1 and reads the
 * collection's Count and indexer on every step. The small indexer-only classes keep a reference to
 * an owning Engine, DependMatrix or Model and pass every index, with optional Function_Type and
 * Variable_Type arguments, to that owner's get__ and set__ methods. Disposal follows one pattern:
 * the public Dispose calls Dispose(true), which runs Destruct or InternalDispose only when the
 * flag is true and then suppresses finalization. GC.KeepAlive(this) at the end of forwarding
 * members keeps the calling object reachable until the forwarded call has returned.
 */
using System;
using System.Collections;

namespace SolverPlatform.DAG
{
    /// <summary>
    /// Forward-only cursor over a DAGObservationValueCollection that keeps no snapshot: every
    /// MoveNext rereads Count and every Current reads the indexer, so it always reflects the
    /// collection as it is at that moment.
    /// </summary>
    public sealed class DAGObservationValueCollectionEnumerator : IEnumerator
    {
        /// <summary>
        /// Strong reference to the walked collection, so the collection stays reachable as long as
        /// this enumerator does.
        /// </summary>
        private DAGObservationValueCollection m_pCollection;
        /// <summary>
        /// Cursor position; -1 means before the first element, so MoveNext must be called once
        /// before Current names a real item.
        /// </summary>
        private int                   m_nIndex;

        internal DAGObservationValueCollectionEnumerator(
            DAGObservationValueCollection pCollection
            )
        {
            m_pCollection = pCollection;
            // Starting at -1 lets the first MoveNext pre-increment to index 0.
            m_nIndex      = -1;
        }

        /// <summary>
        /// Reads the item at the cursor through the collection's indexer. Before the first MoveNext
        /// the cursor is -1, and after MoveNext has returned false it is at least Count; the
        /// indexer decides what such an index yields.
        /// </summary>
        public object Current
        {
            get { 
                object pRet = m_pCollection[m_nIndex];
                // Keeps this enumerator reachable until the indexer call has returned, so the
                // garbage collector cannot treat it as dead earlier in the getter.
                GC.KeepAlive(this);
                return( pRet );
             }
        }

        /// <summary>
        /// Puts the cursor back before the first element, so the next MoveNext starts again at
        /// index 0.
        /// </summary>
        public void Reset()
        { 
            m_nIndex = -1;
        }

        /// <summary>
        /// Pre-increments, then compares with the current Count. Example with Count 2: successive
        /// calls move to index 0 (true), 1 (true) and 2 (false).
        /// </summary>
        public bool MoveNext()
        { 
            bool bRet;
            // The increment happens even when the result is false, so repeated calls past the end
            // keep raising m_nIndex and keep returning false.
            bRet = (++m_nIndex < m_pCollection.Count);
            GC.KeepAlive(this);
            return( bRet );
        }
    }

    public sealed partial class DAGObservationValueCollection : IDisposable, IEnumerable
    {
        /// <summary>
        /// Native handle for the collection; InternalObject hands this same pointer to other code
        /// in the assembly.
        /// </summary>
        internal unsafe IntPtr m_pCollection;
        private Hashtable m_phItems;

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            // Same teardown as Dispose(true), but Destruct receives true directly, so its
            // disposing branch is always taken.
            this.Destruct(true); 
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the raw handle as-is. It is internal, so only code in this assembly can pass the
        /// native collection on to other native calls.
        /// </summary>
        internal unsafe IntPtr InternalObject()
        {
            return m_pCollection;
        }

        /// <summary>
        /// Each call builds a fresh enumerator with its own cursor at -1, so nested or repeated
        /// foreach loops over one collection do not disturb each other.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new DAGObservationValueCollectionEnumerator(this);
        }

        /// <summary>
        /// Only the true path does any work. A call with false returns at once, skipping Destruct
        /// and leaving finalization unsuppressed.
        /// </summary>
        protected void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                // bDisposing is always true inside this branch, so Destruct always sees true from
                // here.
                this.Destruct(bDisposing);
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            // Keeps the wrapper reachable until Dispose(true) has finished its teardown.
            GC.KeepAlive(this);
        }
    }

    public sealed partial class DAGObservation : IDisposable
    {
        /// <summary>
        /// Native observation handle; IntPtr.Zero until it is assigned.
        /// </summary>
        internal unsafe IntPtr m_pOb;
        /// <summary>
        /// Values for this observation, held as a separate disposable collection; null until it is
        /// assigned.
        /// </summary>
        internal DAGObservationValueCollection m_Values;

        /// <summary>
        /// A newly constructed observation owns no native object: the handle is IntPtr.Zero and the
        /// value collection is null.
        /// </summary>
        public unsafe DAGObservation()
        {
            m_pOb      = IntPtr.Zero;
            m_Values   = null;
        }

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            // This type tears down through InternalDispose directly, where the collection types go
            // through Destruct.
            this.InternalDispose(); 
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Wraps InternalDispose behind the same disposing flag the other types use. With false it
        /// does nothing.
        /// </summary>
        private void Destruct(bool disposing)
        {
            if(disposing)
                this.InternalDispose();
        }

        /// <summary>
        /// As in the other wrappers, false is ignored; only true reaches InternalDispose and
        /// suppresses finalization.
        /// </summary>
        protected void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                this.InternalDispose();
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            // Keeps the observation reachable until InternalDispose has returned.
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Cursor over a DAGObservationCollection, built the same way as the value-collection
    /// enumerator: no snapshot, a cursor starting at -1, and Count reread on every step.
    /// </summary>
    public sealed class DAGObservationCollectionEnumerator : IEnumerator
    {
        private DAGObservationCollection m_pCollection;
        private int                      m_nIndex;

        internal DAGObservationCollectionEnumerator(
            DAGObservationCollection pCollection
            )
        {
            m_pCollection = pCollection;
            m_nIndex      = -1;
        }

        public object Current
        {
            get { 
                // Passes the raw cursor to the collection's indexer; what an index of -1 or Count
                // returns is up to that indexer.
                object pRet = m_pCollection[m_nIndex];
                GC.KeepAlive(this);
                return( pRet );
             }
        }

        public void Reset()
        { 
            // Reset only moves the cursor. It keeps the same collection reference, so a later pass
            // sees the collection's current contents.
            m_nIndex = -1;
        }

        public bool MoveNext()
        { 
            bool bRet;
            // Example: for an empty collection (Count 0), the first call moves the cursor to 0 and
            // returns false, so a foreach body never runs.
            bRet = (++m_nIndex < m_pCollection.Count);
            GC.KeepAlive(this);
            return( bRet );
        }
    }

    public sealed partial class DAGObservationCollection : IDisposable, IEnumerable
    {
        /// <summary>
        /// Native handle for the observation list, exposed unchanged through InternalObject.
        /// </summary>
        internal unsafe IntPtr m_pCollection;
        private Hashtable m_phItems;

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            this.Destruct(true); 
            GC.SuppressFinalize(this);
        }

        public IEnumerator GetEnumerator()
        {
            // A new enumerator per call; the collection itself holds no cursor state.
            return new DAGObservationCollectionEnumerator(this);
        }

        /// <summary>
        /// Internal access to the native handle for other wrappers in this assembly.
        /// </summary>
        internal unsafe IntPtr InternalObject()
        {
            return m_pCollection;
        }

        /// <summary>
        /// Tears down only on true, through Destruct, then asks the runtime not to finalize this
        /// object.
        /// </summary>
        protected void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                this.Destruct(bDisposing);
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }
    }
}

namespace SolverPlatform
{
    public partial class EngineParam : IDisposable
    {
        /// <summary>
        /// Native handle for a single engine parameter.
        /// </summary>
        internal unsafe IntPtr m_pEngineParam;

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            // Destruct is given true directly here, so this path always performs the disposing
            // teardown.
            this.Destruct(true); 
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Virtual because EngineParam is not sealed. A derived class can add its own cleanup, but
        /// Destruct still runs only if the override calls this base version with true.
        /// </summary>
        protected virtual void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                this.Destruct(bDisposing);
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            // Goes through the virtual Dispose(bool), so an override in a derived class takes part
            // in the public Dispose.
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Cursor over an EngineParamCollection. It reads items through the collection's indexer on
    /// demand, so it sees the collection's current state.
    /// </summary>
    public sealed class EngineParamCollectionEnumerator : IEnumerator
    {
        private EngineParamCollection m_pCollection;
        private int               m_nIndex;

        internal EngineParamCollectionEnumerator(
            EngineParamCollection pCollection
            )
        {
            m_pCollection = pCollection;
            m_nIndex      = -1;
        }

        public object Current
        {
            get { 
                // Each read of Current goes to the indexer again, so reading it twice at one
                // position makes two indexer calls.
                object pRet = m_pCollection[m_nIndex];
                GC.KeepAlive(this);
                return( pRet );
             }
        }

        public void Reset()
        { 
            m_nIndex = -1;
        }

        public bool MoveNext()
        { 
            bool bRet;
            // Compares against Count as it is now. If the collection shrinks during the walk, the
            // loop ends sooner.
            bRet = (++m_nIndex < m_pCollection.Count);
            GC.KeepAlive(this);
            return( bRet );
        }
    }

    public sealed partial class EngineParamCollection : IDisposable, IEnumerable
    {
        /// <summary>
        /// Native handle for the set of engine parameters.
        /// </summary>
        internal unsafe IntPtr m_pEngineParamCollection;
        private Hashtable m_phParams;

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            this.Destruct(true); 
            GC.SuppressFinalize(this);
        }

        public IEnumerator GetEnumerator()
        {
            // Lets foreach walk the parameters; each loop gets its own enumerator.
            return new EngineParamCollectionEnumerator(this);
        }

        protected void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                // Destruct runs only on the true path, which every call from the public Dispose
                // takes.
                this.Destruct(bDisposing);
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }
    }

    public sealed partial class EngineLimit : IDisposable
    {
        /// <summary>
        /// Native handle for one engine limit. Engine.get__Limit, reached through
        /// EngineLimitCollection, returns objects of this type.
        /// </summary>
        internal unsafe IntPtr m_pEngineLimit;
        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            // Runs the disposing teardown unconditionally, without going through Dispose(bool).
            this.Destruct(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A false flag leaves the native limit untouched.
        /// </summary>
        protected void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                this.Destruct(bDisposing);
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }
    }

    public sealed partial class EngineStatistic : IDisposable
    { 
        /// <summary>
        /// Native handle for one engine statistic.
        /// </summary>
        internal unsafe IntPtr m_pES;
        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            // Like the other wrappers, this forces the disposing branch of Destruct.
            this.Destruct(true); 
            GC.SuppressFinalize(this);
        }

        protected void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                // Only reached when bDisposing is true.
                this.Destruct(bDisposing);
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Cursor over an EngineStat, which is enumerable even though its name does not end in
    /// Collection. It steps with EngineStat's Count and indexer.
    /// </summary>
    public sealed class EngineStatEnumerator : IEnumerator
    {
        private EngineStat m_pEngineStat;
        private int        m_nIndex;

        internal EngineStatEnumerator(
            EngineStat pEngineStat
            )
        {
            m_pEngineStat = pEngineStat;
            m_nIndex      = -1;
        }

        public object Current
        {
            get { 
                // The indexer of EngineStat is called with the cursor value; before any MoveNext
                // that value is -1.
                object pRet = m_pEngineStat[m_nIndex];
                GC.KeepAlive(this);
                return( pRet );
             }
        }

        public void Reset()
        { 
            m_nIndex = -1;
        }

        public bool MoveNext()
        { 
            bool bRet;
            // Example with Count 3: indices 0, 1 and 2 return true, and the fourth call moves to 3
            // and returns false.
            bRet = (++m_nIndex < m_pEngineStat.Count);
            GC.KeepAlive(this);
            return( bRet );
        }
    }

    public sealed partial class EngineStat : IDisposable, IEnumerable
    {
        /// <summary>
        /// Native handle for the engine's statistics object.
        /// </summary>
        internal unsafe IntPtr m_pEngineStat;
        private Hashtable m_phStats;

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            this.Destruct(true); 
            GC.SuppressFinalize(this);
        }

        public IEnumerator GetEnumerator()
        {
            // A fresh enumerator per foreach, with the cursor at -1.
            return new EngineStatEnumerator(this);
        }

        protected void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                // Destruct is called with true, the only value that can reach this line.
                this.Destruct(bDisposing);
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Read-only view of an engine's limits keyed by Problem_Type. It stores nothing but its owner,
    /// so every lookup goes to Engine.get__Limit.
    /// </summary>
    public sealed class EngineLimitCollection
    {
        private Engine m_pEngine;

        internal EngineLimitCollection(Engine pEngine)
        {
            // The owning engine; the view keeps it reachable for as long as the view itself is.
            m_pEngine = pEngine;
        }  

        /// <summary>
        /// Only a getter exists, so limits can be read through this view but not replaced.
        /// </summary>
        public EngineLimit this[Problem_Type Index]
        {
            get {
                    EngineLimit pRet;
                    pRet = m_pEngine.get__Limit(Index);

                    // Keeps the view reachable until get__Limit has returned.
                    GC.KeepAlive(this);
                    return( pRet );
                }
        }
    }

    public sealed partial class Engine : IDisposable
    {
        /// <summary>
        /// Public, static and writable: one assignment changes the value for every Engine in the
        /// process. None of these six names is set in this code.
        /// </summary>
        public static string LPQPName;
        public static string LPName;
        public static string SOCPName;
        public static string GRGName;
        public static string EVOName;
        public static string MCSName;

        /// <summary>
        /// Native engine handle, reset to IntPtr.Zero by PrimaryInit.
        /// </summary>
        private unsafe IntPtr    m_pEngine;
        /// <summary>
        /// Marks an engine whose teardown DisposeAutoCreated may run. PrimaryInit sets it to false,
        /// so it stays false unless something sets it afterwards.
        /// </summary>
        internal bool            m_bAutoCreate;
        private Problem          m_pProblem;
        private EngineLimit      m_pEngineLimit;
        private EngineStat       m_pEngineStat;
        private EngineParamCollection m_pParams;
        /// <summary>
        /// Limit view built once in PrimaryInit; until PrimaryInit runs it keeps the field default
        /// of null.
        /// </summary>
        private EngineLimitCollection m_pLimits;
 
        /// <summary>
        /// Internal release path for automatically created engines. When m_bAutoCreate is false
        /// this call does nothing, leaving the engine to its own Dispose.
        /// </summary>
        internal void DisposeAutoCreated()
        {
            if (m_bAutoCreate == true)
                this.InternalDispose(); 
        }

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            // Goes straight to InternalDispose, skipping the disposing flag.
            this.InternalDispose(); 
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs InternalDispose only when disposing is true; with false nothing happens.
        /// </summary>
        private void Destruct(bool disposing)
        {
            if(disposing)
                this.InternalDispose();
        }

        /// <summary>
        /// Puts every field into its empty state. Handle, limit, problem, statistics and parameter
        /// fields are cleared before the limit view is created.
        /// </summary>
        private unsafe void PrimaryInit()
        {
            m_pEngine      = IntPtr.Zero;
            m_pEngineLimit = null;
            m_pProblem     = null;
            m_pEngineStat  = null;
            m_pParams      = null;
            m_bAutoCreate  = false;

            // The view holds this engine, so every read of Limit returns the same object, and that
            // object forwards to this engine.
            m_pLimits = new EngineLimitCollection(this);
        }

        /// <summary>
        /// Returns the view built by PrimaryInit, which is null if PrimaryInit has not run.
        /// </summary>
        public EngineLimitCollection Limit
        {
            get { return m_pLimits; }
        }

        /// <summary>
        /// Engine, like DAGObservation, reaches InternalDispose directly from the true branch.
        /// </summary>
        protected void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                this.InternalDispose();
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Cursor over a FunctionStatisticCollection, using the same rules as the other enumerators:
    /// start at -1, pre-increment, compare with the live Count.
    /// </summary>
    public sealed class FunctionStatisticCollectionEnumerator : IEnumerator
    {
        private FunctionStatisticCollection m_pFunctionStatisticCollection;
        private int                         m_nIndex;

        internal FunctionStatisticCollectionEnumerator(
            FunctionStatisticCollection pFunctionStatisticCollection
            )
        {
            m_pFunctionStatisticCollection = pFunctionStatisticCollection;
            m_nIndex = -1;
        }

        public object Current
        {
            get { 
                // The collection's indexer receives the cursor unchanged.
                object pRet = m_pFunctionStatisticCollection[m_nIndex];
                GC.KeepAlive(this);
                return( pRet );
             }
        }

        public void Reset()
        { 
            m_nIndex = -1;
        }

        public bool MoveNext()
        { 
            bool bRet;
            // Example: with Count 1, the first call returns true at index 0 and the second returns
            // false at index 1.
            bRet = (++m_nIndex < m_pFunctionStatisticCollection.Count);
            GC.KeepAlive(this);
            return( bRet );
        }
    }

    public sealed partial class FunctionStatisticCollection : System.IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Native handle for the function statistics.
        /// </summary>
        internal unsafe IntPtr m_pFunctionStatisticCollection;
        private System.Collections.Hashtable m_phStatistics;

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            this.Destruct(true); 
            GC.SuppressFinalize(this);
        }

        public IEnumerator GetEnumerator()
        {
            // Each foreach gets an independent enumerator.
            return new FunctionStatisticCollectionEnumerator(this);
        }

        protected void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                // Destruct sees true here, the only value this branch allows.
                this.Destruct(bDisposing);
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Read-only integer view over a DependMatrix. Each index goes unchanged to get__MajorStart on
    /// the owning matrix.
    /// </summary>
    public sealed class DependMatrixMajorStartCollection
    {
        private DependMatrix m_pMatrix;

        internal DependMatrixMajorStartCollection(DependMatrix pMatrix)
        {
            m_pMatrix = pMatrix;
        }  

        public int this[int Index]
        {
            get {
                    int nRet;
                    // The index is passed through with no range check in this view;
                    // get__MajorStart decides how an out-of-range index is handled.
                    nRet = m_pMatrix.get__MajorStart(Index);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }
    }

    /// <summary>
    /// Read-only view; each index goes to DependMatrix.get__MajorLength.
    /// </summary>
    public sealed class DependMatrixMajorLengthCollection
    {
        private DependMatrix m_pMatrix;

        internal DependMatrixMajorLengthCollection(DependMatrix pMatrix)
        {
            m_pMatrix = pMatrix;
        }  

        public int this[int Index]
        {
            get {
                    int nRet;
                    nRet = m_pMatrix.get__MajorLength(Index);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }
    }

    /// <summary>
    /// Read-only view returning Depend_Type values; each index goes to DependMatrix.get__Element.
    /// </summary>
    public sealed class DependMatrixElementCollection
    {
        private DependMatrix m_pMatrix;

        internal DependMatrixElementCollection(DependMatrix pMatrix)
        {
            m_pMatrix = pMatrix;
        }  

        public Depend_Type this[int Index]
        {
            get {
                Depend_Type nRet;
                nRet = m_pMatrix.get__Element(Index);

                // Keeps the view reachable until the matrix call returns.
                GC.KeepAlive(this);
                return( nRet );
            }
        }
    }

    /// <summary>
    /// Read-only view; each index goes to DependMatrix.get__MinorIndex.
    /// </summary>
    public sealed class DependMatrixMinorIndexCollection
    {
        private DependMatrix m_pMatrix;

        internal DependMatrixMinorIndexCollection(DependMatrix pMatrix)
        {
            m_pMatrix = pMatrix;
        }  

        public int this[int Index]
        {
            get {
                int nRet;
                nRet = m_pMatrix.get__MinorIndex(Index);

                GC.KeepAlive(this);
                return( nRet );
            }
        }
    }

    public sealed partial class DependMatrix : IDisposable
    {
        /// <summary>
        /// Native handle for the dependency matrix, reset to IntPtr.Zero in PrimaryInit.
        /// </summary>
        internal unsafe IntPtr m_pMatrix;
        /// <summary>
        /// The four views below are created once in PrimaryInit. Each one holds this matrix and
        /// keeps no data of its own.
        /// </summary>
        private DependMatrixMajorStartCollection m_pMajorStart;
        private DependMatrixMajorLengthCollection m_pMajorLength;
        private DependMatrixMinorIndexCollection m_pMinorIndex;
        private DependMatrixElementCollection m_pElement;

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            this.Destruct(true); 
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Clears the handle and builds the four views. Before this runs, the view properties
        /// return null.
        /// </summary>
        private unsafe void PrimaryInit()
        {
            m_pMatrix      = IntPtr.Zero;

            // The views read through the matrix on every access, so they reflect the matrix's
            // current state rather than a copy taken here.
            m_pMajorStart  = new DependMatrixMajorStartCollection(this);
            m_pMajorLength = new DependMatrixMajorLengthCollection(this);
            m_pMinorIndex  = new DependMatrixMinorIndexCollection(this);
            m_pElement = new DependMatrixElementCollection(this);
        }

        /// <summary>
        /// Returns the same view object on every read.
        /// </summary>
        public DependMatrixElementCollection Element
        {
            get { return m_pElement; }
        }

        public DependMatrixMajorStartCollection MajorStart
        {
            get { return m_pMajorStart; }
        }

        public DependMatrixMajorLengthCollection MajorLength
        {
            get { return m_pMajorLength; }
        }

        public DependMatrixMinorIndexCollection MinorIndex
        {
            get { return m_pMinorIndex; }
        }

        protected void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                // Only reached when bDisposing is true.
                this.Destruct(bDisposing);
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }
    }

    public partial class Distribution : IDisposable
    {
        /// <summary>
        /// Native handle for the distribution itself.
        /// </summary>
        internal unsafe IntPtr m_pIntDistribution;

        /// <summary>
        /// The problem this distribution is attached to; null after construction.
        /// </summary>
        private Problem      m_pProblem;
        /// <summary>
        /// Native interface handle for the distribution's parameters. The DoubleBuffer field that
        /// follows is its managed side; both start empty.
        /// </summary>
        private unsafe IntPtr m_pParamsInterface;
        private DoubleBuffer m_pParams;
        /// <summary>
        /// Native interface handle for the control parameters, paired with the DoubleBuffer field
        /// below it; both start empty.
        /// </summary>
        private unsafe IntPtr m_pControlParamsInterface;
        private DoubleBuffer m_pControlParams;
        /// <summary>
        /// Buffer for samples; null after construction.
        /// </summary>
        private DoubleBuffer m_pSample;

        /// <summary>
        /// A new distribution holds no native objects: all three handles are IntPtr.Zero and all
        /// references are null.
        /// </summary>
        public unsafe Distribution()
        {
            m_pIntDistribution = IntPtr.Zero;
            m_pProblem         = null;

            m_pParamsInterface        = IntPtr.Zero;
            m_pParams                 = null;
            m_pControlParamsInterface = IntPtr.Zero;
            m_pControlParams          = null;
            m_pSample                 = null;
        }

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            this.Destruct(true); 
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Virtual because Distribution is not sealed. An override must call this base version with
        /// true for Destruct to run.
        /// </summary>
        protected virtual void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                this.Destruct(bDisposing);
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }
    }

    public sealed partial class ModelParam : IDisposable
    {
	    /// <summary>
	    /// Native handle for one model parameter.
	    /// </summary>
	    internal unsafe IntPtr m_pModelParam;

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            this.Destruct(true); 
            GC.SuppressFinalize(this);
        }

        protected void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                // Destruct runs only on true; a false call has no effect at all.
                this.Destruct(bDisposing);
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Cursor over a ModelParamCollection with the usual -1 start and a live Count check on each
    /// step.
    /// </summary>
    public sealed class ModelParamCollectionEnumerator : IEnumerator
    {
        private ModelParamCollection m_pCollection;
        private int m_nIndex;

        internal ModelParamCollectionEnumerator(
            ModelParamCollection pCollection
            )
        {
            m_pCollection = pCollection;
            m_nIndex      = -1;
        }

        public object Current
        {
            get { 
                // Current is read through the collection's indexer at the cursor position.
                object pRet = m_pCollection[m_nIndex];
                GC.KeepAlive(this);
                return( pRet );
             }
        }

        public void Reset()
        { 
            m_nIndex = -1;
        }

        public bool MoveNext()
        { 
            bool bRet;
            // The cursor advances even when this returns false.
            bRet = (++m_nIndex < m_pCollection.Count);
            GC.KeepAlive(this);
            return( bRet );
        }
    }

    public sealed partial class ModelParamCollection : IDisposable, IEnumerable
    {
	    /// <summary>
	    /// Native handle for the model's parameter set.
	    /// </summary>
	    internal unsafe IntPtr m_pModelParamCollection;
        private Hashtable m_phParams;

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        private void Dispose2()
        {
            this.Destruct(true); 
            GC.SuppressFinalize(this);
        }

        public IEnumerator GetEnumerator()
        {
            // A new enumerator for each foreach.
            return new ModelParamCollectionEnumerator(this);
        }

        protected void Dispose(bool bDisposing)
        {
            if(bDisposing)
            {
                this.Destruct(bDisposing);
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); 
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Read-only counts of variables, looked up through the owning Model. Both overloads pass their
    /// argument to get__NumVariables unchanged.
    /// </summary>
    public sealed class NumVariablesCollection
    {
        private Model m_pModel;

        internal NumVariablesCollection(Model pModel)
        {
            m_pModel = pModel;
        }  

        /// <summary>
        /// An int literal picks this overload, because an exact int match beats the implicit
        /// conversion of a literal 0 to an enum.
        /// </summary>
        public int this[int VarType]
        {
            get {
                    int nRet;
                    nRet = m_pModel.get__NumVariables(VarType);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }

        /// <summary>
        /// Enum form: the Variable_Type value is passed as-is, with no cast to int here.
        /// </summary>
        public int this[Variable_Type VarType]
        {
            get {
                    int nRet;
                    nRet = m_pModel.get__NumVariables(VarType);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }
    }

    /// <summary>
    /// Read-only counts of functions from Model.get__NumFunctions, offered in int and Function_Type
    /// forms.
    /// </summary>
    public sealed class NumFunctionsCollection
    {
        private Model m_pModel;

        internal NumFunctionsCollection(Model pModel)
        {
            m_pModel = pModel;
        }  

        public int this[int FuncType]
        {
            get { 
                    int nRet;
                    nRet = m_pModel.get__NumFunctions(FuncType);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }

        public int this[Function_Type FuncType]
        {
            get { 
                    int nRet;
                    nRet = m_pModel.get__NumFunctions(FuncType);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }
    }

    /// <summary>
    /// Read-only gradient counts from Model.get__NumAllGrad, by function type alone or by function
    /// type and variable type.
    /// </summary>
    public sealed class NumAllGradCollection
    {
        private Model m_pModel;

        internal NumAllGradCollection(Model pModel)
        {
            m_pModel = pModel;
        }  

        public int this[int FuncType]
        {
            get {
                    int nRet;
                    nRet = m_pModel.get__NumAllGrad(FuncType);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }

        public int this[Function_Type FuncType]
        {
            get {
                    int nRet;
                    nRet = m_pModel.get__NumAllGrad(FuncType);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }

        /// <summary>
        /// The two-argument forms pass both keys through unchanged. Here both are ints; in the next
        /// overload both are enums.
        /// </summary>
        public int this[int FuncType, int VarType]
        {
            get {
                    int nRet;
                    nRet = m_pModel.get__NumAllGrad(FuncType, VarType);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }

        public int this[Function_Type FuncType, Variable_Type VarType]
        {
            get {
                    int nRet;
                    nRet = m_pModel.get__NumAllGrad(FuncType, VarType);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }
    }

    /// <summary>
    /// Read-only counts from Model.get__NumFcnHess, keyed by function type and index, optionally
    /// narrowed by variable type.
    /// </summary>
    public sealed class NumFcnHessCollection
    {
        private Model m_pModel;

        internal NumFcnHessCollection(Model pModel)
        {
            m_pModel = pModel;
        }  

        public int this[int FuncType, int Index]
        {
            get {
                    int nRet;
                    nRet = m_pModel.get__NumFcnHess(FuncType, Index);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }

        public int this[Function_Type FuncType, int Index]
        {
            get {
                    int nRet;
                    nRet = m_pModel.get__NumFcnHess(FuncType, Index);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }

        /// <summary>
        /// The three-argument form adds VarType after Index, the same argument order
        /// get__NumFcnHess receives.
        /// </summary>
        public int this[int FuncType, int Index, int VarType]
        {
            get {
                    int nRet;
                    nRet = m_pModel.get__NumFcnHess(FuncType, Index, VarType);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }

        public int this[Function_Type FuncType, int Index, Variable_Type VarType]
        {
            get {
                    int nRet;
                    nRet = m_pModel.get__NumFcnHess(FuncType, Index, VarType);

                    GC.KeepAlive(this);
                    return( nRet );
                }
        }
    }

    /// <summary>
    /// Read-write view of linear coefficient matrices on the Model. Unlike the count views, the int
    /// overloads cast to Function_Type and Variable_Type before forwarding.
    /// </summary>
    public sealed class AllLinearCollection
    {
        private Model m_pModel;

        internal AllLinearCollection(Model pModel)
        {
            m_pModel = pModel;
        }  

        public DoubleMatrix this[int FuncType]
        {
            get {
                    DoubleMatrix pRet;
                    // The one-argument form fills in Variable_Type.All. Example: this[2] forwards
                    // exactly what this[(Function_Type)2, Variable_Type.All] would.
                    pRet = m_pModel.get__AllLinear((Function_Type)FuncType, Variable_Type.All);

                    GC.KeepAlive(this);
                    return( pRet );
                }
            set {
                // The setter forwards the same key and the given matrix to set__AllLinear; what
                // the model keeps is decided there.
                m_pModel.set__AllLinear((Function_Type)FuncType, Variable_Type.All, value);
                GC.KeepAlive(this);
                return;
            }
        }

        public DoubleMatrix this[Function_Type FuncType]
        {
            get {
                DoubleMatrix pRet;
                pRet = m_pModel.get__AllLinear(FuncType, Variable_Type.All);

                GC.KeepAlive(this);
                return( pRet );
            }
            set {
                m_pModel.set__AllLinear(FuncType, Variable_Type.All, value);
                GC.KeepAlive(this);
                return;
             }
        }

        /// <summary>
        /// Casting an int to an enum never checks that the value names a defined member, so any int
        /// reaches get__AllLinear.
        /// </summary>
        public DoubleMatrix this[int FuncType, int VarType]
        {
            get {
                    DoubleMatrix pRet;
                    pRet = m_pModel.get__AllLinear((Function_Type)FuncType, (Variable_Type)VarType);

                    GC.KeepAlive(this);
                    return( pRet );
                }
            set {
                m_pModel.set__AllLinear((Function_Type)FuncType, (Variable_Type)VarType, value);
                GC.KeepAlive(this);
                return;
                }
        }

        /// <summary>
        /// Fully typed form: both keys go through with no conversion.
        /// </summary>
        public DoubleMatrix this[Function_Type FuncType, Variable_Type VarType]
        {
            get {
                    DoubleMatrix pRet;
                    pRet = m_pModel.get__AllLinear(FuncType, VarType);
                    GC.KeepAlive(this);
                    return( pRet );
                }
            set {
                m_pModel.set__AllLinear(FuncType, VarType, value);
                GC.KeepAlive(this);
                return;
                }
        }
    }

    /// <summary>
    /// Read-write view of gradient dependency matrices on the Model. The int forms cast to the
    /// enums, and the one-key forms use Variable_Type.All.
    /// </summary>
    public sealed class AllGradDependCollection
    {
        private Model m_pModel;

        internal AllGradDependCollection(Model pModel)
        {
            m_pModel = pModel;
        }  

        public DependMatrix this[int FuncType]
        {
            get {
                    DependMatrix pRet;
                    // Example: this[1] forwards (Function_Type)1 together with Variable_Type.All.
                    pRet = m_pModel.get__AllGradDepend((Function_Type)FuncType, Variable_Type.All);

                    GC.KeepAlive(this);
                    return( pRet );
                }
            set {
                // Set and get use the same key pair, so a setter call and a getter call with equal
                // arguments address the same model entry.
                m_pModel.set__AllGradDepend((Function_Type)FuncType, Variable_Type.All, value);
                GC.KeepAlive(this);
                return;
            }
        }

        public DependMatrix this[Function_Type FuncType]
        {
            get {
                DependMatrix pRet;
                pRet = m_pModel.get__AllGradDepend(FuncType, Variable_Type.All);

                GC.KeepAlive(this);
                return( pRet );
            }
            set {
                m_pModel.set__AllGradDepend(FuncType, Variable_Type.All, value);
                GC.KeepAlive(this);
                return;
                }
        }

        public DependMatrix this[int FuncType, int VarType]
        {
            get {
                    DependMatrix pRet;
                    pRet = m_pModel.get__AllGradDepend((Function_Type)FuncType, (Variable_Type)VarType);

                    GC.KeepAlive(this);
                    return( pRet );
                }
            set {
                m_pModel.set__AllGradDepend((Function_Type)FuncType, (Variable_Type)VarType, value);
                GC.KeepAlive(this);
                return;
            }
        }

        public DependMatrix this[Function_Type FuncType, Variable_Type VarType]
        {
            get {
                    DependMatrix pRet;
                    pRet = m_pModel.get__AllGradDepend(FuncType, VarType);
                    GC.KeepAlive(this);
                    return( pRet );
                }
            set {
                m_pModel.set__AllGradDepend(FuncType, VarType, value);
                GC.KeepAlive(this);
                return;
                }
        }
    }

    /// <summary>
    /// Read-write view of quadratic matrices per function. Keys are function type and index,
    /// optionally narrowed by variable type, which defaults to Variable_Type.All.
    /// </summary>
    public sealed class FcnQuadraticCollection
    {
        private Model m_pModel;

        internal FcnQuadraticCollection(Model pModel)
        {
            m_pModel = pModel;
        }  

        public DoubleMatrix this[int FunctionType, int Index]
        {
            get {
                    DoubleMatrix pRet;
                    // The index is passed unchanged; only the function type is cast from int.
                    pRet = m_pModel.get__FcnQuadratic((Function_Type)FunctionType, Index, Variable_Type.All);

                    GC.KeepAlive(this);
                    return( pRet );
                }
            set {
                m_pModel.set__FcnQuadratic((Function_Type)FunctionType, Index, Variable_Type.All, value);
                GC.KeepAlive(this);
                return;
                }
        }

        public DoubleMatrix this[Function_Type FunctionType, int Index]
        {
            get {
                    DoubleMatrix pRet;
                    pRet = m_pModel.get__FcnQuadratic(FunctionType, Index, Variable_Type.All);

                    GC.KeepAlive(this);
                    return( pRet );
                }
            set {
                m_pModel.set__FcnQuadratic(FunctionType, Index, Variable_Type.All, value);
                GC.KeepAlive(this);
                return;
                }
        }

        /// <summary>
        /// Three-int form: both type arguments are cast, and the index is not.
        /// </summary>
        public DoubleMatrix this[int FunctionType, int Index, int VarType]
        {
            get {
                    DoubleMatrix pRet;
                    pRet = m_pModel.get__FcnQuadratic((Function_Type)FunctionType, Index, (Variable_Type)VarType);

                    GC.KeepAlive(this);
                    return( pRet );
                }
            set {
                m_pModel.set__FcnQuadratic((Function_Type)FunctionType, Index, (Variable_Type)VarType, value);
                GC.KeepAlive(this);
                return;
                }
        }

        public DoubleMatrix this[Function_Type FunctionType, int Index, Variable_Type VarType]
        {
            get {
                    DoubleMatrix pRet;
                    pRet = m_pModel.get__FcnQuadratic(FunctionType, Index, VarType);

                    GC.KeepAlive(this);
                    return( pRet );
                }
            set {
                m_pModel.set__FcnQuadratic(FunctionType, Index, VarType, value);
                GC.KeepAlive(this);
                return;
                }
        }
    }

    /// <summary>
    /// Read-write view of Hessian dependency matrices per function. It takes the same key shapes as
    /// FcnQuadraticCollection, with Variable_Type.All filled in by the two-key forms.
    /// </summary>
    public sealed class FcnHessDependCollection
    {
        private Model m_pModel;

        internal FcnHessDependCollection(Model pModel)
        {
            m_pModel = pModel;
        }

        public DependMatrix this[int FunctionType, int Index, int VarType]
        {
            get {
                    DependMatrix pRet;
                    // Both int type arguments are cast to their enums; Index goes through
                    // unchanged.
                    pRet = m_pModel.get__FcnHessDepend((Function_Type)FunctionType, Index, (Variable_Type)VarType);

                    GC.KeepAlive(this);
                    return( pRet );
                }
            set {
                m_pModel.set__FcnHessDepend((Function_Type)FunctionType, Index, (Variable_Type)VarType, value);
                GC.KeepAlive(this);
                return;
                }
        }

        public DependMatrix this[Function_Type FunctionType, int Index, Variable_Type VarType]
        {
            get {
                    DependMatrix pRet;
                    pRet = m_pModel.get__FcnHessDepend(FunctionType, Index, VarType);

                    GC.KeepAlive(this);
                    return( pRet );         
                }
            set {
                m_pModel.set__FcnHessDepend(FunctionType, Index, VarType, value);
                GC.KeepAlive(this);
                return;
                }
        }

        public DependMatrix this[int FunctionType, int Index]
        {
            get {
                    DependMatrix pRet;
                    // Example: this[0, 5] forwards (Function_Type)0, index 5 and
                    // Variable_Type.All.
                    pRet = m_pModel.get__FcnHessDepend((Function_Type)FunctionType, Index, Variable_Type.All);

                    GC.KeepAlive(this);
                    return( pRet );
                }
            set {
                m_pModel.set__FcnHessDepend((Function_Type)FunctionType, Index, Variable_Type.All, value);
                GC.KeepAlive(this);
                return;
                }
        }

        public DependMatrix this[Function_Type FunctionType, int Index]
        {
            get {
                    DependMatrix pRet;
                    pRet = m_pModel.get__FcnHessDepend(FunctionType, Index, Variable_Type.All);

                    GC.KeepAlive(this);
                    return( pRet );         
                }
            set {
                // The setter passes Variable_Type.All as well, so it writes to the same entry that
                // the matching two-key getter reads.
                m_pModel.set__FcnHessDepend(FunctionType, Index, Variable_Type.All, value);
                GC.KeepAlive(this);
                return;
                }
        }
    }
}
