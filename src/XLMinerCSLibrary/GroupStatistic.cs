// SWIG proxy of XLMiner::GroupStatistic, written beside its sibling SVD: the callers named it but no file defined it.
namespace XLMiner {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Matrix.groupStatistic hands this wrapper ownership. Dispose deletes the native object, or the
/// finalizer does if Dispose is never called.
/// </summary>
public class GroupStatistic : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GroupStatistic(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~GroupStatistic() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means it is already released, so skip.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_GroupStatistic(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
