/*
 * Wraps a native one-hot encoder estimator, forwarding every call through XLMinerNative and
 * rethrowing any exception the native side leaves pending. Callers configure the categorical
 * columns by index (CategoricalFeaturesOffsets) or by name (CategoricalFeaturesNames). These
 * properties convert managed arrays to native IntVector and StringVector objects and back with
 * Util.convert. fit then produces an OneHotEncoder Model that owns its own native object. Wrappers
 * returned by the setters do not own the estimator, and disposal frees native memory only for an
 * owning wrapper.
 */
namespace XLMiner.OneHotEncoder {

using System;
using System.Runtime.InteropServices;

public class Estimator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Estimator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears the ownership flag before deleting and zeroes the handle afterwards, so repeated
  /// Dispose calls and the finalizer do not delete twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_OneHotEncoder_Estimator(swigCPtr);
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
    WString ret = new WString(XLMinerNative.XLMiner_OneHotEncoder_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Each read copies the native offsets into a new int array, so editing that array does not
  /// change the estimator. Only assigning the property writes back.
  /// </summary>
  public int[] CategoricalFeaturesOffsets {
    set {
      setCategoricalFeaturesOffsets(Util.convert(value));
    } get {
      return Util.convert(getCategoricalFeaturesOffsets());
    }
  }

  /// <summary>
  /// Same copy semantics as the offsets: the names are converted to a StringVector on write and
  /// back to a new string array on read.
  /// </summary>
  public string[] CategoricalFeaturesNames {
    set {
      setCategoricalFeaturesNames(Util.convert(value));
    } get {
      return Util.convert(getCategoricalFeaturesNames());
    }
  }

  /// <summary>
  /// Creates and owns a new native estimator. The chained constructor stores the pointer before the
  /// pending-exception check runs.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_OneHotEncoder_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a copy of the given estimator. A null argument arrives there as a zero
  /// handle through getCPtr.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_OneHotEncoder_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_OneHotEncoder_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrame data) {
    bool ret = XLMinerNative.XLMiner_OneHotEncoder_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(data));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_OneHotEncoder_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_OneHotEncoder_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_OneHotEncoder_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_OneHotEncoder_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Model is created with ownership true, so it frees its native object on Dispose
  /// independently of this estimator.
  /// </summary>
  public Model fit(DataFrame inputData) {
    Model ret = new Model(XLMinerNative.XLMiner_OneHotEncoder_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // Wrapped with ownership false, while toDataFrame and toLorrolor return owned results.
    WString ret = new WString(XLMinerNative.XLMiner_OneHotEncoder_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_OneHotEncoder_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector getCategoricalFeaturesOffsets() {
    // The vector is wrapped without ownership. The CategoricalFeaturesOffsets getter immediately
    // copies it into a managed array.
    IntVector ret = new IntVector(XLMinerNative.XLMiner_OneHotEncoder_Estimator_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setCategoricalFeaturesOffsets(IntVector value) {
    // Returns a non-owning wrapper for chaining, and the property setter discards it.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_OneHotEncoder_Estimator_setCategoricalFeaturesOffsets(swigCPtr, IntVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_OneHotEncoder_Estimator_getCategoricalFeaturesNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setCategoricalFeaturesNames(StringVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_OneHotEncoder_Estimator_setCategoricalFeaturesNames(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getCategoricalFeaturesInfo() {
    // Returns an owned DataFrame, so each call yields a separate object that the caller should
    // dispose.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_OneHotEncoder_Estimator_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
