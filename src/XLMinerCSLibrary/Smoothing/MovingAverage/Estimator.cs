/*
 * Wraps a native moving-average estimator reached through a handle: callers set Interval and Name,
 * then call fit on a DataFrameColumn or a DataFrame to get a Model that owns its native object.
 * Each method passes swigCPtr to an XLMinerNative entry point. Afterwards it rethrows any
 * exception the native call left pending. swigCMemOwn decides whether Dispose or the finalizer
 * deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Smoothing.MovingAverage {

public class Estimator : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable while a native call that uses the pointer runs;
  /// after Dispose it holds a zero pointer, which later calls pass on unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True for wrappers made by the public constructors; the wrappers the setters return get false
  /// and never delete anything.
  /// </summary>
  protected bool swigCMemOwn;

  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Estimator obj) {
    // A null Estimator becomes a zero handle, so native code receives a null pointer instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking and the zero check make repeated disposal harmless: ownership is cleared before the
  /// delete call and the handle is zeroed afterwards, so a second Dispose or the finalizer never
  /// deletes the same native object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Smoothing_MovingAverage_Estimator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name {
    set {
      setName(Util.convert(value));
    } 
    get {
      return getName().data();
    } 
  }
  public int Interval {
    set {
      // The wrapper setInterval returns is discarded, and no range check is made here, so any
      // rejection of the value arrives as a pending native exception.
      setInterval(value);
    } 
    get {
      return getInterval();
    } 
  }

  public override string ToString() {
    return toString().data();
  }

  public Estimator() : this(XLMinerNative.new_XLMiner_Smoothing_MovingAverage_Estimator__SWIG_0(), true) {
    // This check runs only after the chained constructor has stored the pointer with ownership, so
    // if it throws, the half-built wrapper still reaches the finalizer, which deletes any non-zero
    // pointer it owns.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Smoothing_MovingAverage_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_isValid__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrameColumn inputColumn) {
    bool ret = XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_isValid__SWIG_2(swigCPtr, DataFrameColumn.getCPtr(inputColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model fit(DataFrameColumn inputColumn) {
    // The Model owns its native object, so the caller should dispose it when done.
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_fit__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    // The returned Estimator does not own its pointer, so disposing or finalizing it leaves the
    // native object alone.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getInterval() {
    int ret = XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_getInterval(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setInterval(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_setInterval(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the column overload but passes a whole DataFrame handle, whatever the parameter name
  /// suggests.
  /// </summary>
  public Model fit(DataFrame inputColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    // Owned result that ToString immediately turns into a managed string with data().
    WString ret = new WString(XLMinerNative.XLMiner_Smoothing_MovingAverage_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
