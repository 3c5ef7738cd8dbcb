/*
 * Wraps a native principal components estimator that is configured by name and matrix method and
 * then fitted to a DataFrame. fit hands back a new owned Model, while fitTransform returns an
 * owned DataFrame and no Model. isValid can be called on its own or with input data. reset,
 * fromLorrolorString and toLorrolor act on the native object's state. Every call passes swigCPtr
 * to XLMinerNative and rethrows any exception left pending afterward.
 */
namespace XLMiner.PrincipalComponents {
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
  /// Only owning wrappers delete the native estimator. Every wrapper zeroes its handle, so repeated
  /// disposal has no further effect.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_PrincipalComponents_Estimator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name { get { return getName().data(); } set { setName(Util.convert(value)); } }

  /// <summary>
  /// The method is stored natively as an int and cast in both directions by getMatrixMethod and
  /// setMatrixMethod.
  /// </summary>
  public MatrixMethodType MatrixMethod { get { return getMatrixMethod(); } set { setMatrixMethod(value); } }

  public override string ToString() {
    return toString().data();
  }

  public Estimator() : this(XLMinerNative.new_XLMiner_PrincipalComponents_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns the pointer returned by the native copy call; a null argument passes a
  /// zero handle.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_PrincipalComponents_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes only the estimator; the one below also passes the inputData handle.
  /// </summary>
  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_PrincipalComponents_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrame inputData) {
    bool ret = XLMinerNative.XLMiner_PrincipalComponents_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_PrincipalComponents_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_PrincipalComponents_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_PrincipalComponents_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_PrincipalComponents_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model fit(DataFrame inputData) {
    // The Model wrapper owns its pointer, so the caller is responsible for disposing it.
    Model ret = new Model(XLMinerNative.XLMiner_PrincipalComponents_Estimator_fit(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_PrincipalComponents_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    // Returns a non-owning wrapper, so disposing it frees nothing and chained setters need no
    // cleanup.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_PrincipalComponents_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatrixMethodType getMatrixMethod() {
    int ret = XLMinerNative.XLMiner_PrincipalComponents_Estimator_getMatrixMethod(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    // An enum cast does not validate, so an int with no matching member still becomes a
    // MatrixMethodType value.
    return (MatrixMethodType)ret;
  }

  public Estimator setMatrixMethod(MatrixMethodType value) {
    // The enum crosses to native code as its int value; the returned wrapper owns nothing.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_PrincipalComponents_Estimator_setMatrixMethod(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame fitTransform(DataFrame df) {
    // Unlike fit, this hands out no Model, only the owned result frame.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_PrincipalComponents_Estimator_fitTransform(swigCPtr, DataFrame.getCPtr(df)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_PrincipalComponents_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
