/*
 * Wraps a native additive Holt-Winters model, the type Estimator.fit returns, and forwards each
 * member to XLMinerNative through swigCPtr. Level, trend and seasonality can only be read here.
 * Name, model name, forecast count and confidence level have setters that return non-owning Model
 * wrappers. transform and forecast take a DataFrameColumn or DataFrame and return new DataFrames,
 * and errorMeasures compares two DataFrames. The model can be exported as text, JSON, Lorrolor or
 * PMML, with PMML either returned or written to a file, and each wrapping method rethrows any
 * exception the native side left pending.
 */
using System.Runtime.InteropServices;

namespace XLMiner.Smoothing.AddHoltWinters{

using System;


/**
 * Class defining additive Holt-Winters smoothing parameters.
 */
public class Model : global::System.IDisposable {
  /// <summary>
  /// Handle to the native model; it becomes a zero handle after Dispose, and later member calls
  /// pass that zero handle on.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True for the public constructors and for Models returned by Estimator.fit; false for the
  /// wrappers the set methods return.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a native pointer as is; whether Dispose deletes it depends only on cMemoryOwn.
  /// </summary>
  internal Model(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Model obj) {
    // null becomes a zero handle, which is what the copy constructor passes natively for a null
    // model.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Model() {
    // Reached only when Dispose was not called first, since Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two Dispose calls on one wrapper from both seeing a live handle; the second
    // finds IntPtr.Zero and skips everything.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag drops before the native delete, so a repeat call cannot free the same object
          // again.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Smoothing_AddHoltWinters_Model(swigCPtr);
        }
        // Owning and non-owning wrappers both zero their handle here, but only owners have deleted
        // the native object first.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /**
   * The name of the model.
   */
  public string Name {
    set {
      // The managed string is converted to a WString first; the non-owning Model that setName
      // returns is thrown away.
      setName(Util.convert(value));
    } 
    get {
      return getName().data();
    } 
  }

  /**
   * Number of predictions to produce
   */
  public int NumForecasts {
    set {
      // Forwards the count to setNumForecasts and discards the non-owning wrapper it returns;
      // forecast reads this value on the native side.
      setNumForecasts(value);
    } 
    get {
      return getNumForecasts();
    } 
  }

/* 
 * Confidence level for forecasts, [ 0, 100 ]
 */
  public double ConfidenceLevel {
    set {
      // No managed-side check is made on the value before it reaches the native setter.
      setConfidenceLevel(value);
    } 
    get {
      return getConfidenceLevel();
    } 
  }

  /**
   * Generates a string representation of the full model.
   */
  public override string ToString() {
    return toString().data();
  }

  /**
   * Produces an string of the equivalent PMML XML text.
   */
  public string toPMML() {
    // Uses the private parameterless iToPMML and reads the owning WString it returns through
    // data().
    return iToPMML().data();
  }

  /**
   * Writes the PMML text to the specified file
   */
  public void toPMML(string fileName) {
    // The file name is converted to a WString and handed to the private iToPMML overload, which
    // returns nothing; exceptions left pending by the native writer are thrown there.
    iToPMML(Util.convert(fileName));
  }

  /**
   * Default constructor.
   */
  public Model() : this(XLMinerNative.new_XLMiner_Smoothing_AddHoltWinters_Model__SWIG_0(), true) {
    // Throws any exception the native constructor left pending, after the owning wrapper has been
    // built.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
	 
  /**
   * Copy constructor.
   */
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Smoothing_AddHoltWinters_Model__SWIG_1(Model.getCPtr(model)), true) {
    // The new wrapper owns a native copy of model; a null model reaches the native copy as a zero
    // handle.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
	
  /**
   * isValid returns true if model is consistent.
   */
  public bool isValid() {
    // Checks only the model itself; the overload below checks it against an input column.
    bool ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_isValid__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * isValid returns true if model is consistent for the given column
   */
  public bool isValid(DataFrameColumn inputColumn) {
    bool ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_isValid__SWIG_2(swigCPtr, DataFrameColumn.getCPtr(inputColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Resets model member variables.
 */
  public void reset() {
    // Any exception left pending by the native reset is thrown on the next line.
    XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the model over the column and wraps the native result as an owning DataFrame.
  /// </summary>
  public DataFrame transform(DataFrameColumn inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_transform__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

/*
 * Produce a DataFrame containing the forecasts for the next getNumForecasts future periods
 */
  public DataFrame forecast(DataFrameColumn inputColumn) {
    // Like transform, the result DataFrame is wrapped with ownership true.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_forecast__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exports the model's settings as an owning DataFrame.
  /// </summary>
  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /*
   * Serializes the model as a JSON string
   */
  public WString toJSON() {
    // Wrapped with ownership true, like toString and toLorrolor.
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_toJSON(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }


  /**
   * Produces a WString of the equivalent PMML XML text.
   */
  private WString iToPMML() {
    // Backs the public toPMML() string overload, which calls data() on the result.
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * LORROLOR-format serialization
   */
  public WString toLorrolor() {
    // Owning WString; fromLorrolorString takes a WString in the other direction.
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Set the model from a Lorrolor string
   */
  public void fromLorrolorString(WString lorrolorString) {
    // Passes the string's handle to the native loader, which replaces the model's state in place.
    XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /**
   * Exponential smoothing level parameter
   */
  public double getLevelParam() {
    // Read-only here: this class has no setter for the level, trend or seasonality parameters.
    double ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_getLevelParam(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Exponential smoothing trend parameter
   */
  public double getTrendParam() {
    double ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_getTrendParam(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Exponential smoothing seasonality parameter
   */
  public double getSeasonalityParam() {
    double ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_getSeasonalityParam(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Get the name of the model.
   */
  public WString getName() {
    // Wrapped with ownership false, so disposing the returned WString is not handled by this
    // class; the Name getter converts it at once.
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Set the name of the model.
   */
  public Model setName(WString name) {
    // Returns a non-owning Model over the pointer the native setter gives back; disposing it
    // leaves this model's native object alive.
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Get the number of predictions to produce
   */
  public int getNumForecasts() {
    int ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_getNumForecasts(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Set the number of predictions to produce
   */
  public Model setNumForecasts(int value) {
    // Same non-owning return as setName; the NumForecasts property ignores it.
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_setNumForecasts(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Get the confidence level of the predictions.
   */
  public double getConfidenceLevel() {
    double ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_getConfidenceLevel(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Set the confidence level of the predictions.
   */
  public Model setConfidenceLevel(double value) {
    // The value is forwarded unchanged, and the wrapper returned is non-owning like the other
    // setters.
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_setConfidenceLevel(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /*
   * Get the type/name of the model
   */
  public WString getModelName() {
    // Wrapped with ownership false like getName, but it goes through a separate native getter.
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning return, as with setName.
  /// </summary>
  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DataFrame overload of transform: the argument goes through DataFrame.getCPtr, and the result
  /// is owned as in the column overload.
  /// </summary>
  public DataFrame transform(DataFrame inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_transform__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

/*
 * forecast method with a DataFrame as input
 */
  public DataFrame forecast(DataFrame inputColumn) {
    // Same ownership as the column overload: a new DataFrame wrapped with ownership true.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_forecast__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Compute a collection of error measurements between two DataFrames
 */
  public DataFrame errorMeasures(DataFrame inputColumn, DataFrame predicted) {
    // Both DataFrames are passed by handle, so a null argument becomes a zero handle; the result
    // is an owning DataFrame.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_errorMeasures(swigCPtr, DataFrame.getCPtr(inputColumn), DataFrame.getCPtr(predicted)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    // Backs ToString, which reads the owning WString through data().
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iToPMML(WString fileName) {
    // Writes PMML to the named file through the native call; nothing is returned, so failures
    // surface only as the pending exception thrown next.
    XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}

}
