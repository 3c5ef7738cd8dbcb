/*
 * Wraps a native classifier object held through an unmanaged pointer. It loads models from PMML,
 * JSON or Lorrolor text, predicts and computes posterior probabilities over DataFrame inputs, and
 * reads or sets the success class and probability. Every native call goes through XLMinerNative
 * with swigCPtr and then checks SWIGPendingException, so a failure recorded by the native side is
 * rethrown as a managed exception right after that call. swigCMemOwn decides whether Dispose or
 * the finalizer deletes the native object; wrappers returned by the setters do not own their
 * pointer.
 */
using System;
using System.Runtime.InteropServices;
using XLMiner;

namespace XLMiner.Scoring {

public class Classifier : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that receives the pointer is
  /// running; it holds IntPtr.Zero once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that must delete the native object themselves; it is cleared before the
  /// delete so a repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal Classifier(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a Classifier to native code; a null argument becomes a zero handle
  /// instead of a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(Classifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed and releases the native object the same way
  /// Dispose does.
  /// </summary>
  ~Classifier() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the native object is already released, so the finalizer is
    // skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check and the clearing of the pointer one step, whether Dispose runs from
    // user code, another thread or the finalizer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Scoring_Classifier(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls do nothing, for owning and non-owning
        // wrappers alike.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Converts the .NET string to a WString with Util.convert and hands it to the native PMML
  /// loader; fromPMMLFile follows the same path with a file name.
  /// </summary>
  public void fromPMMLString(String pmmlString) {
    iFromPMMLString(XLMiner.Util.convert(pmmlString));
  }

  public void fromPMMLFile(String fileName) {
    iFromPMMLFile(XLMiner.Util.convert(fileName));
  }

  /// <summary>
  /// Reads the native description through the private toString and returns its text via data().
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  public Classifier() : this(XLMinerNative.new_XLMiner_Scoring_Classifier__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new object from the given classifier's pointer, and this wrapper owns
  /// it; a null argument is sent as a zero handle.
  /// </summary>
  public Classifier(Classifier classifier) : this(XLMinerNative.new_XLMiner_Scoring_Classifier__SWIG_1(Classifier.getCPtr(classifier)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrameVector toDataFrameVector() {
    // The result owns its native DataFrameVector, so disposing it frees that memory.
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Scoring_Classifier_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // The returned WString does not own its native string, so disposing it frees nothing on the
    // native side.
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Classifier_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Classifier setName(WString name) {
    // The returned Classifier wraps the pointer from the native call without owning it, so it can
    // be used for chained calls, and disposing it deletes nothing.
    Classifier ret = new Classifier(XLMinerNative.XLMiner_Scoring_Classifier_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getColNames() {
    // Non-owning, like the result of getName; getIndexColNames below follows the same pattern.
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Scoring_Classifier_getColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Scoring_Classifier_getIndexColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iFromPMMLString(WString
 pmmlString) {
    XLMinerNative.XLMiner_Scoring_Classifier_iFromPMMLString(swigCPtr, WString.getCPtr(pmmlString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void fromJSONString(WString jsonString) {
    XLMinerNative.XLMiner_Scoring_Classifier_fromJSONString(swigCPtr, WString.getCPtr(jsonString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame predict(DataFrame inputData) {
    // The input is passed by handle, and the resulting DataFrame is owned by the caller and freed
    // when it is disposed.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Scoring_Classifier_predict(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Scoring_Classifier_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Classifier_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame posteriorProbability(DataFrame inputData) {
    // Same calling pattern as predict; the returned DataFrame of posterior probabilities is owned
    // by the caller.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Scoring_Classifier_posteriorProbability(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getTargetColName() {
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Classifier_getTargetColName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getSuccessClass() {
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Classifier_getSuccessClass(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSuccessProbability() {
    // The primitive result is read before the pending-exception check, so a value from a failed
    // native call is discarded when the exception is thrown.
    double ret = XLMinerNative.XLMiner_Scoring_Classifier_getSuccessProbability(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Classifier setSuccessClass(WString value) {
    // Like setName, this returns a wrapper that does not own its pointer.
    Classifier ret = new Classifier(XLMinerNative.XLMiner_Scoring_Classifier_setSuccessClass(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Classifier setSuccessProbability(double value) {
    Classifier ret = new Classifier(XLMinerNative.XLMiner_Scoring_Classifier_setSuccessProbability(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iFromPMMLFile(WString fileName) {
    XLMinerNative.XLMiner_Scoring_Classifier_iFromPMMLFile(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString toString() {
    // Unlike the getName-style getters, this result owns its native string.
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Classifier_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
