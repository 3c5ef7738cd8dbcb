/*
 * Wraps a native feature-selection model in a managed IDisposable object, exposing its best-subset
 * results through DataFrame getters and mostly read-only properties. It uses the same handle
 * pattern as the estimator: each call forwards the stored handle to XLMinerNative and rethrows any
 * pending native exception. Instances come only from the internal pointer constructor or the copy
 * constructor. transform applies the model to a new DataFrame, while toLorrolor,
 * fromLorrolorString and toDataFrameVector export or load its state.
 */
namespace XLMiner.Regression.FeatureSelection {

using System;
using System.Runtime.InteropServices;

// Model class is used to keep the output of Automated Subset Selection after generating all Best Subsets.
public class Model : global::System.IDisposable {
  /// <summary>
  /// Native model handle; it is reset to a zero handle on disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that must delete the native model; the ones returned by setName,
  /// setModelName and setNumTopFeatures are built with false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Binds an existing native pointer; cMemoryOwn controls whether Dispose deletes it.
  /// </summary>
  internal Model(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Model obj) {
    // A null model becomes a zero handle rather than throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Model() {
    // Runs only when Dispose was not called explicitly.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock prevents the finalizer and an explicit Dispose from both deleting the native model.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second Dispose cannot free the object again.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Regression_FeatureSelection_Model(swigCPtr);
        }
        // A zero handle makes later Dispose calls do nothing.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public string Name {
    get {
      // The WString from getName is non-owning, so it is converted to a string at once.
      return getName().data();
    } set {
      setName(Util.convert(value));
    } 
  }

  /// <summary>
  /// Each read creates a new owning DataFrame wrapper, so repeated reads produce separate objects
  /// that each need disposing.
  /// </summary>
  public DataFrame CategoricalFeaturesInfo {
    get {
      return getCategoricalFeaturesInfo();
    } 
  }

  /// <summary>
  /// Read-only here: this class offers no setter for offsets or names.
  /// </summary>
  public int[] CategoricalFeaturesOffsets {
    get {
      return Util.convert(getCategoricalFeaturesOffsets());
    } 
  }

  public string[] CategoricalFeaturesNames {
    get {
      return Util.convert(getCategoricalFeaturesNames());
    } 
  }

  /// <summary>
  /// Like BestSubsetsDetails, each read returns a new owning DataFrame from the native model.
  /// </summary>
  public DataFrame BestSubsets {
    get {
      return getBestSubsets();
    } 
  }

  public DataFrame BestSubsetsDetails {
    get {
      return getBestSubsetsDetails();
    } 
  }

  /// <summary>
  /// Apart from Name, this is the only settable property; the setter discards the non-owning
  /// wrapper returned by setNumTopFeatures.
  /// </summary>
  public int NumTopFeatures {
    get {
      return getNumTopFeatures();
    } set {
      setNumTopFeatures(value);
    } 
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Builds a new owned native model from the given model's handle.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Regression_FeatureSelection_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector toDataFrameVector() {
    // The returned vector owns its native object, so the caller should dispose it.
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning WString; the caller disposes it.
  /// </summary>
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Regression_FeatureSelection_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame transform(DataFrame data) {
    // Returns a new owning DataFrame produced natively from data; the input frame is passed by
    // handle only.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_transform(swigCPtr, DataFrame.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getBestSubsets() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_getBestSubsets(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getBestSubsetsDetails() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_getBestSubsetsDetails(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector getCategoricalFeaturesOffsets() {
    // Non-owning: the vector refers to storage held by the native model.
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_getCategoricalFeaturesNames__SWIG_0(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getCategoricalFeaturesNames(DataFrame inputData) {
    // Unlike the parameterless overload, this result is built as owning, so the caller must
    // dispose it.
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_getCategoricalFeaturesNames__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getCategoricalFeaturesInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getColNames() {
    // Owning result, as is the one from getIndexColNames.
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_getColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_getIndexColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setName(WString name) {
    // Returns a non-owning wrapper around the pointer the native setter gives back, so calls can
    // be chained.
    Model ret = new Model(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    // Separate from getName and exposed through no property; the returned WString is non-owning.
    WString ret = new WString(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumTopFeatures() {
    int ret = XLMinerNative.XLMiner_Regression_FeatureSelection_Model_getNumTopFeatures(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setNumTopFeatures(int value) {
    // The returned wrapper does not own the native model, so disposing it deletes nothing.
    Model ret = new Model(XLMinerNative.XLMiner_Regression_FeatureSelection_Model_setNumTopFeatures(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
