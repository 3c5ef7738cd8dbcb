/*
 * Provides managed wrappers for solver problem objects: correlation matrices, decision plots,
 * diagnostics exceptions, distributions and their properties, extended engine parameters and the
 * environment. Native-backed types hold a raw pointer and release it on Dispose(true) through
 * InternalDispose, Destruct or a Release method. Helper views such as DecisionsPlotNames, the
 * address collections and the lock-code view hold only a reference to their parent, and disposing
 * them drops that reference without disposing the parent. Collections are walked by enumerators
 * that start at -1 and read the count again on each MoveNext. EngineParamEx's name and combo views
 * act as their own enumerators.
 */
using global::System;
using global::System.Diagnostics;
using global::System.IO;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Security;
using global::System.Threading;

namespace SolverPlatform
{
    public sealed class Constants
    {
        /// <summary>
        /// IEEE rules apply to these values: PINF compares greater than every finite double, MINF
        /// less, and PINF + MINF gives NaN.
        /// </summary>
        public static double PINF = double.PositiveInfinity;

        public static double MINF = double.NegativeInfinity;

        public Constants()
        {
        }
    }

    public sealed class CopulaFit
    {
        public CopulaFit()
        {
        }
    }

    public sealed partial class CorrelationMatrix : IDisposable
    {
        private unsafe CCorrelationMatrix* m_pCorrMatrix;
        private Problem m_pProblem;
        private IntegerBufferRO m_pVarIndices;

        /// <summary>
        /// The native matrix, the owning problem and the variable index buffer all start null.
        /// </summary>
        public unsafe CorrelationMatrix()
        {
            this.m_pCorrMatrix = null;
            this.m_pProblem = null;
            this.m_pVarIndices = null;
        }

        private void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this.InternalDispose();
        }

        /// <summary>
        /// Releases through InternalDispose only when disposing is true, then suppresses
        /// finalization.
        /// </summary>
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

    public sealed class CorrelationMatrixCollectionEnumerator : global::System.Collections.IEnumerator
    {
        private CorrelationMatrixCollection m_pCorrelationCollection;
        private int m_nIndex;

        internal CorrelationMatrixCollectionEnumerator(CorrelationMatrixCollection pCorrelationCollection)
        {
            this.m_pCorrelationCollection = pCorrelationCollection;
            this.m_nIndex = -1;
        }

        public object Current
        {
            get
            {
                // Fetches the matrix through the collection's indexer at the current index, which
                // is -1 before the first MoveNext.
                global::SolverPlatform.CorrelationMatrix correlationMatrix = this.m_pCorrelationCollection[this.m_nIndex];
                global::System.GC.KeepAlive(this);
                return correlationMatrix;
            }
        }

        public void Reset()
        {
            this.m_nIndex = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            // Count is re-read on each step; with Count 3 the calls return true at 0, 1 and 2 and
            // false at 3.
            int index = this.m_nIndex + 1;
            this.m_nIndex = index;
            bool result = index < this.m_pCorrelationCollection.Count;
            global::System.GC.KeepAlive(this);
            return result;
        }
    }

    public sealed partial class CorrelationMatrixCollection : IDisposable, global::System.Collections.IEnumerable
    {
        internal unsafe CCorrelationMatrixCollection* m_pCorrelationCollection;
        private global::System.Collections.Hashtable m_phCorrelations;

        public global::System.Collections.IEnumerator GetEnumerator()
        {
            // A new enumerator per call, starting at -1.
            return new CorrelationMatrixCollectionEnumerator(this);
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

    public sealed class DecisionsPlotNamesEnumerator : global::System.Collections.IEnumerator
    {
        private DecisionsPlotNames m_pDecisionsPlotNames;
        private int m_nIndex;

        internal DecisionsPlotNamesEnumerator(DecisionsPlotNames pDecisionsPlotNames)
        {
            this.m_pDecisionsPlotNames = pDecisionsPlotNames;
            this.m_nIndex = -1;
        }

        public object Current
        {
            get
            {
                // Names are strings read through the DecisionsPlotNames indexer at the current
                // index.
                string name = this.m_pDecisionsPlotNames[this.m_nIndex];
                global::System.GC.KeepAlive(this);
                return name;
            }
        }

        public void Reset()
        {
            this.m_nIndex = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            int index = this.m_nIndex + 1;
            this.m_nIndex = index;
            // Uses the GetCount() method instead of a Count property and calls it again on every
            // step.
            bool result = index < this.m_pDecisionsPlotNames.GetCount();
            global::System.GC.KeepAlive(this);
            return result;
        }
    }

    public sealed partial class DecisionsPlotNames : IDisposable, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Reference to the owning plot. Both disposal routes only set it to null and never dispose
        /// the plot itself.
        /// </summary>
        internal DecisionsPlot m_pDecisionsPlot;

        internal DecisionsPlotNames(DecisionsPlot pDecisionsPlot)
        {
            this.m_pDecisionsPlot = pDecisionsPlot;
        }

        private void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this.m_pDecisionsPlot = null;
        }

        public global::System.Collections.IEnumerator GetEnumerator()
        {
            return new DecisionsPlotNamesEnumerator(this);
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.m_pDecisionsPlot = null;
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

    public sealed partial class DecisionsPlot : IDisposable
    {
        internal unsafe CDecisionsPlot* m_pDecisionsPlot;
        internal Problem m_prob;
        internal DoubleMatrix m_pValues;
        internal DecisionsPlotNames m_pNames;

        /// <summary>
        /// Only the problem is stored. The native plot, the values matrix and the names view all
        /// start null.
        /// </summary>
        public unsafe DecisionsPlot(Problem prob)
        {
            this.m_pDecisionsPlot = null;
            this.m_prob = prob;
            this.m_pValues = null;
            this.m_pNames = null;
        }

        public Problem Problem => this.m_prob;

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Native release goes through Destruct(true) on the disposing path only.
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

    public sealed class VarAddressCollection : IDisposable
    {
        /// <summary>
        /// Link to the exception whose variable addresses this collection describes. Dispose clears
        /// it without disposing the exception.
        /// </summary>
        private DiagnosticsException m_pExc;

        internal VarAddressCollection(DiagnosticsException pExc)
        {
            this.m_pExc = pExc;
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this.m_pExc = null;
        }

        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }

    public sealed class OccurAddressCollection : IDisposable
    {
        /// <summary>
        /// Follows the same back-link rule as VarAddressCollection: disposal only nulls the
        /// reference.
        /// </summary>
        private DiagnosticsException m_pExc;

        internal OccurAddressCollection(DiagnosticsException pExc)
        {
            this.m_pExc = pExc;
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this.m_pExc = null;
        }

        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }

    public sealed partial class DiagnosticsException : IDisposable
    {
        private unsafe CDiagnosticsException* m_pDiagnosticsException;
        private Problem m_pProblem;
        private VarAddressCollection m_pVarAddressCollection;
        private OccurAddressCollection m_pOccurAddressCollection;

        /// <summary>
        /// The native exception, the owning problem and both address collections start null.
        /// </summary>
        public unsafe DiagnosticsException()
        {
            this.m_pDiagnosticsException = null;
            this.m_pProblem = null;
            this.m_pVarAddressCollection = null;
            this.m_pOccurAddressCollection = null;
        }

        /// <summary>
        /// Disposal calls ReleaseDiagnosticsException on the disposing path only.
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this.ReleaseDiagnosticsException();
        }

        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }

    public sealed class DiagnosticsExceptionCollectionEnumerator : global::System.Collections.IEnumerator
    {
        private DiagnosticsExceptionCollection m_pDiagnosticsExceptionCollection;
        private int m_nIndex;

        internal DiagnosticsExceptionCollectionEnumerator(DiagnosticsExceptionCollection pDiagnosticsExceptionCollection)
        {
            this.m_pDiagnosticsExceptionCollection = pDiagnosticsExceptionCollection;
            this.m_nIndex = -1;
        }

        public object Current
        {
            get
            {
                global::SolverPlatform.DiagnosticsException diagnosticsException = this.m_pDiagnosticsExceptionCollection[this.m_nIndex];
                global::System.GC.KeepAlive(this);
                return diagnosticsException;
            }
        }

        public void Reset()
        {
            this.m_nIndex = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            int index = this.m_nIndex + 1;
            this.m_nIndex = index;
            bool result = index < this.m_pDiagnosticsExceptionCollection.Count;
            global::System.GC.KeepAlive(this);
            return result;
        }
    }

    public sealed partial class DiagnosticsExceptionCollection : IDisposable
    {
        private unsafe CDiagnosticsExceptionCollection* m_pCollection;
        private global::System.Collections.Hashtable m_phDiagExceptions;

        /// <summary>
        /// The internal constructor means these collections are created only from inside this
        /// assembly. The lookup table exists from the start even though the native pointer is null.
        /// </summary>
        internal unsafe DiagnosticsExceptionCollection()
        {
            this.m_pCollection = null;
            this.m_phDiagExceptions = new global::System.Collections.Hashtable();
        }

        public unsafe int Count
        {
            get
            {
                // The count comes from the native collection on every read, so the enumerator's
                // stopping point follows the current native state.
                int count = NativeMethods.GetDiagnosticsExceptionCount(this.InternalObject());
                global::System.GC.KeepAlive(this);
                return count;
            }
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Disposal calls ReleaseDiagnosticsExceptions on the disposing path only.
            if (disposing)
                this.ReleaseDiagnosticsExceptions();
        }

        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
    public sealed class DistributionCollectionEnumerator : global::System.Collections.IEnumerator
    {
        private DistributionCollection m_pDistributionCollection;
        private int m_nIndex;

        internal DistributionCollectionEnumerator(DistributionCollection pDistributionCollection)
        {
            this.m_pDistributionCollection = pDistributionCollection;
            this.m_nIndex = -1;
        }

        public object Current
        {
            get
            {
                // Reads the distribution through the collection's indexer at the current index.
                global::SolverPlatform.Distribution distribution = this.m_pDistributionCollection[this.m_nIndex];
                global::System.GC.KeepAlive(this);
                return distribution;
            }
        }

        public void Reset()
        {
            this.m_nIndex = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            // The index advances before the comparison, so after the last item it rests at Count.
            int index = this.m_nIndex + 1;
            this.m_nIndex = index;
            bool result = index < this.m_pDistributionCollection.Count;
            global::System.GC.KeepAlive(this);
            return result;
        }
    }

    public sealed partial class DistributionCollection : IDisposable, global::System.Collections.IEnumerable
    {
        internal unsafe CDistributionCollection* m_pDistributionCollection;
        private global::System.Collections.Hashtable m_phDistributions;

        /// <summary>
        /// Returns the raw native pointer as stored, which may be null.
        /// </summary>
        internal unsafe CDistributionCollection* InternalObject()
        {
            return this.m_pDistributionCollection;
        }

        public global::System.Collections.IEnumerator GetEnumerator()
        {
            return new DistributionCollectionEnumerator(this);
        }

        /// <summary>
        /// Destruct(true) and SuppressFinalize run only when disposing is true.
        /// </summary>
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

    public sealed partial class DistributionProperty : IDisposable
    {
        private unsafe CDistributionProperty* m_pDistProperty;
        private Problem m_pProblem;
        /// <summary>
        /// Lower and upper parameter bounds are held as read-only double buffers, in a main form
        /// and an alternative form.
        /// </summary>
        private DoubleBufferRO m_pParamLower;
        private DoubleBufferRO m_pParamUpper;
        private DoubleBufferRO m_pParamAltLower;
        private DoubleBufferRO m_pParamAltUpper;
        /// <summary>
        /// Each StringBufferRO here is paired with its own native IInterfaceStringBuffer pointer:
        /// names, alternative names, symbols and control-parameter names.
        /// </summary>
        private unsafe IInterfaceStringBuffer* m_pParamNamesInterface;
        private StringBufferRO m_pParamNames;
        private unsafe IInterfaceStringBuffer* m_pParamAltNamesInterface;
        private StringBufferRO m_pParamAltNames;
        private unsafe IInterfaceStringBuffer* m_pParamSymbolsInterface;
        private StringBufferRO m_pParamSymbols;
        private DistParamTypeBufferRO m_pParamTypes;
        private StringBufferRO m_pControlParamNames;
        private unsafe IInterfaceStringBuffer* m_pControlParamNamesInterface;

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // This overload calls only Destruct(true) and does not call SuppressFinalize; that
            // step happens in Dispose() after the call returns.
            if (disposing)
                this.Destruct(true);
        }

        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }

    public sealed partial class EngineParamExReadableNames : global::System.Collections.IEnumerable, global::System.Collections.IEnumerator
    {
        internal EngineParamEx m_pParam;
        /// <summary>
        /// A single position shared by every enumeration of this view, reset to -1 by GetEnumerator
        /// and Reset.
        /// </summary>
        internal int m_nIndex;

        internal EngineParamExReadableNames(EngineParamEx pParam)
        {
            this.m_pParam = pParam;
            this.m_nIndex = -1;
        }

        /// <summary>
        /// Returns this same object after resetting it. Enumerations of one instance therefore
        /// share one position, and starting a new one restarts the index at -1.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            this.Reset();
            return this;
        }

        public object Current
        {
            get
            {
                // Reads through this view's own indexer at the current index.
                return this[this.m_nIndex];
            }
        }

        public void Reset()
        {
            this.m_nIndex = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            int nIndex = this.m_nIndex + 1;
            this.m_nIndex = nIndex;
            // Compares against this view's own Count, which is evaluated again on each step.
            return nIndex < this.Count;
        }
    }

    public sealed class EngineParamExComboValue
    {
        /// <summary>
        /// Holds only the parameter and a position. The entry's data is looked up through them
        /// rather than copied in.
        /// </summary>
        internal EngineParamEx m_pParam;
        internal int m_nIndex;

        internal EngineParamExComboValue(EngineParamEx pParam, int nIndex)
        {
            this.m_pParam = pParam;
            this.m_nIndex = nIndex;
        }
    }

    public sealed partial class EngineParamExComboValues : global::System.Collections.IEnumerable, global::System.Collections.IEnumerator
    {
        internal EngineParamEx m_pParam;
        internal int m_nIndex;

        internal EngineParamExComboValues(EngineParamEx pParam)
        {
            this.m_pParam = pParam;
            this.m_nIndex = -1;
        }

        public global::System.Collections.IEnumerator GetEnumerator()
        {
            this.Reset();
            return this;
        }

        public object Current
        {
            get
            {
                // Each read builds a new EngineParamExComboValue for the current index, so two
                // reads of Current give different objects for the same entry.
                int index = this.m_nIndex;
                return new EngineParamExComboValue(this.m_pParam, index);
            }
        }

        public void Reset()
        {
            this.m_nIndex = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            int nIndex = this.m_nIndex + 1;
            this.m_nIndex = nIndex;
            // With Count 2, successive calls return true at 0, true at 1 and false at 2.
            return nIndex < this.Count;
        }

        /// <summary>
        /// Any index, in range or not, is stored as given in a new value object; this[7] gives
        /// m_nIndex 7 even when Count is 3.
        /// </summary>
        public EngineParamExComboValue this[int Index] => new EngineParamExComboValue(this.m_pParam, Index);
    }

    public sealed class EngineParamEx : EngineParam
    {
        internal EngineParamExReadableNames m_pReadableNames;
        internal EngineParamExComboValues m_pComboValues;

        /// <summary>
        /// Both views start null and are created on first access.
        /// </summary>
        public EngineParamEx()
        {
            this.m_pReadableNames = null;
            this.m_pComboValues = null;
        }

        /// <summary>
        /// Created on first read and cached, so every later read returns the same view and
        /// therefore the same shared position.
        /// </summary>
        public EngineParamExReadableNames ReadableNames
        {
            get
            {
                if (this.m_pReadableNames == null)
                    this.m_pReadableNames = new EngineParamExReadableNames(this);
                return this.m_pReadableNames;
            }
        }

        /// <summary>
        /// Same lazy create-and-cache rule as ReadableNames.
        /// </summary>
        public EngineParamExComboValues ComboValues
        {
            get
            {
                if (this.m_pComboValues == null)
                    this.m_pComboValues = new EngineParamExComboValues(this);
                return this.m_pComboValues;
            }
        }
    }

    public sealed class LockCodeEnvironmentCollection
    {
        /// <summary>
        /// Reference back to the environment this lock-code view was created for.
        /// </summary>
        private Environment m_pEnv;

        internal LockCodeEnvironmentCollection(Environment pEnv)
        {
            this.m_pEnv = pEnv;
        }
    }

    public sealed partial class Environment : IDisposable
    {
        internal unsafe CEnvironment* m_pEnvironment;
        private LockCodeEnvironmentCollection m_pLockCodeColl;

        /// <summary>
        /// Created on first read and reused afterwards. It holds only a reference back to this
        /// environment.
        /// </summary>
        public LockCodeEnvironmentCollection LockCode
        {
            get
            {
                if (this.m_pLockCodeColl == null)
                    this.m_pLockCodeColl = new LockCodeEnvironmentCollection(this);
                return this.m_pLockCodeColl;
            }
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Destruct(true) and SuppressFinalize run only on the disposing path.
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
            // KeepAlive keeps the wrapper reachable until disposal has completed.
            global::System.GC.KeepAlive(this);
        }
    }
}
