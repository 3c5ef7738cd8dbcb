/*
 * Wraps a native Association estimator in a managed object that holds a handle to it and a flag
 * saying whether this wrapper must delete it. Each method passes that handle to an XLMinerNative
 * function, then checks the pending-exception slot and rethrows whatever a native error left there
 * before returning. The Name, Method and MinSupport properties route through the get/set methods,
 * converting between managed strings and WString. fit passes an input DataFrame to native code and
 * returns the result as an owned Model.
 */
namespace XLMiner.Association
{
	using System;
	using System.Runtime.InteropServices;

public class Estimator : IDisposable {
  /// <summary>
  /// Native estimator handle; Dispose replaces it with a zero handle, so a second Dispose finds
  /// nothing to release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers made by the public constructors; wrappers returned by the setters get
  /// false, so disposing them never deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null Estimator becomes a zero handle instead of throwing, and that zero handle is what the
  /// copy constructor forwards when given null.
  /// </summary>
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
  /// Locks the instance so two concurrent Dispose calls cannot both delete. The ownership flag is
  /// cleared before the delete and the handle zeroed after, so repeat calls do nothing; an unowned
  /// wrapper only drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Association_Estimator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name {
    set {
      // The non-owning Estimator that setName returns is discarded; only the native side effect
      // matters here.
      this.setName(Util.convert(value));
    } 
    get {
      return this.getName().data();
    } 
  }

  public MethodType Method {
    set {
      this.setMethod(value);
    } 
    get {
      return this.getMethod();
    } 
  }

  public double MinSupport {
    set {
      this.setMinSupport(value);
    } 
    get {
      return this.getMinSupport();
    } 
  }

  public override string ToString() {
    return this.toString().data();
  }

  /// <summary>
  /// The chained constructor has already stored the owned handle when this check runs, so if it
  /// throws, the finalizer can still release the native object.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Association_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native estimator from the given one and owns it.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Association_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Association_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrame inputData) {
    bool ret = XLMinerNative.XLMiner_Association_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Association_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Association_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    // Passes true as the ownership argument, as the public constructors do for Estimator; getName
    // passes false.
    WString ret = new WString(XLMinerNative.XLMiner_Association_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Association_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model fit(DataFrame inputData) {
    // The Model is wrapped as owned, so the caller must dispose it.
    Model ret = new Model(XLMinerNative.XLMiner_Association_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Association_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    // Wraps the pointer the native setter returns without taking ownership, which lets calls be
    // chained.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Association_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public MethodType getMethod() {
    int ret = XLMinerNative.XLMiner_Association_Estimator_getMethod(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    // The native int is cast to MethodType with no range check, so an unknown value becomes an
    // unnamed enum value rather than an error.
    return (MethodType)ret;
  }

  public Estimator setMethod(MethodType value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Association_Estimator_setMethod(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMinSupport() {
    double ret = XLMinerNative.XLMiner_Association_Estimator_getMinSupport(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMinSupport(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Association_Estimator_setMinSupport(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    // Private because ToString exposes the same text as a managed string.
    WString ret = new WString(XLMinerNative.XLMiner_Association_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
