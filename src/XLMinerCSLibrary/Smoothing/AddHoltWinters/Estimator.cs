/*
 * Holds the configuration of a native additive Holt-Winters estimator and forwards each read,
 * write and action to XLMinerNative through the handle in swigCPtr. The properties call the
 * matching get/set methods. Each set method hands back a non-owning Estimator over the pointer the
 * native setter returns, so calls can be chained without taking over the native object. After each
 * native call the wrapping method checks XLMinerNative.SWIGPendingException and rethrows what is
 * pending. fit combines this configuration with a DataFrameColumn or DataFrame to produce an
 * owning Model, while the Lorrolor and DataFrame methods export or load the settings.
 */
using System.Runtime.InteropServices;

namespace XLMiner.Smoothing.AddHoltWinters{

using System;


 /**
 * Class defining additive Holt-Winters estimator configuration.
 */
public class Estimator : global::System.IDisposable {
  /// <summary>
  /// Handle to the native estimator; HandleRef keeps this wrapper reachable while a native call is
  /// using the pointer, and Dispose replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that must delete the native object: the public constructors pass true,
  /// and the set methods pass false for the wrappers they return.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether Dispose will
  /// later delete it.
  /// </summary>
  internal Estimator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Estimator obj) {
    // A null estimator maps to HandleRef(null, IntPtr.Zero), so native calls such as the copy
    // constructor receive a zero pointer instead of a null reference.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Estimator() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization after
    // releasing the native object.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on one wrapper. Trace: the first call on an
    // owning wrapper deletes the native object, clears swigCMemOwn and zeroes the handle; a second
    // call sees a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means no later call can delete the same native
          // object twice.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Smoothing_AddHoltWinters_Estimator(swigCPtr);
        }
        // Non-owning wrappers also reach this line, so they drop their handle without freeing the
        // native object another wrapper owns.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

/**
 * The name of the estimator.
 */
  public string Name {
    set {
      // The Estimator returned by setName is discarded; it does not own the native object, so
      // dropping it frees nothing.
      setName(Util.convert(value));
    } 
    get {
      return getName().data();
    } 
  }

  /**
   * The respective paramemters of the additive Holt-Winters model.
   */
  public double LevelParam {
    set {
      setLevelParam(value);
    } 
    get {
      return getLevelParam();
    } 
  }

  public double TrendParam {
    set {
      setTrendParam(value);
    } 
    get {
      return getTrendParam();
    } 
  }

  public double SeasonalityParam {
    set {
      setSeasonalityParam(value);
    } 
    get {
      return getSeasonalityParam();
    } 
  }

  public int Period {
    set {
      setPeriod(value);
    } 
    get {
      return getPeriod();
    } 
  }

  /*
   * Flag to indicate whether to optimize the parameters
   */
  public bool Optimize {
    set {
      setOptimize(value);
    } 
    get {
      return getOptimize();
    } 
  }

  /*
   * Generates a string representation of the estimator.
   */
  public override string ToString() {
    return toString().data();
  }

  public Estimator() : this(XLMinerNative.new_XLMiner_Smoothing_AddHoltWinters_Estimator__SWIG_0(), true) {
    // If the native constructor left an exception pending, it is thrown here, after the owning
    // wrapper has already been built around the returned pointer.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another estimator on the native side; the new wrapper owns its copy, and a null
  /// argument reaches the native call as a zero handle.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Smoothing_AddHoltWinters_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

/*
 * isValid returns true if estimator is consistent.
 */
  public bool isValid() {
    // Checks the configuration by itself; the overload below also checks it against a given input
    // column.
    bool ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_isValid__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

/*
 * isValid returns true if estimator is consistent.
 */
  public bool isValid(DataFrameColumn inputColumn) {
    bool ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_isValid__SWIG_2(swigCPtr, DataFrameColumn.getCPtr(inputColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Resets estimator member variables.
 */
  public void reset() {
    XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the string's handle to the native loader; any exception the loader leaves pending is
  /// thrown on the next line.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    // The returned WString is wrapped with ownership true, unlike getName, whose result is wrapped
    // with false.
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /*
   * Produces a DataFrame with the estimator parameters.
   */
  public DataFrame toDataFrame() {
    // Wraps the native result with ownership true, the same flag the public constructors use.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Return an additive Holt-Winters model by fitting the data using the parameters of the estimator
 */
  public Model fit(DataFrameColumn inputColumn) {
    // Returns a new Model wrapper created with ownership true, so calling its Dispose deletes the
    // native model it wraps.
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_fit__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // Wrapped with ownership false, unlike toString and toLorrolor; the Name getter reads it
    // straight away through data().
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    // Returns a non-owning Estimator over the pointer the native setter gives back; disposing it
    // only zeroes that wrapper's handle and leaves this estimator's native object alive.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLevelParam() {
    double ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_getLevelParam(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setLevelParam(double value) {
    // Same non-owning return as setName; the LevelParam property ignores it.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_setLevelParam(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTrendParam() {
    double ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_getTrendParam(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setTrendParam(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_setTrendParam(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSeasonalityParam() {
    double ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_getSeasonalityParam(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setSeasonalityParam(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_setSeasonalityParam(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getPeriod() {
    int ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_getPeriod(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setPeriod(int value) {
    // The value goes to the native setter without a managed-side check; the returned wrapper is
    // non-owning, and the Period property discards it.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_setPeriod(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getOptimize() {
    bool ret = XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_getOptimize(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setOptimize(bool value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_setOptimize(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model fit(DataFrame inputColumn) {
    // Overload of fit for a whole DataFrame: the argument goes through DataFrame.getCPtr, and the
    // result is an owning Model as with the column overload.
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    // Backs ToString, which reads this owning WString through data().
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_AddHoltWinters_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
