/*
 * Wraps a native exponential smoothing model, the type fit returns, and forwards transform,
 * forecast, errorMeasures and export calls to XLMinerNative through swigCPtr. Inputs may be a
 * single DataFrameColumn or a whole DataFrame, and each of these calls returns a new owning
 * DataFrame. NumForecasts and ConfidenceLevel are read and written through native getters and
 * setters, whereas the level parameter has only a getter. Output goes out as PMML text or a PMML
 * file, as JSON, or as a Lorrolor string, and fromLorrolorString passes such a string back to the
 * native model.
 */
namespace XLMiner.Smoothing.Exponential {
using System;
using System.Runtime.InteropServices;

public class Model : IDisposable {
  /// <summary>
  /// Handle to the native model; zeroed by Dispose, after which every call passes a zero pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Owning wrappers come from the constructors and from Estimator.fit; the setters create
  /// non-owning ones.
  /// </summary>
  protected bool swigCMemOwn;
  internal Model(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null so callers never dereference a missing model.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Model obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before deletion and the handle zeroed after it, so only the first Dispose
  /// or finalizer deletes anything. The lock keeps threads from interleaving here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Smoothing_Exponential_Model(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public string Name {
    get {
      return getName().data();
    }
    set {
      // Util.convert turns the managed string into the argument setName needs; the non-owning
      // Model it returns is discarded.
      setName(Util.convert(value));
    }
  }

  public int NumForecasts {
    get {
      return getNumForecasts();
    }
    set {
      // The value goes straight to the native setter; the returned wrapper is dropped without
      // freeing anything.
      setNumForecasts(value);
    }
  }

  public double ConfidenceLevel {
    get {
      return getConfidenceLevel();
    }
    set {
      setConfidenceLevel(value);
    }
  }

  public override string ToString() {
    string ret = toString().data();
    return ret;
  }

  public string toPMML() {
    // Reads data() from the WString that the parameterless iToPMML returns, so callers get plain
    // text rather than a WString.
    string ret = iToPMML().data();
    return ret;
  }

  public void toPMML(string fileName) {
    // Converts the file name and calls the other native PMML entry point, which returns nothing.
    iToPMML(Util.convert(fileName));
  }

  /// <summary>
  /// Ownership is stored before the pending-exception check, so a failed construction still leaves
  /// an owning wrapper behind.
  /// </summary>
  public Model() : this(XLMinerNative.new_XLMiner_Smoothing_Exponential_Model__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owns the object the native copy call returns; a null model is passed as a zero pointer.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Smoothing_Exponential_Model__SWIG_1(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Smoothing_Exponential_Model_isValid__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Smoothing_Exponential_Model_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame transform(DataFrameColumn inputColumn) {
    // Result is an owning DataFrame the caller should dispose; the DataFrame overload below uses a
    // different native entry point.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_Exponential_Model_transform__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame forecast(DataFrameColumn inputColumn) {
    // Same ownership as transform; NumForecasts and ConfidenceLevel live on the native model that
    // this call reads.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_Exponential_Model_forecast__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_Exponential_Model_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_Exponential_Model_toJSON(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_Exponential_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_Exponential_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Smoothing_Exponential_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public double getLevelParam() {
    double ret = XLMinerNative.XLMiner_Smoothing_Exponential_Model_getLevelParam(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // Built with ownership false, so disposing this WString never deletes the native string.
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_Exponential_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_Exponential_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumForecasts() {
    int ret = XLMinerNative.XLMiner_Smoothing_Exponential_Model_getNumForecasts(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setNumForecasts(int value) {
    // The returned Model is non-owning; the NumForecasts property ignores it.
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_Exponential_Model_setNumForecasts(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getConfidenceLevel() {
    double ret = XLMinerNative.XLMiner_Smoothing_Exponential_Model_getConfidenceLevel(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setConfidenceLevel(double value) {
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_Exponential_Model_setConfidenceLevel(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    // ModelName has its own native getter and setter, separate from Name, and no property wraps
    // it.
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_Exponential_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_Exponential_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a whole frame despite the parameter name and returns an owning DataFrame.
  /// </summary>
  public DataFrame transform(DataFrame inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_Exponential_Model_transform__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame forecast(DataFrame inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_Exponential_Model_forecast__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame errorMeasures(DataFrame inputColumn, DataFrame predicted) {
    // Both frames go to native code in this order; a null argument becomes a zero pointer through
    // getCPtr, and the result is owned by the caller.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_Exponential_Model_errorMeasures(swigCPtr, DataFrame.getCPtr(inputColumn), DataFrame.getCPtr(predicted)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs ToString; the true flag means this WString owns its native string.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_Exponential_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iToPMML(WString fileName) {
    // Private half of toPMML(string); it returns nothing, so only the pending-exception check
    // reports native failure.
    XLMinerNative.XLMiner_Smoothing_Exponential_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
