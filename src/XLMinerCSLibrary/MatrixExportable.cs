/*
 * Wraps a native exportable matrix object whose conversions return new owning Matrix, Vector or
 * WString wrappers; each call checks SWIGPendingException and rethrows native errors as managed
 * exceptions.
 */
namespace XLMiner {

using System;
using System.Runtime.InteropServices;

public class MatrixExportable : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose deletes the native object; it is cleared before the delete so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal MatrixExportable(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(MatrixExportable obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~MatrixExportable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated Dispose calls and the finalizer release the
  /// native object no more than once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_MatrixExportable(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Virtual, so a subclass can override the export; the result wrapper is created as the owner of
  /// the native matrix.
  /// </summary>
  public virtual Matrix toMatrix() {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_MatrixExportable_toMatrix(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Vector toDoubleVector() {
    Vector ret = new Vector(XLMinerNative.XLMiner_MatrixExportable_toDoubleVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_MatrixExportable_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
