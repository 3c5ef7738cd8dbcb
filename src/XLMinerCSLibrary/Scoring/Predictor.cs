/*
 * Wraps a native scoring predictor. It is loaded from PMML text, a PMML file, JSON or
 * fromLorrolorString input, and then applied to a DataFrame by predict. Each instance holds a
 * handle and an ownership flag, passes each call to XLMinerNative and rethrows any error the
 * native side left pending. The public PMML methods take managed strings, convert them and call
 * the private WString methods.
 */
namespace XLMiner.Scoring {

using System;
using System.Runtime.InteropServices;

public class Predictor : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during any native call that receives the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers made by the public constructors. setName returns a wrapper with false,
  /// so disposing it deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;

  internal Predictor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Predictor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Predictor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native predictor only when it is owned. Zeroing the handle afterwards makes repeat
  /// calls no-ops, and the lock serialises concurrent calls.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Scoring_Predictor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void fromPMMLString(string pmmlString) {
    // Nothing is returned, so a failed load shows up only as the exception rethrown after the
    // native call.
    iFromPMMLString(XLMiner.Util.convert(pmmlString));
  }

  public void fromPMMLFile(string fileName) {
    iFromPMMLFile(XLMiner.Util.convert(fileName));
  }

  public override string ToString() {
    return toString().data();
  }

  public Predictor() : this(XLMinerNative.new_XLMiner_Scoring_Predictor__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: this wrapper owns the new native object, and a null predictor is passed as a
  /// zero handle.
  /// </summary>
  public Predictor(Predictor predictor) : this(XLMinerNative.new_XLMiner_Scoring_Predictor__SWIG_1(Predictor.getCPtr(predictor)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrameVector toDataFrameVector() {
    // The vector owns its native storage, so disposing it deletes that storage.
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Scoring_Predictor_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Scoring_Predictor_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Predictor_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Predictor_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Predictor setName(WString name) {
    Predictor ret = new Predictor(XLMinerNative.XLMiner_Scoring_Predictor_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getColNames() {
    // This wrapper and the one from getIndexColNames do not own their vectors. Transformer's
    // versions of these two methods do own theirs.
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Scoring_Predictor_getColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Scoring_Predictor_getIndexColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iFromPMMLString(WString pmmlString) {
    XLMinerNative.XLMiner_Scoring_Predictor_iFromPMMLString(swigCPtr, WString.getCPtr(pmmlString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void fromJSONString(WString jsonString) {
    XLMinerNative.XLMiner_Scoring_Predictor_fromJSONString(swigCPtr, WString.getCPtr(jsonString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame predict(DataFrame inputData) {
    // Returns an owning DataFrame. The input is passed by handle and stays owned by the caller.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Scoring_Predictor_predict(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iFromPMMLFile(WString fileName) {
    XLMinerNative.XLMiner_Scoring_Predictor_iFromPMMLFile(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Predictor_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
