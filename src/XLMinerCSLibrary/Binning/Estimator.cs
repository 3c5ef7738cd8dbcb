/*
 * Wraps a native binning estimator whose bin count, interval and method are set per column name.
 * Each call goes through XLMinerNative with the held HandleRef and then rethrows any exception the
 * native side left pending. The nested NumBinsType, IntervalType and MethodType classes turn the
 * per-column getters and setters into string indexers. For example, estimator.NumBins["col"] = 5
 * converts "col" with Util.convert and calls setNumBins. Settings can be read from or written to a
 * Lorrolor string, and fit produces a caller-owned Model from a DataFrame.
 */
using System.Runtime.InteropServices;

namespace XLMiner.Binning {
public class Estimator : global::System.IDisposable {
  /// <summary>
  /// Native estimator address. Dispose replaces it with IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. It is false for the borrowed wrappers
  /// returned by the set methods.
  /// </summary>
  protected bool swigCMemOwn;

  internal Estimator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null obj gives a zero handle, so native calls receive a null pointer instead of a .NET
  /// exception being raised.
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
  /// Runs under a lock so Dispose and the finalizer cannot both delete. Clearing ownership first
  /// and zeroing the handle afterwards makes any later call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Binning_Estimator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getter reads through a non-owned WString. Setter converts value and ignores the borrowed
  /// estimator that setName returns.
  /// </summary>
  public string Name { 
	  get{
		return getName().data(); }
	  set {	
		setName(Util.convert(value));
	  } 
  }
	
  /// <summary>
  /// Get-only, and each read builds a new indexer over this estimator. Assignments such as
  /// NumBins["a"] = 3 go through the indexer's setter.
  /// </summary>
  public NumBinsType NumBins { get{
	return new NumBinsType(this); } 
  }
	
  /// <summary>
  /// Returns the nested indexer class, not the XLMiner.Binning.IntervalType values that it reads
  /// and writes.
  /// </summary>
  public IntervalType Interval { get{
	return new IntervalType(this); } 
  }
	
  public MethodType Method { get{
	return new MethodType(this); } 
  }
  
  public override string ToString()
  {
    return toString().data();
  }
	
  /// <summary>
  /// Owned native estimator. Construction failures are rethrown here.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Binning_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native estimator from estimator. A null estimator is passed as a zero
  /// handle.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Binning_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Binning_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant of isValid that also hands input to the native check by handle.
  /// </summary>
  public bool isValid(DataFrame input) {
    bool ret = XLMinerNative.XLMiner_Binning_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(input));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Binning_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing. A native failure shows up only as the rethrown pending exception.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Binning_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned WString is owned, so the caller should dispose it.
  /// </summary>
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Binning_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned Model for input, so the caller is responsible for disposing it.
  /// </summary>
  public Model fit(DataFrame input) {
    Model ret = new Model(XLMinerNative.XLMiner_Binning_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name comes back without ownership, so disposing it frees nothing.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-column lookup keyed by colName. The NumBins indexer calls it after converting the label.
  /// </summary>
  public int getNumBins(WString colName) {
    int ret = XLMinerNative.XLMiner_Binning_Estimator_getNumBins(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fully qualified because, inside Estimator, the simple name IntervalType means the nested
  /// indexer class. The native int is cast to the outer type.
  /// </summary>
  public XLMiner.Binning.IntervalType getInterval(WString colName) {
    XLMiner.Binning.IntervalType ret = (XLMiner.Binning.IntervalType)XLMinerNative.XLMiner_Binning_Estimator_getInterval(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same qualification for the same reason: the nested MethodType class shadows
  /// XLMiner.Binning.MethodType here.
  /// </summary>
  public XLMiner.Binning.MethodType getMethod(WString colName) {
    XLMiner.Binning.MethodType ret = (XLMiner.Binning.MethodType)XLMinerNative.XLMiner_Binning_Estimator_getMethod(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Binning_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer without ownership. The indexer setters discard this result.
  /// </summary>
  public Estimator setNumBins(WString colName, int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Binning_Estimator_setNumBins(swigCPtr, WString.getCPtr(colName), value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setInterval(WString colName, XLMiner.Binning.IntervalType value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Binning_Estimator_setInterval(swigCPtr, WString.getCPtr(colName), (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method value is passed to native code as an int.
  /// </summary>
  public Estimator setMethod(WString colName, XLMiner.Binning.MethodType value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Binning_Estimator_setMethod(swigCPtr, WString.getCPtr(colName), (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs ToString. The result is owned, unlike getName's.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// An indexer view that keeps only a reference to the estimator. Each read or write goes straight
/// to the native per-column settings, and nothing is cached.
/// </summary>
public class NumBinsType
{
	private readonly Estimator _estimator;
	internal NumBinsType(Estimator estimator)
	{
		_estimator = estimator;
	}
	/// <summary>
	/// The label is converted to a WString on every access. NumBins["x"] returns getNumBins for
	/// column "x", and assigning calls setNumBins.
	/// </summary>
	public int this[string label]
	{
	  get {
		return _estimator.getNumBins(Util.convert(label)); }
	  set {	
		_estimator.setNumBins(Util.convert(label), value);
	  } 
	}
}

/// <summary>
/// Shares its name with XLMiner.Binning.IntervalType, so its indexer spells the value type out in
/// full.
/// </summary>
public class IntervalType
{
	private readonly Estimator _estimator;
	internal IntervalType(Estimator estimator)
	{
		_estimator = estimator;
	}
	public XLMiner.Binning.IntervalType this[string label]
	{
	  get {
		return _estimator.getInterval(Util.convert(label)); }
	  set {	
		_estimator.setInterval(Util.convert(label), value);
	  } 
	}
}

/// <summary>
/// Shadows XLMiner.Binning.MethodType inside Estimator in the same way, hence the full names in its
/// indexer.
/// </summary>
public class MethodType
{
	private readonly Estimator _estimator;
	internal MethodType(Estimator estimator)
	{
		_estimator = estimator;
	}
	public XLMiner.Binning.MethodType this[string label]
	{
	  get {
		return _estimator.getMethod(Util.convert(label)); }
	  set {	
		_estimator.setMethod(Util.convert(label), value);
	  } 
	}
}
}
}
