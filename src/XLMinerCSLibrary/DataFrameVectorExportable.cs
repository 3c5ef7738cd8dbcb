/*
 * Holds a handle to a native exportable object and exposes only a conversion to a DataFrameVector.
 * When built with the owning flag, the wrapper deletes the native object on Dispose or
 * finalization.
 */
namespace XLMiner {

using System;
using System.Runtime.InteropServices;

public class DataFrameVectorExportable : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataFrameVectorExportable(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which native calls receive as a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DataFrameVectorExportable obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataFrameVectorExportable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero check make an explicit Dispose and the finalizer delete the native
  /// object at most once; later calls find a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_DataFrameVectorExportable(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public virtual DataFrameVector toDataFrameVector() {
    // The result is built as owning, so disposing it frees the native list instead of waiting for
    // finalization; the method is virtual, so subclasses can override it.
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_DataFrameVectorExportable_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_DataFrameVectorExportable_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
