/*
 * Wraps a native feature-selection estimator for C# callers: each method passes the stored pointer
 * to an XLMinerNative entry point, then rethrows any exception the native side left pending. The
 * C# properties are a thin layer over the get/set method pairs, converting between .NET strings
 * and arrays and the WString, IntVector and StringVector wrappers through Util.convert. Results
 * come back either as owning wrappers, which free their native object on Dispose, or as non-owning
 * views that leave freeing to the estimator. fit passes the configured estimator, a DataFrame and
 * a target column to native code and wraps the Model it gets back.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.FeatureSelection {

public class Estimator : IDisposable {
  // The next two items hold the pointer values from C++ and whether this C# wrapper "owns" it.
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; the wrappers returned by the
  /// setters are built with false, so disposing them leaves the native object alone.
  /// </summary>
  protected bool swigCMemOwn;

  // The constructor that creates this C# wrapper around a pre-existing C++ object (from SWIG).
  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  // The static internal method to retrieve the wrapped C++ pointer.  
  internal static HandleRef getCPtr(Estimator obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than C#
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  // The destructor (favors deterministic cleanup).
  ~Estimator() {
    Dispose(false);
  }

  // The IDisposable implementation.
  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already run the release path, so the finalizer would only find a zero
    // handle; suppressing it skips that extra pass.
    GC.SuppressFinalize(this);
  }

  // The beef of the IDisposable implementation.  This calls the C# wrapper class's DESTRUCTOR to destroy 
  // (if this C# wrapper owns it) the C++ object.
  //
  // Further, we guarantee that we only destroy the C++ object once, even if we call this many times.
  //
  // Finally, we always mark the given pointer as null so that the C++ object can't be destroyed twice 
  // (such as in the case where you explicitly call Dispose and then again later in the finalizer).
  protected virtual void Dispose(bool disposing) {
    // lock the thread when messing with pointers from C++.  It's recursive, so this is okay.
    lock(this) {
      // A zero handle means the wrapper was already disposed, so the body does nothing and
      // repeated calls are harmless.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so if that call throws, a later Dispose
          // or the finalizer skips the delete and only zeroes the handle.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_FeatureSelection_Estimator(swigCPtr);
        }
        // Zeroed for owning and non-owning wrappers alike, so later calls on this wrapper pass a
        // null pointer instead of the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


  public string Name {
    get {
      // getName returns a non-owning WString over the estimator's stored name; data() reads it out
      // as a .NET string.
      return getName().data();
    } 
    set {
      // The Estimator that setName returns is a non-owning wrapper and is simply dropped; the new
      // name is held by the native object.
      setName(Util.convert(value));
    } 
  }

  public MetricType Metric {
    get {
      return getMetric();
    } 
    set {
      setMetric(value);
    } 
  }

  public int[] CategoricalFeaturesOffsets {
    get {
      // The non-owning IntVector is turned into an int[]; a native vector holding 0 and 3 comes
      // back as a two-element array {0, 3}.
      return Util.convert(getCategoricalFeaturesOffsets());
    } 
    set {
      setCategoricalFeaturesOffsets(Util.convert(value));
    } 
  }

  public string[] CategoricalFeaturesNames {
    get {
      return Util.convert(getCategoricalFeaturesNames());
    } 
    set {
      setCategoricalFeaturesNames(Util.convert(value));
    } 
  }

  public bool CategoricalTarget {
    get {
      return getCategoricalTarget();
    } 
    set {
      setCategoricalTarget(value);
    } 
  }

  public int NumBinsFeatures {
    get {
      // NumBinsFeatures maps onto the FeatureBins methods and NumBinsTarget onto the TargetBins
      // ones; the word order differs between property and method names.
      return getNumFeatureBins();
    }
    set {
      setNumFeatureBins(value);
    }
  }

  public int NumBinsTarget {
    get {
      return getNumTargetBins();
    }
    set {
      setNumTargetBins(value);
    }
  }

  public BinningType BinningTypeFeatures {
    get {
      return getFeatureBinnningType();
    } 
    set {
      setFeatureBinnningType(value);
    } 
  }

  public BinningType BinningTypeTarget {
    get {
      return getTargetBinnningType();
    } 
    set {
      setTargetBinnningType(value);
    } 
  }


  public override string ToString() {
    return toString().data();
  }

  public static WString getMetricName(MetricType metric) {
    // Static, so no estimator is needed; the enum is passed as its int value and the returned
    // WString is owned by the caller, who should dispose it.
    WString ret = new WString(XLMinerNative.XLMiner_FeatureSelection_Estimator_getMetricName((int)metric), true);
    // Native errors are recorded instead of thrown across the boundary; this check turns a
    // recorded error into a C# exception, and the same check follows each native call in the
    // methods below.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native estimator owned by this wrapper. The pending check runs after the
  /// chained constructor, so the wrapper already exists and owns the pointer when an error is
  /// thrown.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_FeatureSelection_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another estimator in native code and owns the result; a null argument reaches native
  /// code as a zero handle through getCPtr.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_FeatureSelection_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_FeatureSelection_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload checks the settings against a specific data set and target column, both passed
  /// by pointer; null arguments become zero handles.
  /// </summary>
  public bool isValid(DataFrame inputData, DataFrameColumn targetColumn) {
    bool ret = XLMinerNative.XLMiner_FeatureSelection_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_FeatureSelection_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame toDataFrame() {
    // Owned DataFrame (true); the caller disposes it to release the native table.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_FeatureSelection_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_FeatureSelection_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_FeatureSelection_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
    // The Model wrapper is built with ownership, so its own Dispose releases the native model,
    // separately from this estimator's Dispose.
    Model ret = new Model(XLMinerNative.XLMiner_FeatureSelection_Estimator_fit(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getCategoricalFeaturesInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_FeatureSelection_Estimator_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // Built with false, so disposing the returned WString does not free the native string; the
    // estimator keeps that responsibility.
    WString ret = new WString(XLMinerNative.XLMiner_FeatureSelection_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    // The pointer the native setter returns is wrapped without ownership, so disposing the
    // returned Estimator never deletes the native object it points to.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_FeatureSelection_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public MetricType getMetric() {
    int ret = XLMinerNative.XLMiner_FeatureSelection_Estimator_getMetric(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    // An int cast to an enum never fails in C#, so a value with no matching MetricType member
    // comes back as an undefined enum value rather than an error.
    return (MetricType)ret;
  }

  public Estimator setMetric(MetricType value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_FeatureSelection_Estimator_setMetric(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector getCategoricalFeaturesOffsets() {
    // Non-owning view of the stored offsets, unlike the owned DataFrame from toDataFrame or
    // getCategoricalFeaturesInfo.
    IntVector ret = new IntVector(XLMinerNative.XLMiner_FeatureSelection_Estimator_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setCategoricalFeaturesOffsets(IntVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_FeatureSelection_Estimator_setCategoricalFeaturesOffsets(swigCPtr, IntVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_FeatureSelection_Estimator_getCategoricalFeaturesNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setCategoricalFeaturesNames(StringVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_FeatureSelection_Estimator_setCategoricalFeaturesNames(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getCategoricalTarget() {
    bool ret = XLMinerNative.XLMiner_FeatureSelection_Estimator_getCategoricalTarget(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setCategoricalTarget(bool value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_FeatureSelection_Estimator_setCategoricalTarget(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumTargetBins() {
    int ret = XLMinerNative.XLMiner_FeatureSelection_Estimator_getNumTargetBins(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setNumTargetBins(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_FeatureSelection_Estimator_setNumTargetBins(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumFeatureBins() {
    int ret = XLMinerNative.XLMiner_FeatureSelection_Estimator_getNumFeatureBins(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setNumFeatureBins(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_FeatureSelection_Estimator_setNumFeatureBins(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public BinningType getTargetBinnningType() {
    int ret = XLMinerNative.XLMiner_FeatureSelection_Estimator_getTargetBinnningType(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    // Same unchecked int-to-enum cast as getMetric, here for BinningType.
    return (BinningType)ret;
  }

  public Estimator setTargetBinnningType(BinningType value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_FeatureSelection_Estimator_setTargetBinnningType(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public BinningType getFeatureBinnningType() {
    int ret = XLMinerNative.XLMiner_FeatureSelection_Estimator_getFeatureBinnningType(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (BinningType)ret;
  }

  public Estimator setFeatureBinnningType(BinningType value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_FeatureSelection_Estimator_setFeatureBinnningType(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    // Owned string, unlike getName's view; ToString reads it with data().
    WString ret = new WString(XLMinerNative.XLMiner_FeatureSelection_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
