/*
 * Wraps a native data frame behind a handle so that C# code can build, slice, rename, inspect and
 * serialize it. Each public operation either converts managed arrays and strings with Util.convert
 * and forwards to a WString or vector overload, or calls the matching XLMinerNative entry point
 * with the raw handle and then rethrows any exception the native side left pending. Results come
 * back as new wrappers whose ownership flag decides whether disposing them deletes native memory:
 * owning for sub-frames, rows, columns, elements and type lists, non-owning for what append,
 * insert and the setters return. The nested RowName, ColName, RowIndex and ColIndex helpers keep a
 * reference to their frame and turn indexer syntax into calls to its name and index methods.
 */
using System;

namespace XLMiner {
public class DataFrame : IDisposable {
  /// <summary>
  /// Binds a wrapper to an existing native pointer. cMemoryOwn decides whether Dispose or the
  /// finalizer will delete the native object; pass false when the pointer belongs to another
  /// wrapper, or two owners would free the same memory.
  /// </summary>
  internal DataFrame(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef ties the pointer to this managed object, so the wrapper cannot be collected
    // while a native call that received the handle is still running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null DataFrame to native entry points: null maps to a handle with
  /// IntPtr.Zero instead of throwing, so the native side receives a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DataFrame obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it releases the
  /// native object through the same path with disposing set to false.
  /// </summary>
  ~DataFrame() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native object now and stops the finalizer from running again on an already released
  /// handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent: the first call zeroes the handle, so any later call finds IntPtr.Zero and does
  /// nothing. The lock keeps an explicit Dispose and another Dispose call on the same instance from
  /// both passing the zero check and deleting twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Non-owning wrappers, such as those returned by append or setName, skip the delete and
        // only drop their handle.
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that the wrapper is already marked as not
          // owning when delete_XLMiner_DataFrame runs, and a second pass cannot delete it again.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_DataFrame(swigCPtr);
        }
        // Zeroing the handle makes the wrapper unusable afterwards: later native calls receive a
        // null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each array overload converts the managed array with Util.convert and passes the result to
  /// whichever append overload takes the converted type, so every append ends in one of the native
  /// append calls below.
  /// </summary>
  public DataFrame append(int[] column) {
    return append(Util.convert(column));
  }

  public DataFrame append(double[] column) {
    return append(Util.convert(column));
  }

  public DataFrame append(string[] column) {
    return append(Util.convert(column));
  }

  /// <summary>
  /// Each read calls into native code; the count is not cached, so it reflects any append, insert
  /// or clear done since the last read.
  /// </summary>
  public int NumRows { get => getNumRows(); }
  public int NumCols { get => getNumCols(); }


  /// <summary>
  /// The getter wraps the name with getName, which returns a non-owning WString, and converts it to
  /// a managed string. The setter discards the DataFrame that setName returns.
  /// </summary>
  public string Name {
    get => Util.convert(getName());
    set => setName(Util.convert(value));
  }
  /// <summary>
  /// Returns the non-owning wrapper from the WString overload, which allows chained calls such as
  /// setName(...).setRowName(...).
  /// </summary>
  public DataFrame setName(string value) {
    return setName(Util.convert(value));
  }
  public DataFrame setRowName(int index, string value) {
    return setRowName(index, Util.convert(value));
  }
  public DataFrame setColName(int index, string value) {
    return setColName(index, Util.convert(value));
  }
  /// <summary>
  /// The getter returns this same instance, not a copy. The setter builds an owning DataFrame from
  /// value with the copy constructor and swaps that copy into this frame, so the exchange touches
  /// the copy and not value. The temporary copy is not disposed here; whatever native content it
  /// holds after the swap is released when its finalizer runs.
  /// </summary>
  public DataFrame Value { get => this; set => swap(new DataFrame(value)); }


  /// <summary>
  /// Indexers taking Util.All select a whole row; the All value is cast to int before it reaches
  /// native code. String names go through Util.convert to WString, and WString names are passed as
  /// they are.
  /// </summary>
  public DataFrameRow this[int rowIndex, Util.All all] { get => row_i(rowIndex, all); }
  public DataFrameRow this[string rowName, Util.All all] { get => row_s(Util.convert(rowName), all); }
  public DataFrameRow this[WString rowName, Util.All all] { get => row_s(rowName, all); }


  /// <summary>
  /// Same pattern with All in the row position, which selects a whole column by index or by name.
  /// </summary>
  public DataFrameColumn this[Util.All all, int colIndex] { get => column_i(all, colIndex); }
  public DataFrameColumn this[Util.All all, string colName] { get => column_s(all, Util.convert(colName)); }
  public DataFrameColumn this[Util.All all, WString colName] { get => column_s(all, colName); }


  /// <summary>
  /// The nine element indexers cover every pairing of int, string and WString for row and column;
  /// each converts managed strings and lands in one of the four element_ methods, which return
  /// owning DataFrameElement wrappers.
  /// </summary>
  public DataFrameElement this[int rowIndex, int colIndex] { get => element_ii(rowIndex, colIndex); }
  public DataFrameElement this[int rowIndex, string colName] { get => element_is(rowIndex, Util.convert(colName)); }
  public DataFrameElement this[int rowIndex, WString colName] { get => element_is(rowIndex, colName); }
  public DataFrameElement this[string rowName, int colIndex] { get => element_si(Util.convert(rowName), colIndex); }
  public DataFrameElement this[WString rowName, int colIndex] { get => element_si(rowName, colIndex); }
  public DataFrameElement this[string rowName, string colName] { get => element_ss(Util.convert(rowName), Util.convert(colName)); }
  public DataFrameElement this[WString rowName, string colName] { get => element_ss(rowName, Util.convert(colName)); }
  public DataFrameElement this[string rowName, WString colName] { get => element_ss(Util.convert(rowName), colName); }
  public DataFrameElement this[WString rowName, WString colName] { get => element_ss(rowName, colName); }
  

  /// <summary>
  /// Each sub-frame indexer converts int and string arrays to IntVector and StringVector and
  /// forwards to a subdf_ method whose two-letter suffix names the row and column selector: i for
  /// indexes, s for names, a for All and e for Except. For example, this[new[] {0, 2}, All] goes to
  /// subdf_ia with an IntVector of 0 and 2.
  /// </summary>
  public DataFrame this[int[] rowIndexes, int[] colIndexes] { get => subdf_ii(Util.convert(rowIndexes), Util.convert(colIndexes)); }
  public DataFrame this[IntVector rowIndexes, int[] colIndexes] { get => subdf_ii(rowIndexes, Util.convert(colIndexes)); }
  public DataFrame this[int[] rowIndexes, IntVector colIndexes] { get => subdf_ii(Util.convert(rowIndexes), colIndexes); }
  public DataFrame this[IntVector rowIndexes, IntVector colIndexes] { get => subdf_ii(rowIndexes, colIndexes); }
  public DataFrame this[int[] rowIndexes, Util.All all] { get => subdf_ia(Util.convert(rowIndexes), all); }
  public DataFrame this[IntVector rowIndexes, Util.All all] { get => subdf_ia(rowIndexes, all); }
  public DataFrame this[Util.All all, int[] colIndexes] { get => subdf_ai(all, Util.convert(colIndexes)); }
  public DataFrame this[Util.All all, IntVector colIndexes] { get => subdf_ai(all, colIndexes); }
  /// <summary>
  /// An Except argument gives the indexes to leave out instead of those to keep; it is passed to
  /// native code through Except.getCPtr without conversion.
  /// </summary>
  public DataFrame this[int[] rowIndexes, Except excludedColIndexes] { get => subdf_ie(Util.convert(rowIndexes), excludedColIndexes); }
  public DataFrame this[IntVector rowIndexes, Except excludedColIndexes] { get => subdf_ie(rowIndexes, excludedColIndexes); }
  public DataFrame this[Except excludedRowIndexes, int[] colIndexes] { get => subdf_ei(excludedRowIndexes, Util.convert(colIndexes)); }
  public DataFrame this[Except excludedRowIndexes, IntVector colIndexes] { get => subdf_ei(excludedRowIndexes, colIndexes); }
  /// <summary>
  /// Note that the string-array parameters carry names even where they are called indexes; they
  /// reach subdf_si, subdf_is and subdf_ss as StringVector name lists.
  /// </summary>
  public DataFrame this[string[] rowIndexes, int[] colIndexes] { get => subdf_si(Util.convert(rowIndexes), Util.convert(colIndexes)); }
  public DataFrame this[StringVector rowIndexes, int[] colIndexes] { get => subdf_si(rowIndexes, Util.convert(colIndexes)); }
  public DataFrame this[string[] rowIndexes, IntVector colIndexes] { get => subdf_si(Util.convert(rowIndexes), colIndexes); }
  public DataFrame this[StringVector rowIndexes, IntVector colIndexes] { get => subdf_si(rowIndexes, colIndexes); }
  public DataFrame this[int[] rowIndexes, string[] colIndexes] { get => subdf_is(Util.convert(rowIndexes), Util.convert(colIndexes)); }
  public DataFrame this[int[] rowIndexes, StringVector colIndexes] { get => subdf_is(Util.convert(rowIndexes), colIndexes); }
  public DataFrame this[IntVector rowIndexes, string[] colIndexes] { get => subdf_is(rowIndexes, Util.convert(colIndexes)); }
  public DataFrame this[IntVector rowIndexes, StringVector colIndexes] { get => subdf_is(rowIndexes, colIndexes); }
  public DataFrame this[string[] rowIndexes, string[] colIndexes] { get => subdf_ss(Util.convert(rowIndexes), Util.convert(colIndexes)); }
  public DataFrame this[StringVector rowIndexes, string[] colIndexes] { get => subdf_ss(rowIndexes, Util.convert(colIndexes)); }
  public DataFrame this[string[] rowIndexes, StringVector colIndexes] { get => subdf_ss(Util.convert(rowIndexes), colIndexes); }
  public DataFrame this[StringVector rowIndexes, StringVector colIndexes] { get => subdf_ss(rowIndexes, colIndexes); }
  public DataFrame this[string[] rowIndexes, Util.All all] { get => subdf_sa(Util.convert(rowIndexes), all); }
  public DataFrame this[StringVector rowIndexes, Util.All all] { get => subdf_sa(rowIndexes, all); }
  public DataFrame this[Util.All all, string[] colIndexes] { get => subdf_as(all, Util.convert(colIndexes)); }
  public DataFrame this[Util.All all, StringVector colIndexes] { get => subdf_as(all, colIndexes); }
  public DataFrame this[string[] rowIndexes, Except excludedColIndexes] { get => subdf_se(Util.convert(rowIndexes), excludedColIndexes); }
  public DataFrame this[StringVector rowIndexes, Except excludedColIndexes] { get => subdf_se(rowIndexes, excludedColIndexes); }
  public DataFrame this[Except excludedRowIndexes, string[] colIndexes] { get => subdf_es(excludedRowIndexes, Util.convert(colIndexes)); }
  public DataFrame this[Except excludedRowIndexes, StringVector colIndexes] { get => subdf_es(excludedRowIndexes, colIndexes); }
  /// <summary>
  /// These three cover the combinations with no explicit keep list: All paired with Except, or
  /// Except on both axes.
  /// </summary>
  public DataFrame this[Util.All all, Except excludedColIndexes] { get => subdf_ae(all, excludedColIndexes); }
  public DataFrame this[Except excludedRowIndexes, Util.All all] { get => subdf_ea(excludedRowIndexes, all); }
  public DataFrame this[Except excludedRowIndexes, Except excludedColIndexes] { get => subdf_ee(excludedRowIndexes, excludedColIndexes); }


  /// <summary>
  /// Getting and setting go through Util.convert between string[] and StringVector; each read
  /// fetches a fresh managed array, so editing the returned array does not rename anything until it
  /// is assigned back.
  /// </summary>
  public string[] RowNames {
    get => getRowNames();
    set => setRowNames(value);
  }

  public string[] ColNames {
    get => getColNames();
    set => setColNames(value);
  }

  /// <summary>
  /// Same conversion pattern as RowNames and ColNames, applied to the indexed column names kept by
  /// the native frame.
  /// </summary>
  public string[] IndexedColNames {
    get => getIndexedColNames();
    set => setIndexedColNames(value);
  }

  /// <summary>
  /// Each access creates a small helper that holds a reference to this frame, so RowName[0] = "a"
  /// becomes a call to setRowName on this frame.
  /// </summary>
  public RowNameType RowName => new RowNameType(this);

  public ColNameType ColName => new ColNameType(this);

  public RowIndexType RowIndex => new RowIndexType(this);

  public ColIndexType ColIndex => new ColIndexType(this);

  /// <summary>
  /// The native toString result is owned by a WString wrapper, and data() reads its text out into a
  /// managed string.
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Converts the managed name to WString and delegates to the WString constructor, which creates a
  /// new owning native frame.
  /// </summary>
  public DataFrame(string name) : this(Util.convert(name)) { }
  public string[] getRowNames() { return Util.convert(iGetRowNames()); }
  public void setRowNames(string[] names) { iSetRowNames(Util.convert(names)); }
  public string[] getColNames() { return Util.convert(iGetColNames()); }
  public void setColNames(string[] names) { iSetColNames(Util.convert(names)); }
  public string[] getIndexedColNames() { return Util.convert(iGetIndexedColNames()); }
  public void setIndexedColNames(string[] names) { iSetIndexedColNames(Util.convert(names)); }
  /// <summary>
  /// load and save convert the file name to WString and call the native overload; any pending
  /// native error is rethrown there as an exception.
  /// </summary>
  public void load(string fileName) { load(Util.convert(fileName)); }
  public void save(string fileName) { save(Util.convert(fileName)); }
  /// <summary>
  /// toJson and toJsonArray read the text out of an owning WString; rowID is passed through to
  /// native code unchanged.
  /// </summary>
  public string toJson() { return iToJson().data(); }
  public string toJsonArray(bool rowID) { return iToJsonArray(rowID).data(); }
  /// <summary>
  /// Converts the JSON text to WString and hands it to iFromJsonString; the frame's current content
  /// is whatever the native side leaves after parsing.
  /// </summary>
  public void fromJsonString(string dfJsonString) { iFromJsonString(Util.convert(dfJsonString)); }
  /// <summary>
  /// Each constructor first creates the native object through the this(...) chain with ownership
  /// set to true and only then checks for a pending native exception. If one is pending, the
  /// constructor throws, the caller never receives the object, and the finalizer releases whatever
  /// handle was stored.
  /// </summary>
  public DataFrame() : this(XLMinerNative.new_XLMiner_DataFrame__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame(WString name) : this(XLMinerNative.new_XLMiner_DataFrame__SWIG_1(WString.getCPtr(name)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning frame from a single row, column, matrix or another frame; the argument's
  /// handle is passed through getCPtr, so a null argument reaches native code as a null pointer.
  /// </summary>
  public DataFrame(DataFrameRow dfrow) : this(XLMinerNative.new_XLMiner_DataFrame__SWIG_2(DataFrameRow.getCPtr(dfrow)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame(DataFrameColumn dfcol) : this(XLMinerNative.new_XLMiner_DataFrame__SWIG_3(DataFrameColumn.getCPtr(dfcol)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame(Matrix matrix) : this(XLMinerNative.new_XLMiner_DataFrame__SWIG_4(Matrix.getCPtr(matrix)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame(DataFrame df) : this(XLMinerNative.new_XLMiner_DataFrame__SWIG_5(DataFrame.getCPtr(df)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges native content between this frame and df through their two handles; both wrappers
  /// keep their own ownership flags.
  /// </summary>
  public void swap(DataFrame df) {
    XLMinerNative.XLMiner_DataFrame_swap(swigCPtr, DataFrame.getCPtr(df));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void clear() {
    XLMinerNative.XLMiner_DataFrame_clear(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every native call in this class is followed by the same check, so an error raised in native
  /// code surfaces as a C# exception right after the call instead of being lost.
  /// </summary>
  public bool empty() {
    bool ret = XLMinerNative.XLMiner_DataFrame_empty(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void load(WString fileName) {
    XLMinerNative.XLMiner_DataFrame_load(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it never deletes native memory; it
  /// exists so that calls can be chained, as in append(a).append(b). The six overloads differ only
  /// in the column type passed to native code.
  /// </summary>
  public DataFrame append(IntVector column) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_append__SWIG_0(swigCPtr, IntVector.getCPtr(column)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame append(Vector column) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_append__SWIG_1(swigCPtr, Vector.getCPtr(column)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame append(StringVector column) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_append__SWIG_2(swigCPtr, StringVector.getCPtr(column)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame append(DataFrameColumn dfcol) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_append__SWIG_3(swigCPtr, DataFrameColumn.getCPtr(dfcol)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame append(DataFrame df) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_append__SWIG_4(swigCPtr, DataFrame.getCPtr(df)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame append(Matrix matrix) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_append__SWIG_5(swigCPtr, Matrix.getCPtr(matrix)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// offset is passed to native code without any range check on this side; insert otherwise follows
  /// append, including the non-owning return value that allows chaining.
  /// </summary>
  public DataFrame insert(int offset, IntVector column) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_insert__SWIG_0(swigCPtr, offset, IntVector.getCPtr(column)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame insert(int offset, Vector column) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_insert__SWIG_1(swigCPtr, offset, Vector.getCPtr(column)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame insert(int offset, StringVector column) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_insert__SWIG_2(swigCPtr, offset, StringVector.getCPtr(column)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame insert(int offset, DataFrameColumn dfcol) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_insert__SWIG_3(swigCPtr, offset, DataFrameColumn.getCPtr(dfcol)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame insert(int offset, DataFrame df) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_insert__SWIG_4(swigCPtr, offset, DataFrame.getCPtr(df)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame insert(int offset, Matrix matrix) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_insert__SWIG_5(swigCPtr, offset, Matrix.getCPtr(matrix)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private because ToString exposes it; the WString owns its buffer and frees it when disposed or
  /// finalized.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_DataFrame_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning Matrix, so disposing it frees its native storage without affecting this
  /// frame.
  /// </summary>
  public Matrix toMatrix() {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_DataFrame_toMatrix(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToJson() {
    WString ret = new WString(XLMinerNative.XLMiner_DataFrame_iToJson__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToJsonArray(bool rowID) {
    WString ret = new WString(XLMinerNative.XLMiner_DataFrame_iToJsonArray(swigCPtr, rowID), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike toJson, this returns the owning WString itself instead of a managed string, so the
  /// caller is responsible for disposing it.
  /// </summary>
  public WString toJsonCoerce(bool header) {
    WString ret = new WString(XLMinerNative.XLMiner_DataFrame_toJsonCoerce(swigCPtr, header), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iFromJsonString(WString jsonString) {
    XLMinerNative.XLMiner_DataFrame_iFromJsonString__SWIG_1(swigCPtr, WString.getCPtr(jsonString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four element_ methods differ only in whether row and column are given by index or by
  /// WString name; each returns an owning element wrapper.
  /// </summary>
  private DataFrameElement element_ii(int rowIndex, int colIndex) {
    DataFrameElement ret = new DataFrameElement(XLMinerNative.XLMiner_DataFrame_element_ii(swigCPtr, rowIndex, colIndex), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrameElement element_is(int rowIndex, WString colName) {
    DataFrameElement ret = new DataFrameElement(XLMinerNative.XLMiner_DataFrame_element_is(swigCPtr, rowIndex, WString.getCPtr(colName)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrameElement element_si(WString rowName, int colIndex) {
    DataFrameElement ret = new DataFrameElement(XLMinerNative.XLMiner_DataFrame_element_si(swigCPtr, WString.getCPtr(rowName), colIndex), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrameElement element_ss(WString rowName, WString colName) {
    DataFrameElement ret = new DataFrameElement(XLMinerNative.XLMiner_DataFrame_element_ss(swigCPtr, WString.getCPtr(rowName), WString.getCPtr(colName)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Util.All marker is passed as its integer value, since native code receives it as an int.
  /// </summary>
  private DataFrameRow row_i(int rowIndex, Util.All arg1) {
    DataFrameRow ret = new DataFrameRow(XLMinerNative.XLMiner_DataFrame_row_i(swigCPtr, rowIndex, (int)arg1), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrameRow row_s(WString rowName, Util.All arg1) {
    DataFrameRow ret = new DataFrameRow(XLMinerNative.XLMiner_DataFrame_row_s(swigCPtr, WString.getCPtr(rowName), (int)arg1), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrameColumn column_i(Util.All arg0, int colIndex) {
    DataFrameColumn ret = new DataFrameColumn(XLMinerNative.XLMiner_DataFrame_column_i(swigCPtr, (int)arg0, colIndex), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrameColumn column_s(Util.All arg0, WString colName) {
    DataFrameColumn ret = new DataFrameColumn(XLMinerNative.XLMiner_DataFrame_column_s(swigCPtr, (int)arg0, WString.getCPtr(colName)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All subdf_ methods return owning wrappers, so each sub-frame must be disposed or left to its
  /// finalizer, independent of this frame's lifetime.
  /// </summary>
  private DataFrame subdf_ss(StringVector rowNames, StringVector colNames) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_ss(swigCPtr, StringVector.getCPtr(rowNames), StringVector.getCPtr(colNames)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_si(StringVector rowNames, IntVector colIndexes) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_si(swigCPtr, StringVector.getCPtr(rowNames), IntVector.getCPtr(colIndexes)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_is(IntVector rowIndexes, StringVector colNames) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_is(swigCPtr, IntVector.getCPtr(rowIndexes), StringVector.getCPtr(colNames)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_ii(IntVector rowIndexes, IntVector colIndexes) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_ii(swigCPtr, IntVector.getCPtr(rowIndexes), IntVector.getCPtr(colIndexes)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_sa(StringVector rowNames, Util.All arg1) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_sa(swigCPtr, StringVector.getCPtr(rowNames), (int)arg1), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_ia(IntVector rowIndexes, Util.All arg1) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_ia(swigCPtr, IntVector.getCPtr(rowIndexes), (int)arg1), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_ai(Util.All arg0, IntVector colIndexes) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_ai(swigCPtr, (int)arg0, IntVector.getCPtr(colIndexes)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_as(Util.All arg0, StringVector colNames) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_as(swigCPtr, (int)arg0, StringVector.getCPtr(colNames)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_se(StringVector rowNames, Except excludedColIndexes) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_se(swigCPtr, StringVector.getCPtr(rowNames), Except.getCPtr(excludedColIndexes)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_ie(IntVector rowIndexes, Except excludedColIndexes) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_ie(swigCPtr, IntVector.getCPtr(rowIndexes), Except.getCPtr(excludedColIndexes)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_es(Except excludedRowIndexes, StringVector colNames) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_es(swigCPtr, Except.getCPtr(excludedRowIndexes), StringVector.getCPtr(colNames)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_ei(Except excludedRowIndexes, IntVector colIndexes) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_ei(swigCPtr, Except.getCPtr(excludedRowIndexes), IntVector.getCPtr(colIndexes)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_ae(Util.All arg0, Except excludedColIndexes) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_ae(swigCPtr, (int)arg0, Except.getCPtr(excludedColIndexes)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_ea(Except excludedRowIndexes, Util.All arg1) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_ea(swigCPtr, Except.getCPtr(excludedRowIndexes), (int)arg1), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame subdf_ee(Except excludedRowIndexes, Except excludedColIndexes) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_subdf_ee(swigCPtr, Except.getCPtr(excludedRowIndexes), Except.getCPtr(excludedColIndexes)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless overload asks about the whole frame; the others ask about one column picked
  /// by index or by name.
  /// </summary>
  public bool isNumeric() {
    bool ret = XLMinerNative.XLMiner_DataFrame_isNumeric__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNumeric(int colIndex) {
    bool ret = XLMinerNative.XLMiner_DataFrame_isNumeric__SWIG_1(swigCPtr, colIndex);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNumeric(WString name) {
    bool ret = XLMinerNative.XLMiner_DataFrame_isNumeric__SWIG_2(swigCPtr, WString.getCPtr(name));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumRows() {
    int ret = XLMinerNative.XLMiner_DataFrame_getNumRows(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumCols() {
    int ret = XLMinerNative.XLMiner_DataFrame_getNumCols__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// typeCode is forwarded untouched; the meaning of each code is decided by the native side.
  /// </summary>
  public int getNumCols(int typeCode) {
    int ret = XLMinerNative.XLMiner_DataFrame_getNumCols__SWIG_1(swigCPtr, typeCode);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name comes back in a non-owning WString, so disposing it leaves the native string alone;
  /// the Name property converts it straight away.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_DataFrame_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning IntVector with one code per column as reported by native code; getTypeNames
  /// is the string form.
  /// </summary>
  public IntVector getTypeCodes() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_DataFrame_getTypeCodes(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getTypeCode(int colIndex) {
    int ret = XLMinerNative.XLMiner_DataFrame_getTypeCode__SWIG_0(swigCPtr, colIndex);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getTypeCode(WString name) {
    int ret = XLMinerNative.XLMiner_DataFrame_getTypeCode__SWIG_1(swigCPtr, WString.getCPtr(name));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getTypeNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_DataFrame_getTypeNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getTypeName(int colIndex) {
    WString ret = new WString(XLMinerNative.XLMiner_DataFrame_getTypeName__SWIG_0(swigCPtr, colIndex), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getTypeName(WString name) {
    WString ret = new WString(XLMinerNative.XLMiner_DataFrame_getTypeName__SWIG_1(swigCPtr, WString.getCPtr(name)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getRowIndex and getColIndex resolve one name to a position; the RowIndex and ColIndex helpers
  /// and the WString name indexers rely on them.
  /// </summary>
  public int getRowIndex(WString name) {
    int ret = XLMinerNative.XLMiner_DataFrame_getRowIndex(swigCPtr, WString.getCPtr(name));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getColIndex(WString name) {
    int ret = XLMinerNative.XLMiner_DataFrame_getColIndex(swigCPtr, WString.getCPtr(name));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The plural lookups map a whole StringVector of names to an owning IntVector of positions in
  /// one native call.
  /// </summary>
  public IntVector getRowIndexes(StringVector rowNames) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_DataFrame_getRowIndexes(swigCPtr, StringVector.getCPtr(rowNames)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector getColIndexes(StringVector colNames) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_DataFrame_getColIndexes(swigCPtr, StringVector.getCPtr(colNames)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getName, getRowName and getColName return owning WString wrappers.
  /// </summary>
  public WString getRowName(int rowIndex) {
    WString ret = new WString(XLMinerNative.XLMiner_DataFrame_getRowName(swigCPtr, rowIndex), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getColName(int colIndex) {
    WString ret = new WString(XLMinerNative.XLMiner_DataFrame_getColName(swigCPtr, colIndex), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning, unlike getRowNames(IntVector) below; getRowNames converts it to a managed array at
  /// once.
  /// </summary>
  private StringVector iGetRowNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_DataFrame_iGetRowNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private StringVector iGetColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_DataFrame_iGetColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getRowNames(IntVector indexes) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_DataFrame_getRowNames(swigCPtr, IntVector.getCPtr(indexes)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getColNames(IntVector indexes) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_DataFrame_getColNames(swigCPtr, IntVector.getCPtr(indexes)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This one is owning, unlike iGetRowNames and iGetColNames, so its wrapper frees the vector when
  /// released.
  /// </summary>
  private StringVector iGetIndexedColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_DataFrame_iGetIndexedColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector getIndexedColIndices() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_DataFrame_getIndexedColIndices(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isRow, isColumn and isIndexColumn take names only; converting a managed string first needs
  /// Util.convert.
  /// </summary>
  public bool isRow(WString rowName) {
    bool ret = XLMinerNative.XLMiner_DataFrame_isRow(swigCPtr, WString.getCPtr(rowName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isColumn(WString colName) {
    bool ret = XLMinerNative.XLMiner_DataFrame_isColumn(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isIndexColumn(WString colName) {
    bool ret = XLMinerNative.XLMiner_DataFrame_isIndexColumn(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every setter returns a non-owning wrapper around the native return value for chaining; the
  /// managed Name, RowNames and ColNames setters ignore it.
  /// </summary>
  public DataFrame setName(WString name) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame setRowName(int rowIndex, WString name) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_setRowName__SWIG_0(swigCPtr, rowIndex, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Renames by old name instead of position; RowNameType's string and WString setters use this
  /// overload.
  /// </summary>
  public DataFrame setRowName(WString oldName, WString newName) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_setRowName__SWIG_1(swigCPtr, WString.getCPtr(oldName), WString.getCPtr(newName)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame setColName(int colIndex, WString name) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_setColName__SWIG_0(swigCPtr, colIndex, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame setColName(WString oldName, WString newName) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_setColName__SWIG_1(swigCPtr, WString.getCPtr(oldName), WString.getCPtr(newName)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private targets of the RowNames, ColNames and IndexedColNames property setters, which first
  /// convert the managed array to StringVector.
  /// </summary>
  private DataFrame iSetRowNames(StringVector names) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_iSetRowNames(swigCPtr, StringVector.getCPtr(names)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame iSetColNames(StringVector names) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_iSetColNames(swigCPtr, StringVector.getCPtr(names)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private DataFrame iSetIndexedColNames(StringVector names) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrame_iSetIndexedColNames(swigCPtr, StringVector.getCPtr(names)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards index and the handle of value to native code; a null value reaches it as a null
  /// pointer through getCPtr.
  /// </summary>
  public void assign_element(int index, DataFrame value) {
    XLMinerNative.XLMiner_DataFrame_assign_element(swigCPtr, index, DataFrame.getCPtr(value));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void save(WString fileName) {
    XLMinerNative.XLMiner_DataFrame_save(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native pointer plus its managed owner; Dispose replaces it with a zero handle once
  /// released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created or was given the native object to delete; Dispose clears
  /// it before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Indexer helper for row names. Both string indexers convert to WString and then reach
  /// getRowName or setRowName on the frame.
  /// </summary>
  public class RowNameType {
    private readonly DataFrame _dataFrame;
    internal RowNameType(DataFrame dataFrame) {
      _dataFrame = dataFrame;
    }

    public string this[int rowIndex] {
      get => Util.convert(_dataFrame.getRowName(rowIndex));
      set => _dataFrame.setRowName(rowIndex, Util.convert(value));
    }

    /// <summary>
    /// Getting by name takes two hops: the string becomes a WString, the WString indexer looks up
    /// its position with getRowIndex, and the int indexer reads that row's name. For example
    /// RowName["r1"] returns the name stored at getRowIndex("r1"). Setting calls
    /// setRowName(oldName, newName) directly.
    /// </summary>
    public string this[string rowName] {
      get => this[Util.convert(rowName)];
      set => _dataFrame.setRowName(Util.convert(rowName), Util.convert(value));
    }

    public string this[WString rowName] {
      get => this[_dataFrame.getRowIndex(rowName)];
      set => _dataFrame.setRowName(rowName, Util.convert(value));
    }
  }

  /// <summary>
  /// Same structure as RowNameType, using getColIndex, getColName and setColName.
  /// </summary>
  public class ColNameType {
    private readonly DataFrame _dataFrame;
    internal ColNameType(DataFrame dataFrame) {
      _dataFrame = dataFrame;
    }

    public string this[int colIndex] {
      get => Util.convert(_dataFrame.getColName(colIndex));
      set => _dataFrame.setColName(colIndex, Util.convert(value));
    }

    public string this[string colName] {
      get => this[Util.convert(colName)];
      set => _dataFrame.setColName(Util.convert(colName), Util.convert(value));
    }

    public string this[WString colName] {
      get => this[_dataFrame.getColIndex(colName)];
      set => _dataFrame.setColName(colName, Util.convert(value));
    }
  }

  /// <summary>
  /// Read-only lookup of a row position by name; the string form converts to WString and calls
  /// getRowIndex.
  /// </summary>
  public class RowIndexType {
    private readonly DataFrame _dataFrame;
    internal RowIndexType(DataFrame dataFrame) {
      _dataFrame = dataFrame;
    }


    public int this[string rowName] {
      get => this[Util.convert(rowName)];
    }

    public int this[WString rowName] {
      get => _dataFrame.getRowIndex(rowName);
    }
  }

  /// <summary>
  /// Read-only lookup of a column position by name, mirroring RowIndexType with getColIndex.
  /// </summary>
  public class ColIndexType {
    private readonly DataFrame _dataFrame;
    internal ColIndexType(DataFrame dataFrame) {
      _dataFrame = dataFrame;
    }

    public int this[string colName] {
      get => this[Util.convert(colName)];
    }

    public int this[WString colName] {
      get => _dataFrame.getColIndex(colName);
    }
  }
}
}
