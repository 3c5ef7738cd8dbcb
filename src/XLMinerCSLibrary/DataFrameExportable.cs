/*
 * Wraps a native object that can be exported to a DataFrame or a DataFrameVector, each export
 * returning a new owned wrapper. Disposal deletes the native object only when this wrapper owns
 * it.
 */
namespace XLMiner {
using System;
using System.Runtime.InteropServices;

public class DataFrameExportable : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataFrameExportable(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataFrameExportable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataFrameExportable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is dropped before the delete and the handle zeroed afterwards, so later calls or the
  /// finalizer do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_DataFrameExportable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Virtual so derived wrappers can override the export; the result owns its native frame.
  /// </summary>
  public virtual DataFrame toDataFrame() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameExportable_toDataFrame(swigCPtr);
    DataFrame ret = new DataFrame(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataFrameVector toDataFrameVector() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameExportable_toDataFrameVector(swigCPtr);
    DataFrameVector ret = new DataFrameVector(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private, so the native text form is not exposed outside this class.
  /// </summary>
  private WString toString() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameExportable_toString(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
