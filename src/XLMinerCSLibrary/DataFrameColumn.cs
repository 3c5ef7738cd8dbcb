/*
 * Wraps one column of a native data frame behind a managed handle, forwarding every read and write
 * to a native function in XLMinerNative. The managed object holds only a pointer and an ownership
 * flag: Dispose or the finalizer frees the native column if this wrapper owns it. Each native call
 * is followed by a check for a pending native error, which is rethrown as a managed exception. The
 * properties are thin views over the methods, converting between native vectors or WString and
 * managed arrays or strings through Util.convert.
 */
namespace XLMiner {
using System;
using System.Runtime.InteropServices;

public class DataFrameColumn : IDisposable {
  /// <summary>
  /// Pointer to the native column; HandleRef also keeps this wrapper reachable until the native
  /// call using it returns. It becomes IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native column; false for a column it
  /// only refers to.
  /// </summary>
  protected bool swigCMemOwn;

  internal DataFrameColumn(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer rather than a
  /// managed NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(DataFrameColumn obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it releases
  /// native memory through the same path.
  /// </summary>
  ~DataFrameColumn() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the native delete and the handle zeroed afterwards, so a second
  /// Dispose or a later finalizer finds a zero handle and does nothing. A non-owning wrapper skips
  /// the delete but is still detached. The lock keeps the finalizer and an explicit Dispose from
  /// both deleting the column.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_DataFrameColumn(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public int NumRows {
    get {
      return getNumRows();
    } 
  }

  /// <summary>
  /// Reading returns this same wrapper, not a copy; assigning copies the other column's contents
  /// into this one through set(DataFrameColumn), so `a.Value = b` changes a's data while a and b
  /// stay separate objects.
  /// </summary>
  public DataFrameColumn Value {
    get {
      return this;
    }
    set {
      set(value);
    }
  }

  /// <summary>
  /// Reading builds an owned native IntVector and converts it to a new managed array. Writing
  /// converts the array back to a native vector and hands it to the matching set overload,
  /// replacing the column's contents.
  /// </summary>
  public int[] AsIntArray {
    get {
      return Util.convert(toIntVector());
    }
    set {
      set(Util.convert(value));
    }
  }

  public IntVector AsIntVector {
    get {
      return toIntVector();
    }
    set {
      set(value);
    }
  }

  public double[] AsDoubleArray {
    get {
      return Util.convert(toDoubleVector());
    }
    set {
      set(Util.convert(value));
    }
  }

  public Vector AsDoubleVector {
    get {
      return toDoubleVector();
    }
    set {
      set(value);
    }
  }

  public string[] AsStringArray {
    get {
      return Util.convert(toStringVector());
    }
    set {
      set(Util.convert(value));
    }
  }

  public StringVector AsStringVector {
    get {
      return toStringVector();
    }
    set {
      set(value);
    }
  }

  /// <summary>
  /// Read-only: the column can be exported as an owned DataFrame but cannot be replaced through
  /// this property.
  /// </summary>
  public DataFrame AsDataFrame {
    get {
      return toDataFrame();
    }
  }

  public string ColName {
    get {
      return Util.convert(getColName());
    }
    set {
      setColName(Util.convert(value));
    }
  }

  public StringVector RowNames {
    get {
      return getRowNames();
    }
  }

  public int ColIndex {
    get {
      return getColIndex();
    }
  }

  /// <summary>
  /// Exchanges contents with another column on the native side; passing null sends a zero handle.
  /// </summary>
  public void swap(DataFrameColumn dfcol) {
    XLMinerNative.XLMiner_DataFrameColumn_swap(swigCPtr, DataFrameColumn.getCPtr(dfcol));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper takes ownership before the pending-error check, so if an exception is thrown the
  /// native vector is still freed later by the wrapper's finalizer.
  /// </summary>
  public IntVector toIntVector() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameColumn_toIntVector(swigCPtr);
    IntVector ret = new IntVector(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector toDoubleVector() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameColumn_toDoubleVector(swigCPtr);
    Vector ret = new Vector(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector toStringVector() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameColumn_toStringVector(swigCPtr);
    StringVector ret = new StringVector(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameColumn_toDataFrame(swigCPtr);
    DataFrame ret = new DataFrame(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNumeric() {
    bool ret = XLMinerNative.XLMiner_DataFrameColumn_isNumeric(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumRows() {
    int ret = XLMinerNative.XLMiner_DataFrameColumn_getNumRows(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getTypeCode() {
    int ret = XLMinerNative.XLMiner_DataFrameColumn_getTypeCode(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getTypeName() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameColumn_getTypeName(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getRowIndex(WString name) {
    int ret = XLMinerNative.XLMiner_DataFrameColumn_getRowIndex(swigCPtr, WString.getCPtr(name));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getColIndex() {
    int ret = XLMinerNative.XLMiner_DataFrameColumn_getColIndex(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getRowName(int rowIndex) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameColumn_getRowName(swigCPtr, rowIndex);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getColName() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameColumn_getColName(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constructed with ownership false, so disposing the returned vector never frees the native
  /// row-name list; that storage stays owned by the native side.
  /// </summary>
  public StringVector getRowNames() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameColumn_getRowNames(swigCPtr);
    StringVector ret = new StringVector(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload is chosen at compile time by argument type, and each one maps to its own native
  /// entry point, so an IntVector, a Vector, a StringVector or another column each go through their
  /// own native conversion.
  /// </summary>
  public void set(IntVector column) {
    XLMinerNative.XLMiner_DataFrameColumn_set__SWIG_0(swigCPtr, IntVector.getCPtr(column));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void set(Vector column) {
    XLMinerNative.XLMiner_DataFrameColumn_set__SWIG_1(swigCPtr, Vector.getCPtr(column));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void set(StringVector column) {
    XLMinerNative.XLMiner_DataFrameColumn_set__SWIG_2(swigCPtr, StringVector.getCPtr(column));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the other column's data into this one; both wrappers keep their own native pointers.
  /// </summary>
  public void set(DataFrameColumn column) {
    XLMinerNative.XLMiner_DataFrameColumn_set__SWIG_3(swigCPtr, DataFrameColumn.getCPtr(column));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void setColName(WString name) {
    XLMinerNative.XLMiner_DataFrameColumn_setColName(swigCPtr, WString.getCPtr(name));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}
}
