/*
 * Wraps a fitted native one-hot encoder model, usually the one returned by OneHotEncoder
 * Estimator.fit, and forwards calls through XLMinerNative. Any exception left pending by the
 * native side is rethrown after each call. transform takes a DataFrame and returns a new owned
 * DataFrame. The categorical offsets, names and info can be read here but not written back, and
 * per-column categories are changed with setCategories. Setters return non-owning wrappers, so
 * only the original owning Model frees the native object.
 */
namespace XLMiner.OneHotEncoder {

using System;
using System.Runtime.InteropServices;

public class Model : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native model only when owned, and zeroes the handle so a later Dispose or the
  /// finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_OneHotEncoder_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name {
    set {
      setName(Util.convert(value));
    } get {
      return getName().data();
    }
  }

  new private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_OneHotEncoder_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Each read calls getCategoricalFeaturesInfo, which returns a new owned DataFrame, so repeated
  /// reads give separate objects.
  /// </summary>
  public DataFrame CategoricalFeaturesInfo {
    get {
      return getCategoricalFeaturesInfo();
    }
  }

  /// <summary>
  /// Copies the native offsets into a new int array on each read.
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
  /// Builds and owns a native copy of the given model. A null model reaches native code as a zero
  /// handle.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_OneHotEncoder_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned vector of DataFrames built from the model.
  /// </summary>
  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_OneHotEncoder_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_OneHotEncoder_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The input is passed by handle, and the result is a new owned DataFrame.
  /// </summary>
  public DataFrame transform(DataFrame data) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_OneHotEncoder_Model_transform(swigCPtr, DataFrame.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the categories for one column and returns a non-owning wrapper around the native
  /// result, for chaining only.
  /// </summary>
  public Model setCategories(WString colName, StringVector categories) {
    Model ret = new Model(XLMinerNative.XLMiner_OneHotEncoder_Model_setCategories(swigCPtr, WString.getCPtr(colName), StringVector.getCPtr(categories)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // The name is wrapped without ownership, like the result of getModelName.
    WString ret = new WString(XLMinerNative.XLMiner_OneHotEncoder_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_OneHotEncoder_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_OneHotEncoder_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_OneHotEncoder_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector getCategoricalFeaturesOffsets() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_OneHotEncoder_Model_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_OneHotEncoder_Model_getCategoricalFeaturesNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getCategoricalFeaturesInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_OneHotEncoder_Model_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getColNames() {
    // Unlike the category names, both column-name vectors come back owned, so each call gives a
    // separate object for the caller to dispose.
    StringVector ret = new StringVector(XLMinerNative.XLMiner_OneHotEncoder_Model_getColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_OneHotEncoder_Model_getIndexColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns an empty native model through the parameterless native constructor.
  /// </summary>
  public Model() : this(XLMinerNative.new_XLMiner_OneHotEncoder_Model__SWIG_2(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
