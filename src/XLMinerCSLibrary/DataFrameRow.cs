/*
 * Wraps one row of a native data frame, giving its name, index, column names and the per-cell type
 * code or type name, looked up by column index or by column name. Every operation forwards to a
 * native function in XLMinerNative and rethrows any pending native error as a managed exception.
 * The wrapper deletes the native row on disposal only if it owns it; row names convert between
 * string and WString through Util.convert.
 */
namespace XLMiner {
using System;
using System.Runtime.InteropServices;

public class DataFrameRow : IDisposable {
  /// <summary>
  /// Native row pointer, reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, disposal detaches without deleting the native row.
  /// </summary>
  protected bool swigCMemOwn;

  internal DataFrameRow(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataFrameRow obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataFrameRow() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing ownership and zeroing the handle make a second Dispose or a later finalizer a no-op;
  /// the lock keeps the two from overlapping.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_DataFrameRow(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public int NumCols {
    get {
      return getNumCols();
    } 
  }

  /// <summary>
  /// Assigning copies the other row's contents through set(DataFrameRow); the getter returns this
  /// same wrapper.
  /// </summary>
  public DataFrameRow Value {
    get {
      return this;
    }
    set {
      set(value);
    }
  }

  public DataFrame AsDataFrame {
    get {
      return toDataFrame();
    }
  }

  /// <summary>
  /// Setting converts the string to WString and renames the row on the native side.
  /// </summary>
  public string RowName {
    get {
      return Util.convert(getRowName());
    }
    set {
      setRowName(Util.convert(value));
    }
  }

  public StringVector ColNames {
    get {
      return getColNames();
    }
  }

  public int RowIndex {
    get {
      return getRowIndex();
    }
  }

  public void swap(DataFrameRow dfrow) {
    XLMinerNative.XLMiner_DataFrameRow_swap(swigCPtr, DataFrameRow.getCPtr(dfrow));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame toDataFrame() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameRow_toDataFrame(swigCPtr);
    DataFrame ret = new DataFrame(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumCols() {
    int ret = XLMinerNative.XLMiner_DataFrameRow_getNumCols(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two lookups of a cell's type: by position j here, or by column name in the next overload, each
  /// through its own native entry point.
  /// </summary>
  public int getTypeCode(int j) {
    int ret = XLMinerNative.XLMiner_DataFrameRow_getTypeCode__SWIG_0(swigCPtr, j);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getTypeCode(WString name) {
    int ret = XLMinerNative.XLMiner_DataFrameRow_getTypeCode__SWIG_1(swigCPtr, WString.getCPtr(name));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getTypeName(int j) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameRow_getTypeName__SWIG_0(swigCPtr, j);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getTypeName(WString name) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameRow_getTypeName__SWIG_1(swigCPtr, WString.getCPtr(name));
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getRowIndex() {
    int ret = XLMinerNative.XLMiner_DataFrameRow_getRowIndex(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps a column name to its position within this row, computed on the native side.
  /// </summary>
  public int getColIndex(WString name) {
    int ret = XLMinerNative.XLMiner_DataFrameRow_getColIndex(swigCPtr, WString.getCPtr(name));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getRowName() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameRow_getRowName(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getColName(int j) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameRow_getColName(swigCPtr, j);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not owned: disposing the returned vector leaves the native column-name list in place.
  /// </summary>
  public StringVector getColNames() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameRow_getColNames(swigCPtr);
    StringVector ret = new StringVector(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies another row's contents into this one; null is passed as a zero handle.
  /// </summary>
  public void set(DataFrameRow row) {
    XLMinerNative.XLMiner_DataFrameRow_set(swigCPtr, DataFrameRow.getCPtr(row));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void setRowName(WString name) {
    XLMinerNative.XLMiner_DataFrameRow_setRowName(swigCPtr, WString.getCPtr(name));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}
}
