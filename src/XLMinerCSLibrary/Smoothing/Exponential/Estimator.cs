/*
 * Wraps a native exponential smoothing estimator that has a level parameter and an optimize flag
 * but no trend parameter, forwarding every call to XLMinerNative through swigCPtr. Each wrapped
 * native call is followed by a check of XLMinerNative.SWIGPendingException, which throws any
 * recorded exception before returning. fit turns a DataFrameColumn or a DataFrame into an owning
 * Model wrapper, and toLorrolor and toDataFrame also return owned objects. The setters return
 * non-owning wrappers that the properties discard.
 */
namespace XLMiner.Smoothing.Exponential {
using System;
using System.Runtime.InteropServices;

public class Estimator : IDisposable {
  /// <summary>
  /// Native handle for this estimator; HandleRef stops the garbage collector from finalizing the
  /// wrapper while a native call using it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; the constructors that create native objects
  /// pass true, and the setters pass false.
  /// </summary>
  protected bool swigCMemOwn;
  internal Estimator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, letting the copy constructor and other wrappers pass a missing
  /// estimator without dereferencing it.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Estimator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards makes repeated
  /// Dispose calls, or Dispose followed by the finalizer, harmless. The lock keeps two threads from
  /// entering this block together.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Smoothing_Exponential_Estimator(swigCPtr);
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
      // The Estimator returned by setName is dropped here, which frees nothing because it was
      // created without ownership.
      setName(Util.convert(value));
    }
  }

  public double LevelParam {
    get {
      return getLevelParam();
    }
    set {
      setLevelParam(value);
    }
  }

  public bool Optimize {
    get {
      return getOptimize();
    }
    set {
      setOptimize(value);
    }
  }

  public override string ToString() {
    string ret = toString().data();
    return ret;
  }

  /// <summary>
  /// If the native constructor records an exception, the pointer has already been stored with
  /// ownership by the time the check throws.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Smoothing_Exponential_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null is passed through getCPtr as a zero pointer; the result owns whatever object the native
  /// copy call returns.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Smoothing_Exponential_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_isValid__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrameColumn inputColumn) {
    bool ret = XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_isValid__SWIG_2(swigCPtr, DataFrameColumn.getCPtr(inputColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    // The true flag gives the caller ownership of the returned string.
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model fit(DataFrameColumn inputColumn) {
    // The Model comes back owning its native object, so disposing it releases that object.
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_fit__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    // Builds a non-owning wrapper around the pointer the native setter returns; disposing it never
    // deletes that object.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLevelParam() {
    double ret = XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_getLevelParam(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setLevelParam(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_setLevelParam(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getOptimize() {
    bool ret = XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_getOptimize(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setOptimize(bool value) {
    // Like the other setters, returns a non-owning wrapper; the Optimize property ignores it.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_setOptimize(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native entry point from the column overload; a null frame reaches native code as a
  /// zero pointer.
  /// </summary>
  public Model fit(DataFrame inputColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_Exponential_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
