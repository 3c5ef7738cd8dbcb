/*
 * Wraps native data sources as managed objects: Excel workbooks and their worksheet collections,
 * JSON data frames, JSON report workbooks, SQL databases and text-file frames. Most of these types
 * hold a raw native pointer that their constructors leave null, together with a few managed
 * companions such as lookup tables or child collections. Every type here that implements
 * IDisposable directly follows one path: Dispose() calls Dispose(true), which releases through
 * InternalDispose or Destruct and then suppresses finalization. A call with false does nothing.
 * TextFileDataFrame and PowerBIDataFrame plug into the DataFrame base by overriding
 * GetInternalDataFrame, which is how the base reaches the native frame.
 */
using global::System;
using global::System.Diagnostics;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;


namespace SolverPlatform.Data
{
    public sealed partial class ExcelWorksheetCollection : IDisposable, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// The internal constructor leaves this null, so a freshly built collection wraps no native
        /// object.
        /// </summary>
        internal unsafe CExcelWorksheetCollection* m_pCollection;
        /// <summary>
        /// The constructor creates this table empty, so it is never null for an instance built
        /// through that constructor.
        /// </summary>
        private global::System.Collections.Hashtable m_phWorksheets;

        internal unsafe ExcelWorksheetCollection()
        {
            this.m_pCollection = null;
            this.m_phWorksheets = new global::System.Collections.Hashtable();
        }

        /// <summary>
        /// Every call creates a new enumerator object bound to this collection rather than reusing
        /// one.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            return new ExcelWorksheetCollectionEnumerator(this);
        }

        /// <summary>
        /// Only the disposing path does any work: it runs Destruct(true) and suppresses
        /// finalization. A call with false leaves the native pointer and the table untouched.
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
            // KeepAlive keeps this wrapper reachable until the disposal above has finished, so the
            // collector cannot treat it as dead partway through.
            global::System.GC.KeepAlive(this);
        }
    }

    public sealed partial class ExcelWorkbook : IDisposable
    {
        /// <summary>
        /// The constructor sets the native workbook and each managed child field to null and
        /// creates none of them.
        /// </summary>
        internal unsafe CExcelWorkbook* m_pWkb;
        internal ExcelWorksheetCollection m_pColl;
        internal DecisionTableCollection m_dtc;
        internal ModelParamCollection m_ModelParams;
        internal global::SolverPlatform.DAG.DAGObservationCollection m_pObservations;
        internal global::SolverPlatform.DAG.DAGCubeCollection m_pCubes;
        internal global::SolverPlatform.DAG.DAGDimensionCollection m_pDimensions;

        /// <summary>
        /// m_pCubes and m_pDimensions are not assigned here and start null through default field
        /// initialization, the same as the fields cleared explicitly.
        /// </summary>
        public unsafe ExcelWorkbook()
        {
            this.m_pWkb = null;
            this.m_pColl = null;
            this.m_dtc = null;
            this.m_ModelParams = null;
            this.m_pObservations = null;
        }

        /// <summary>
        /// Runs InternalDispose only when disposing is true.
        /// </summary>
        private void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this.InternalDispose();
        }

        /// <summary>
        /// The cast to File_Format does no range check, so a number with no matching member reaches
        /// the typed Open overload unchanged; for example 99 arrives as (File_Format)99.
        /// </summary>
        public void Open(string FileName, int nFileFormat)
        {
            this.Open(FileName, (File_Format)nFileFormat);
        }

        /// <summary>
        /// Same unchecked int-to-File_Format conversion as Open, after which the typed Save
        /// overload does the work.
        /// </summary>
        public void Save(string FileName, int nFileFormat)
        {
            this.Save(FileName, (File_Format)nFileFormat);
        }

        /// <summary>
        /// U1 marshals the result as a one-byte boolean for native callers. The body forwards to
        /// the File_Format overload with the same unchecked cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool HasCustomDataBlobs(string fileName, int nFileFormat)
        {
            return ExcelWorkbook.HasCustomDataBlobs(fileName, (File_Format)nFileFormat);
        }

        /// <summary>
        /// Releases through InternalDispose and suppresses finalization, but only when disposing is
        /// true.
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

    public sealed partial class JSONDataFrame : IDisposable
    {
        internal unsafe CJSONDataFrame* m_pdf;
        internal MemoryDataFrame m_pmdf;
        internal bool m_bAutoCreate;

        public unsafe JSONDataFrame()
        {
            // The native frame, the companion MemoryDataFrame and the auto-create flag all start
            // cleared, so no native frame exists after construction.
            this.m_pdf = null;
            this.m_pmdf = null;
            this.m_bAutoCreate = false;
        }

        private void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this.InternalDispose();
        }

        /// <summary>
        /// Same disposing-only release as the other wrappers: InternalDispose, then
        /// SuppressFinalize.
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

    public sealed partial class JSONReportWorkbook : IDisposable
    {
        internal unsafe CJSONReportWorkbook* m_pwb;
        internal bool m_bAutoCreate;
        private global::System.Collections.Hashtable m_phItems;

        public unsafe JSONReportWorkbook()
        {
            this.m_pwb = null;
            this.m_bAutoCreate = false;
            // Unlike the worksheet collection's table, m_phItems starts null here, so code reading
            // it cannot assume a table exists right after construction.
            this.m_phItems = null;
        }

        private void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this.InternalDispose();
        }

        /// <summary>
        /// Releases through InternalDispose only when disposing is true.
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

    public sealed class PowerBIDataFrame : DataFrame
    {
        public PowerBIDataFrame()
        {
        }

        internal override unsafe IDataFrame* GetInternalDataFrame()
        {
            return null;
        }

        protected override void InternalDispose()
        {
        }

        public void Next()
        {
        }

        public void Transform(DataFrame source)
        {
        }

        public void Destroy()
        {
        }

        public bool IsEOF
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return true;
            }
        }

        public bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return true;
            }
        }

        public bool AllowRandomAccess
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return true;
            }
        }

        public int Rows => 0;

        public int Cols => 0;

        public int NumElements => 0;

        [SpecialName]
        public DFData_Type get_ColumnDataType(int nColumn)
        {
            return DFData_Type.Empty;
        }

        [SpecialName]
        public DFVariant get_Item(int nRow, string ColName)
        {
            return null;
        }

        [SpecialName]
        public DFVariant get_Item(int nRow, int nCol)
        {
            return null;
        }

        /// <summary>
        /// IndexerName gives this indexer the metadata name Value, so its accessor compiles as
        /// get_Value and does not clash with the explicit get_Item methods above.
        /// </summary>
        [IndexerName("Value")]
        public DFVariant this[int nRow, string ColName]
        {
            get
            {
                return null;
            }
        }

        [IndexerName("Value")]
        public DFVariant this[int nRow, int nCol]
        {
            get
            {
                return null;
            }
        }

        public string AccessToken
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Passes the disposing flag unchanged to DataFrame.Dispose.
            base.Dispose(disposing);
        }
    }

    public sealed partial class SQLDatabase : IDisposable
    {
        internal unsafe CSQLDatabase* m_psqldb;
        internal bool m_bAutoCreate;

        /// <summary>
        /// The native database pointer starts null and auto-create starts false.
        /// </summary>
        public unsafe SQLDatabase()
        {
            this.m_psqldb = null;
            this.m_bAutoCreate = false;
        }

        private void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this.InternalDispose();
        }

        /// <summary>
        /// InternalDispose runs only on the disposing path, followed by SuppressFinalize.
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

    public sealed class TextFileDataFrame : DataFrame
    {
        /// <summary>
        /// This is the native frame that GetInternalDataFrame hands to the DataFrame base; it stays
        /// null until assigned.
        /// </summary>
        internal unsafe CTextFileDataFrame* m_ptextdf;
        internal bool m_bAutoCreate;

        public unsafe TextFileDataFrame()
        {
            this.m_ptextdf = null;
            this.m_bAutoCreate = false;
        }

        internal override unsafe IDataFrame* GetInternalDataFrame()
        {
            // This is a plain pointer cast that presents the native text-file frame as the generic
            // IDataFrame interface; a null m_ptextdf yields a null IDataFrame*.
            return (IDataFrame*)this.m_ptextdf;
        }

        /// <summary>
        /// Every get and every set throws SolverException with APIerr.Collection_Index, whatever
        /// nColumn is.
        /// </summary>
        [IndexerName("ColumnInternalValues")]
        public object this[int nColumn]
        {
            get
            {
                throw new SolverException(APIerr.Collection_Index);
            }
            set
            {
                throw new SolverException(APIerr.Collection_Index);
            }
        }
    }
}
