/*
 * Wraps a native time-series estimator object that is held only through a pointer, and forwards
 * every property, query and operation to a matching XLMinerNative entry point. Each native call is
 * followed by a check of SWIGPendingException, which raises any error the native side recorded as
 * a managed exception. The ownership flag decides whether disposal deletes the native object:
 * constructors and results such as DataFrame, Model and WString are usually owned by the wrapper
 * that receives them, while the Estimator objects returned by the setters are not. The static
 * helpers need no instance and return new owned DataFrames.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.TimeSeries {

public class Estimator : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a native call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; setter results and wrappers built
  /// with false leave deletion to whoever owns the object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without copying it; cMemoryOwn decides whether Dispose will
  /// later delete it.
  /// </summary>
  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Estimator obj) {
    // A null wrapper maps to a zero handle, so native calls that take an Estimator argument
    // receive a null pointer instead of a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs on the finalizer thread if Dispose was never called, so an owned native object is still
  /// deleted once the wrapper is collected.
  /// </summary>
  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already released the native object, so the finalizer pass is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose against another Dispose call on the same instance.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that no later call on this path can delete
          // the same native object a second time.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_TimeSeries_Estimator(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls do nothing; any method called afterwards
        // passes a zero pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter copies text out of the non-owning WString from getName; the setter converts the
  /// managed string with Util.convert and discards the Estimator that setName returns.
  /// </summary>
  public string Name {
    get {
      return getName().data();
    }
    set {
      setName(Util.convert(value));
    }
  }

  /// <summary>
  /// This property and the integer properties after it follow one pattern: the getter reads the
  /// native value and the setter calls the matching set method, discarding the non-owning Estimator
  /// it returns, which deletes nothing.
  /// </summary>
  public int MaxNumIteration {
    get {
      return getMaxNumIteration();
    }
    set {
      setMaxNumIteration(value);
    }
  }

  public int AutoRegressiveOrder {
    get {
      return getAutoRegressiveOrder();
    }
    set {
      setAutoRegressiveOrder(value);
    }
  }

  public int MovingAverageOrder {
    get {
      return getMovingAverageOrder();
    }
    set {
      setMovingAverageOrder(value);
    }
  }

  public int Difference {
    get {
      return getDifference();
    }
    set {
      setDifference(value);
    }
  }

  public int Period {
    get {
      return getPeriod();
    }
    set {
      setPeriod(value);
    }
  }

  public int SeasonalAutoRegressiveOrder {
    get {
      return getSeasonalAutoRegressiveOrder();
    }
    set {
      setSeasonalAutoRegressiveOrder(value);
    }
  }

  public int SeasonalMovingAverageOrder {
    get {
      return getSeasonalMovingAverageOrder();
    }
    set {
      setSeasonalMovingAverageOrder(value);
    }
  }

  public int SeasonalDifference {
    get {
      return getSeasonalDifference();
    }
    set {
      setSeasonalDifference(value);
    }
  }

  /// <summary>
  /// Converts the owned WString from the private toString into a managed string.
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Static seasonal overload that works on a single column; the returned DataFrame is owned by the
  /// caller, so disposing it frees the native result.
  /// </summary>
  public static DataFrame difference(DataFrameColumn inputColumn, int nonSeasonalLag, int seasonalLag, int period) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Estimator_difference__SWIG_0(DataFrameColumn.getCPtr(inputColumn), nonSeasonalLag, seasonalLag, period), true);
    // Raises any error recorded by the native call as a managed exception before the result is
    // returned.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same seasonal overload for a whole DataFrame; only the native entry point and the pointer
  /// conversion differ.
  /// </summary>
  public static DataFrame difference(DataFrame inputColumn, int nonSeasonalLag, int seasonalLag, int period) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Estimator_difference__SWIG_1(DataFrame.getCPtr(inputColumn), nonSeasonalLag, seasonalLag, period), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with only a non-seasonal lag, for a single column.
  /// </summary>
  public static DataFrame difference(DataFrameColumn inputColumn, int nonSeasonalLag) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Estimator_difference__SWIG_2(DataFrameColumn.getCPtr(inputColumn), nonSeasonalLag), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-seasonal overload for a whole DataFrame.
  /// </summary>
  public static DataFrame difference(DataFrame inputColumn, int nonSeasonalLag) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Estimator_difference__SWIG_3(DataFrame.getCPtr(inputColumn), nonSeasonalLag), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The lag bounds are passed unchanged; any checks on minLag and maxLag happen on the native
  /// side.
  /// </summary>
  public static DataFrame autocovariance(DataFrameColumn inputColumn, int minLag, int maxLag) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Estimator_autocovariance__SWIG_0(DataFrameColumn.getCPtr(inputColumn), minLag, maxLag), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload for a whole DataFrame, with the same lag arguments.
  /// </summary>
  public static DataFrame autocovariance(DataFrame inputColumn, int minLag, int maxLag) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Estimator_autocovariance__SWIG_1(DataFrame.getCPtr(inputColumn), minLag, maxLag), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same call shape as autocovariance; the result is an owned DataFrame.
  /// </summary>
  public static DataFrame autocorrelation(DataFrameColumn inputColumn, int minLag, int maxLag) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Estimator_autocorrelation__SWIG_0(DataFrameColumn.getCPtr(inputColumn), minLag, maxLag), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame autocorrelation(DataFrame inputColumn, int minLag, int maxLag) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Estimator_autocorrelation__SWIG_1(DataFrame.getCPtr(inputColumn), minLag, maxLag), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same call shape again, with its own native entry points for a column or a DataFrame.
  /// </summary>
  public static DataFrame partialAutocorrelation(DataFrameColumn inputColumn, int minLag, int maxLag) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Estimator_partialAutocorrelation__SWIG_0(DataFrameColumn.getCPtr(inputColumn), minLag, maxLag), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame partialAutocorrelation(DataFrame inputColumn, int minLag, int maxLag) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Estimator_partialAutocorrelation__SWIG_1(DataFrame.getCPtr(inputColumn), minLag, maxLag), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native estimator that this wrapper owns and deletes on disposal.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_TimeSeries_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side builds a new object from the given estimator, and this
  /// wrapper owns the copy; a null argument reaches native code as a zero pointer.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_TimeSeries_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checks the estimator's own settings, with no input data.
  /// </summary>
  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_TimeSeries_Estimator_isValid__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks the settings against a specific input column.
  /// </summary>
  public bool isValid(DataFrameColumn inputColumn) {
    bool ret = XLMinerNative.XLMiner_TimeSeries_Estimator_isValid__SWIG_2(swigCPtr, DataFrameColumn.getCPtr(inputColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes the native object in place; any non-owning wrappers returned by setters are built from
  /// pointers the native side returned.
  /// </summary>
  public void reset() {
    XLMinerNative.XLMiner_TimeSeries_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Loads state from the given WString; the string is passed by pointer and stays owned by the
  /// caller.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_TimeSeries_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned WString, which is freed when it is disposed or collected.
  /// </summary>
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_TimeSeries_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exports the estimator to a new DataFrame owned by the caller.
  /// </summary>
  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fits on a single column and returns an owned Model; the estimator can be used again for
  /// another fit.
  /// </summary>
  public Model fit(DataFrameColumn inputColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_TimeSeries_Estimator_fit__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned WString does not own its storage, so disposing it frees nothing; copy the text
  /// with data() if it must be kept.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_TimeSeries_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper around the pointer the native setter returns, which allows chained calls;
  /// that wrapper never deletes the native object, and it must not be used after the owning wrapper
  /// is disposed.
  /// </summary>
  public Estimator setName(WString name) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TimeSeries_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each getter below reads one integer setting straight from the native object, with no caching
  /// on the managed side.
  /// </summary>
  public int getMaxNumIteration() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Estimator_getMaxNumIteration(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setter below follows the same pattern as setName and returns a non-owning Estimator.
  /// </summary>
  public Estimator setMaxNumIteration(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TimeSeries_Estimator_setMaxNumIteration(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getAutoRegressiveOrder() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Estimator_getAutoRegressiveOrder(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setAutoRegressiveOrder(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TimeSeries_Estimator_setAutoRegressiveOrder(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getMovingAverageOrder() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Estimator_getMovingAverageOrder(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMovingAverageOrder(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TimeSeries_Estimator_setMovingAverageOrder(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getDifference() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Estimator_getDifference(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setDifference(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TimeSeries_Estimator_setDifference(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getPeriod() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Estimator_getPeriod(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setPeriod(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TimeSeries_Estimator_setPeriod(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getSeasonalAutoRegressiveOrder() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Estimator_getSeasonalAutoRegressiveOrder(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setSeasonalAutoRegressiveOrder(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TimeSeries_Estimator_setSeasonalAutoRegressiveOrder(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getSeasonalMovingAverageOrder() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Estimator_getSeasonalMovingAverageOrder(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setSeasonalMovingAverageOrder(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TimeSeries_Estimator_setSeasonalMovingAverageOrder(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getSeasonalDifference() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Estimator_getSeasonalDifference(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setSeasonalDifference(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TimeSeries_Estimator_setSeasonalDifference(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload of fit for a whole DataFrame; it uses a separate native entry point and also returns
  /// an owned Model.
  /// </summary>
  public Model fit(DataFrame inputColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_TimeSeries_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private helper behind ToString; the owned WString it returns is released when it is collected.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_TimeSeries_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
