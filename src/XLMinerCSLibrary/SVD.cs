/*
 * Wraps a native SVD decomposition object reached through a HandleRef, and exposes its left and
 * right singular matrices and its singular values. After each native call, the wrapper checks for
 * an exception left pending by the native side and rethrows it in managed code. Dispose or the
 * finalizer deletes the native object only when this wrapper owns it, then zeroes the handle so
 * that later disposal does nothing.
 */
namespace XLMiner {

using System;
using System.Runtime.InteropServices;

public class SVD : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SVD(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SVD obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SVD() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, and the handle is reset under the
          // lock, so a repeated Dispose cannot delete the object twice.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_SVD(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Matrix LeftSingular {
    get {
      return getLeftSingular();
    }
  }

  public double[] SingularValues {
    get {
      return Util.convert(getSingularValues());
    }
  }

  public Matrix RightSingular {
    get {
      return getRightSingular();
    }
  }

  /// <summary>
  /// The copy is built natively from the given decomposition, and this wrapper owns it.
  /// </summary>
  public SVD(SVD decomp) : this(XLMinerNative.new_XLMiner_SVD__SWIG_0(SVD.getCPtr(decomp)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public Matrix getLeftSingular() {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_SVD_getLeftSingular(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix getRightSingular() {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_SVD_getRightSingular(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  internal Vector getSingularValues() {
    Vector ret = new Vector(XLMinerNative.XLMiner_SVD_getSingularValues(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumSingularValues() {
    int ret = XLMinerNative.XLMiner_SVD_getNumSingularValues(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
