// SWIG proxy of XLMiner::Except, written beside its sibling SVD: the callers named it but no file defined it.
namespace XLMiner {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Clearing the flag before the delete and zeroing the handle after it make any later Dispose,
/// including the finalizer's, do nothing.
/// </summary>
public class Except : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Except(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Except obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Except() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Except(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
