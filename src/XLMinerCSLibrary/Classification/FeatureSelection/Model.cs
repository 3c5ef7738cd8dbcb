/*
 * Wraps a native feature selection model. It reports ranked feature subsets, categorical feature
 * information and a top-feature count, and applies its selection to new data through transform.
 * The properties call the native getters on every access: the DataFrame properties yield a new
 * owning DataFrame each time, while the offsets and names go through Util.convert to managed
 * arrays. Public construction is only by copying another Model. Errors on the native side are
 * rethrown right after each call.
 */
namespace XLMiner.Classification.FeatureSelection {

using System;
using System.Runtime.InteropServices;

public class Model : IDisposable {
  /// <summary>
  /// cMemoryOwn decides whether Dispose(bool) deletes the native model. Wrappers returned by the
  /// set methods are built with it false.
  /// </summary>
  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so the copy constructor forwards a null source as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle zeroed after it, so a second Dispose, or
  /// the finalizer, does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Classification_FeatureSelection_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter drops the non-owning Model from setName; the getter reads a non-owning WString at
  /// once.
  /// </summary>
  public string Name {
    set {
      setName(Util.convert(value));
    } 
    get {
      return getName().data();
    } 
  }

  /// <summary>
  /// Each read runs the native getter and returns a fresh owning DataFrame. Reading it twice
  /// therefore yields two objects, each to be disposed; BestSubsets and BestSubsetsDetails behave
  /// the same way.
  /// </summary>
  public DataFrame CategoricalFeaturesInfo {
    get {
      return getCategoricalFeaturesInfo();
    } 
  }

  /// <summary>
  /// Passes the IntVector, which getCategoricalFeaturesOffsets returns without ownership, through
  /// Util.convert to get an int[].
  /// </summary>
  public int[] CategoricalFeaturesOffsets {
    get {
      return Util.convert(getCategoricalFeaturesOffsets());
    } 
  }

  /// <summary>
  /// Uses the parameterless getCategoricalFeaturesNames, not the overload that takes a DataFrame.
  /// </summary>
  public string[] CategoricalFeaturesNames {
    get {
      return Util.convert(getCategoricalFeaturesNames());
    } 
  }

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
  /// No range check happens in this wrapper, so a count of 0 or a negative value reaches
  /// setNumTopFeatures unchanged; the returned non-owning Model is dropped.
  /// </summary>
  public int NumTopFeatures {
    set {
      setNumTopFeatures(value);
    } 
    get {
      return getNumTopFeatures();
    } 
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// The only public constructor. It copies another model into a new owned native object, and null
  /// becomes a zero pointer.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Classification_FeatureSelection_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Classification_FeatureSelection_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Applies the model to data and returns a new owning DataFrame that the caller must dispose.
  /// </summary>
  public DataFrame transform(DataFrame data) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_transform(swigCPtr, DataFrame.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getBestSubsets() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_getBestSubsets(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getBestSubsetsDetails() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_getBestSubsetsDetails(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built without ownership, so disposing it frees nothing.
  /// </summary>
  public IntVector getCategoricalFeaturesOffsets() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless overload is non-owning, while the overload taking inputData returns a vector
  /// the caller owns.
  /// </summary>
  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_getCategoricalFeaturesNames__SWIG_0(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built with its ownership flag set, so the caller must dispose the returned vector.
  /// </summary>
  public StringVector getCategoricalFeaturesNames(DataFrame inputData) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_getCategoricalFeaturesNames__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getCategoricalFeaturesInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the discriminant analysis Model, this returns an owning vector, and so does
  /// getIndexColNames; the caller must dispose both.
  /// </summary>
  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_getColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_getIndexColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a native value distinct from getName; the Name property uses getName only.
  /// </summary>
  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumTopFeatures() {
    int ret = XLMinerNative.XLMiner_Classification_FeatureSelection_Model_getNumTopFeatures(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Model over the pointer the native setter hands back, as setName and
  /// setModelName also do.
  /// </summary>
  public Model setNumTopFeatures(int value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_FeatureSelection_Model_setNumTopFeatures(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Zeroed by Dispose(bool) and passed unchanged to every native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
}

}
