/*
 * Wraps a native clusterizer that loads a model from PMML text or a PMML file, assigns clusters to
 * DataFrame rows, and lets callers read or set the cluster count. swigCMemOwn decides whether this
 * wrapper deletes the native object on Dispose or finalization. Each native call is followed by a
 * SWIGPendingException check that rethrows a failure recorded by the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Scoring {

public class Clusterizer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper deletes the native clusterizer on Dispose or finalization;
  /// setNumClusters returns wrappers that have it false.
  /// </summary>
  protected bool swigCMemOwn;

  internal Clusterizer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Clusterizer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Clusterizer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes at most once per native pointer: the handle is zeroed under the lock, so a second
  /// Dispose or the finalizer that follows finds nothing to do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Scoring_Clusterizer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The string is converted to a WString before the native call; fromPMMLFile passes a file name
  /// instead of PMML text.
  /// </summary>
  public void fromPMMLString(String pmmlString) {
    iFromPMMLString(XLMiner.Util.convert(pmmlString));
  }

  public void fromPMMLFile(String fileName) {
    iFromPMMLFile(XLMiner.Util.convert(fileName));
  }

  public override string ToString() {
    return toString().data();
  }

  public DataFrame predict(DataFrame inputData) {
    // Scores the given rows; the returned DataFrame owns its native data.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Scoring_Clusterizer_predict__SWIG_0_0(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iFromPMMLString(WString pmmlString) {
    XLMinerNative.XLMiner_Scoring_Clusterizer_iFromPMMLString(swigCPtr, WString.getCPtr(pmmlString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public int getNumClusters() {
    int ret = XLMinerNative.XLMiner_Scoring_Clusterizer_getNumClusters(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Clusterizer setNumClusters(int value) {
    // The returned wrapper does not own the pointer it holds, so disposing it leaves the native
    // clusterizer in place.
    Clusterizer ret = new Clusterizer(XLMinerNative.XLMiner_Scoring_Clusterizer_setNumClusters(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame predict() {
    // The overload without input uses a separate native predict entry point and also returns an
    // owned DataFrame.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Scoring_Clusterizer_predict__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iFromPMMLFile(WString fileName) {
    XLMinerNative.XLMiner_Scoring_Clusterizer_iFromPMMLFile(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Clusterizer_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native clusterizer owned by this wrapper; a construction failure is rethrown after
  /// the chained constructor has already stored the pointer.
  /// </summary>
  public Clusterizer() : this(XLMinerNative.new_XLMiner_Scoring_Clusterizer(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
