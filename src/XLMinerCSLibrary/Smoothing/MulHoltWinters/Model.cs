/*
 * Wraps a native MulHoltWinters model with the same lifetime handling and call pattern as the
 * moving-average model: every method forwards swigCPtr to XLMinerNative and then rethrows any
 * exception left pending. Unlike that model, it exposes level, trend and seasonality parameters
 * through getters with no setters, and it has no interval getter. transform and forecast accept a
 * column or a frame and return owned DataFrames, and errorMeasures takes an input frame and a
 * predicted frame. toJSON, toPMML and toLorrolor produce output from the model. NumForecasts and
 * ConfidenceLevel are forwarded straight to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Smoothing.MulHoltWinters {

public class Model : IDisposable {
  /// <summary>
  /// Wrapped pointer; the HandleRef stops the garbage collector from finalizing this object while a
  /// native call using it is still in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native model; it is cleared before deletion, so the delete
  /// can happen at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Model obj) {
    // A null Model yields a zero handle, which native code then receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Model() {
    // Finalizer path: runs Dispose(false) for wrappers never disposed explicitly, so an owned
    // native model is freed eventually, just not at a predictable time.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after explicit disposal avoids a second, redundant pass through
    // Dispose.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose with the finalizer, and the zero check makes any
    // call after the first do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Smoothing_MulHoltWinters_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name {
    set {
      // setName returns a non-owning Model that this setter throws away; only the native call
      // matters here.
      setName(Util.convert(value));
    } 
    get {
      return getName().data();
    } 
  }

  public int NumForecasts {
    set {
      // No managed range check; a value native code refuses shows up as the pending exception
      // rethrown in setNumForecasts.
      setNumForecasts(value);
    } 
    get {
      return getNumForecasts();
    } 
  }
  public Double ConfidenceLevel {
    set {
      setConfidenceLevel(value);
    } 
    get {
      return getConfidenceLevel();
    } 
  }

  public override string ToString() {
    return toString().data();
  }
  public string toPMML() {
    // Returns the PMML text produced natively; the overload taking a file name returns nothing
    // instead.
    return iToPMML().data();
  }
  public void toPMML(string fileName) {
    iToPMML(Util.convert(fileName));
  }

  public Model() : this(XLMinerNative.new_XLMiner_Smoothing_MulHoltWinters_Model__SWIG_0(), true) {
    // Checked only after the chained constructor has stored the pointer with ownership, so a
    // failing native constructor still leaves a wrapper that the finalizer will clean up.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public Model(Model model) : this(XLMinerNative.new_XLMiner_Smoothing_MulHoltWinters_Model__SWIG_1(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_isValid__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrameColumn inputColumn) {
    bool ret = XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_isValid__SWIG_2(swigCPtr, DataFrameColumn.getCPtr(inputColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame transform(DataFrameColumn inputColumn) {
    // The DataFrames returned here and by forecast, toDataFrame and errorMeasures are owned, so
    // the caller must dispose them.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_transform__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame forecast(DataFrameColumn inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_forecast__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_toJSON(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public double getLevelParam() {
    // Level, trend and seasonality parameters are read-only from managed code: each getter returns
    // a plain double, and this wrapper has no setter for any of them.
    double ret = XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_getLevelParam(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTrendParam() {
    double ret = XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_getTrendParam(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSeasonalityParam() {
    double ret = XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_getSeasonalityParam(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // Wrapped with ownership false, so disposing the result never frees the native string.
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumForecasts() {
    int ret = XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_getNumForecasts(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setNumForecasts(int value) {
    // The setter returns a fresh non-owning Model; calls can be chained on it, but disposing it
    // frees nothing.
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_setNumForecasts(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getConfidenceLevel() {
    double ret = XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_getConfidenceLevel(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setConfidenceLevel(double value) {
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_setConfidenceLevel(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    // Also non-owning, like getName's result.
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame transform(DataFrame inputColumn) {
    // DataFrame overloads pass DataFrame.getCPtr, so the parameter named inputColumn actually
    // takes a whole frame.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_transform__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame forecast(DataFrame inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_forecast__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame errorMeasures(DataFrame inputColumn, DataFrame predicted) {
    // Input and predicted frames go in as handles; a null for either is sent as a zero pointer
    // rather than rejected here.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_errorMeasures(swigCPtr, DataFrame.getCPtr(inputColumn), DataFrame.getCPtr(predicted)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iToPMML(WString fileName) {
    // Private target of toPMML(string); it receives the already converted file name.
    XLMinerNative.XLMiner_Smoothing_MulHoltWinters_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
