/*
 * Wraps a native scaler estimator so managed code can configure it, check it against data and fit
 * it into a Model. Each instance keeps a handle to the native object and a flag saying whether it
 * owns that object. Every operation passes the handle to an XLMinerNative function, then rethrows
 * any error the native side left pending. The properties pair the get/set methods and convert
 * managed strings and string arrays to the native string types through Util.convert. Disposal,
 * explicit or by finalizer, deletes an owned native object once and then zeroes the handle.
 */
namespace XLMiner.Scaler {

using System;
using System.Runtime.InteropServices;

public class Estimator : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector keeps the wrapper
  /// alive until a native call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. Wrappers built by the set methods pass false, so
  /// disposing those deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;

  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Estimator obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches the native side as a null
    // pointer instead of throwing here.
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
  /// The lock stops two threads from deleting the same object. The flag is cleared before the
  /// delete and the handle is zeroed after it, so a second call finds a zero handle and does
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Scaler_Estimator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name { 
    get { 
      // The getter turns the non-owning WString from getName into a managed string at once with
      // data(). The setter converts first and drops the Estimator that setName returns.
      return getName().data(); 
    }
    set {
      setName(Util.convert(value));
    } 
  }

  public Technique Technique { 
    get { 
      return getTechnique(); 
    }
    set {
      setTechnique(value);
    } 
  }

  public NormType NormType { 
    get { 
      return getNormType(); 
    }
    set {
      setNormType(value);
    } 
  }

  public double Correction { 
    get { 
      return getCorrection(); 
    }
    set {
      setCorrection(value);
    } 
  }

  public string[] ExcludedColumns { 
    get { 
      return getExcludedColumns(); 
    }
    set {
      setExcludedColumns(value);
    } 
  }

  /// <summary>
  /// Converts the StringVector from the native call into a managed array through Util.convert.
  /// </summary>
  public string[] getExcludedColumns() {
    return Util.convert(iGetExcludedColumns());
  }

  /// <summary>
  /// Returns this rather than the non-owning wrapper that iSetExcludedColumns builds, so chained
  /// calls stay on the original owning object.
  /// </summary>
  public Estimator setExcludedColumns(string[] value) {
    iSetExcludedColumns(Util.convert(value));
    return this;
  }

  public override string ToString() {
    return toString().data();
  }

  public Estimator() : this(XLMinerNative.new_XLMiner_Scaler_Estimator__SWIG_0(), true) {
    // The check runs after this(...) has stored an owning handle. If it throws and the native side
    // returned a nonzero pointer, the finalizer of the half-built object still deletes that native
    // object.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native object is built from the given one and owned by this wrapper. A null estimator
  /// is passed as a zero handle.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Scaler_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Scaler_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrame data) {
    // Same native check as isValid(), but it also receives the data frame's handle.
    bool ret = XLMinerNative.XLMiner_Scaler_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(data));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Scaler_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame toDataFrame() {
    // The returned DataFrame owns its native object, so disposing it deletes that object.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Scaler_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Scaler_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Scaler_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model fit(DataFrame inputData) {
    // Returns an owning Model. inputData is passed only by handle and stays owned by the caller.
    Model ret = new Model(XLMinerNative.XLMiner_Scaler_Estimator_fit(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // Non-owning, so disposing this WString never deletes the name held by the native estimator.
    WString ret = new WString(XLMinerNative.XLMiner_Scaler_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    // Wraps whatever pointer the native setter returns without owning it. Disposing the result
    // frees nothing, and the property setters discard it.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Scaler_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Technique getTechnique() {
    int ret = XLMinerNative.XLMiner_Scaler_Estimator_getTechnique(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    // The native int is cast directly, so a value with no matching Technique member comes back as
    // that bare number.
    return (Technique)ret;
  }

  public Estimator setTechnique(Technique value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Scaler_Estimator_setTechnique(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public NormType getNormType() {
    int ret = XLMinerNative.XLMiner_Scaler_Estimator_getNormType(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (NormType)ret;
  }

  public Estimator setNormType(NormType value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Scaler_Estimator_setNormType(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCorrection() {
    double ret = XLMinerNative.XLMiner_Scaler_Estimator_getCorrection(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setCorrection(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Scaler_Estimator_setCorrection(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private StringVector iGetExcludedColumns() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Scaler_Estimator_iGetExcludedColumns(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private Estimator iSetExcludedColumns(StringVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Scaler_Estimator_iSetExcludedColumns(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    // The WString owns its native string, and ToString reads it with data().
    WString ret = new WString(XLMinerNative.XLMiner_Scaler_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
