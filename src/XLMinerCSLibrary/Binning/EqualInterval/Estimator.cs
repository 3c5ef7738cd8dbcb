/*
 * Wraps a native equal-interval binning estimator in a disposable .NET object that keeps the
 * native pointer in a HandleRef and passes its work to XLMinerNative. After each native call it
 * checks XLMinerNative.SWIGPendingException and rethrows any exception the native side left
 * pending, so a failure surfaces at the call that caused it. The Name, NumBins and Interval
 * properties sit on top of the get and set methods. fit turns the configured estimator into a
 * Model that the caller owns. Dispose or the finalizer deletes the native object only when this
 * wrapper owns it.
 */
using System.Runtime.InteropServices;

namespace XLMiner.Binning.EqualInterval {
public class Estimator : global::System.IDisposable {
  /// <summary>
  /// Address of the native estimator. Dispose sets it to IntPtr.Zero, after which getCPtr hands out
  /// a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is false for the wrappers returned by
  /// the set methods, which only borrow a pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal Estimator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native calls the handle for obj. A null obj maps to a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(Estimator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops an explicit Dispose and the finalizer from both deleting the object. Ownership
  /// is cleared before the delete and the handle is zeroed after it, so a second call finds a zero
  /// handle and does nothing. A non-owning wrapper only drops its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Binning_EqualInterval_Estimator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads take the text from the WString that getName returns without ownership. Writes convert
  /// the string with Util.convert and discard the wrapper that setName returns.
  /// </summary>
  public string Name { 
	  get{
		return getName().data(); }
	  set {	
		setName(Util.convert(value));
	  } 
  }
	
  public int NumBins { get{
	return getNumBins(); } 
	set{ 
	  setNumBins(value);
	} 
  }
	
  /// <summary>
  /// The interval crosses to native code as an int and is cast back on the way out.
  /// </summary>
  public IntervalType Interval { get{
	return getInterval(); } 
	set{ 
	  setInterval(value);
	} 
  }
  
  public override string ToString()
  {
    return toString().data();
  }
	
  /// <summary>
  /// Creates a fresh native estimator that this wrapper owns. A native failure during construction
  /// is thrown from here.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Binning_EqualInterval_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native estimator from estimator. A null argument reaches the native side as
  /// a zero handle through getCPtr.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Binning_EqualInterval_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same native check as isValid(), but it is also given inputColumn, passed as its native handle.
  /// </summary>
  public bool isValid(DataFrameColumn inputColumn) {
    bool ret = XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_isValid__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned Model fitted on a single column, so the caller should dispose it. The
  /// DataFrame overload further down does the same for a whole frame.
  /// </summary>
  public Model fit(DataFrameColumn inputColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_fit__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the returned WString never frees the name. This
  /// differs from toString, whose result is owned.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumBins() {
    int ret = XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_getNumBins(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntervalType getInterval() {
    IntervalType ret = (IntervalType)XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_getInterval(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native setter returns an estimator pointer that is wrapped without ownership, so disposing
  /// or chaining on the result frees nothing. The Name property ignores the result.
  /// </summary>
  public Estimator setName(WString name) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowed wrapper, like setName. The NumBins property discards it.
  /// </summary>
  public Estimator setNumBins(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_setNumBins(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setInterval(IntervalType value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_setInterval(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model fit(DataFrame inputColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private because ToString exposes its text. The WString is owned by the wrapper created here.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_EqualInterval_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
