/*
 * Wraps a native naive Bayes estimator held through a handle, forwarding configuration, validity
 * checks, reset and training to XLMinerNative. Each call passes the handle and then checks
 * XLMinerNative.SWIGPendingException, rethrowing any error the native side recorded before a
 * result is returned. The Name, PriorProbMethod, LaplaceSmoothing and SmoothingAlpha properties
 * and the PriorProb indexer sit over the get/set methods. They convert strings through
 * Util.convert and discard the estimator wrappers that the setters return. fit hands back a Model
 * that owns its native object, so the caller is responsible for disposing it.
 */
namespace XLMiner.Classification.NaiveBayes {

using System;
using System.Runtime.InteropServices;
using XLMiner;
using XLMiner.Classification;
using XLMiner.Classification.NeuralNetwork;
using XLMiner.NeuralNetwork;
using XLMiner.Scaler;
using XLMiner.Scoring;
using Util = XLMiner.Util;

public class Estimator : global::System.IDisposable {
  /// <summary>
  /// Handle to the native estimator; replaced by a zero handle once disposed, after which native
  /// calls receive a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper owns the native object; Dispose deletes the native object only
  /// while this is true, so the non-owning wrappers returned by setters never free it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Every construction path goes through here: cMemoryOwn decides whether disposal deletes the
  /// native object, and the HandleRef keeps this wrapper reachable while a native call is running.
  /// </summary>
  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass an estimator to native code; a null estimator becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(Estimator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it releases
  /// the native object through the same path.
  /// </summary>
  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check turn a second Dispose, or a finalizer run after an explicit
  /// Dispose, into a no-op. The ownership flag is cleared before the delete call, so the native
  /// object is deleted at most once, and a non-owning wrapper just drops its handle. The disposing
  /// argument does not change what is released.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Classification_NaiveBayes_Estimator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads go through getName, whose WString does not own its native string, and copy the text with
  /// data() straight away; writes convert the managed string to a WString and ignore the returned
  /// wrapper.
  /// </summary>
  public string Name
  {
    set
    {
        setName(Util.convert(value));
    }

    get
    {
      return getName().data();
    }

  }
  public PriorProbMethodType PriorProbMethod
  {
    set
    {
        setPriorProbMethod(value);
    }

    get
    {
      return getPriorProbMethod();
    }

  }
  public bool LaplaceSmoothing
  {
    set
    {
        setLaplaceSmoothing(value);
    }

    get
    {
      return getLaplaceSmoothing();
    }

  }
  public double SmoothingAlpha
  {
    set
    {
        setSmoothingAlpha(value);
    }

    get
    {
      return getSmoothingAlpha();
    }

  }
  /// <summary>
  /// Each read builds a fresh proxy bound to this estimator, so estimator.PriorProb["label"] reads
  /// or writes that label's prior through getPriorProb and setPriorProb.
  /// </summary>
  public global::XLMiner.Classification.NaiveBayes.Estimator.PriorProbType PriorProb {
    get { return new global::XLMiner.Classification.NaiveBayes.Estimator.PriorProbType(this); }
  }
  /// <summary>
  /// Copies the text out of the owning WString produced by the private toString.
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Creates a native estimator owned by this wrapper; if the native constructor recorded an error,
  /// it is thrown from this constructor.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Classification_NaiveBayes_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new estimator from the given one, and this wrapper owns the result;
  /// passing null sends a zero handle.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Classification_NaiveBayes_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that also passes a data frame and target column to the native validity check; either
  /// may be null, in which case a zero handle is sent.
  /// </summary>
  public bool isValid(DataFrame data, DataFrameColumn targetColumn) {
    bool ret = XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(data), DataFrameColumn.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning DataFrame, so the caller is responsible for disposing it.
  /// </summary>
  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Trains on inputData against a target given as a DataFrameColumn, and the returned Model owns
  /// its native object. A native failure is thrown here before any Model reaches the caller.
  /// </summary>
  public XLMiner.Classification.NaiveBayes.Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the WString and this estimator's handle to native code; unlike toLorrolor, which returns
  /// an owning WString, it returns nothing.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // The false flag marks this WString as a view of a string the estimator still owns, so the
    // string is not freed with the wrapper; copy the text with data() while the estimator is
    // alive.
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public PriorProbMethodType getPriorProbMethod() {
    // The native int is cast straight to PriorProbMethodType; C# does not check that it matches a
    // defined member.
    PriorProbMethodType ret = (PriorProbMethodType)XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_getPriorProbMethod(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPriorProb(WString label) {
    double ret = XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_getPriorProb(swigCPtr, WString.getCPtr(label));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLaplaceSmoothing() {
    bool ret = XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_getLaplaceSmoothing(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSmoothingAlpha() {
    double ret = XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_getSmoothingAlpha(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    // The result wraps whatever pointer native code returns without owning it, so disposing it
    // never frees a native object; the property setters ignore it.
    XLMiner.Classification.NaiveBayes.Estimator ret = new XLMiner.Classification.NaiveBayes.Estimator(XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setPriorProbMethod(PriorProbMethodType value) {
    XLMiner.Classification.NaiveBayes.Estimator ret = new XLMiner.Classification.NaiveBayes.Estimator(XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_setPriorProbMethod(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setPriorProb(WString label, double value) {
    // Used by the PriorProb indexer; label names the class whose prior receives value.
    XLMiner.Classification.NaiveBayes.Estimator ret = new XLMiner.Classification.NaiveBayes.Estimator(XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_setPriorProb(swigCPtr, WString.getCPtr(label), value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setLaplaceSmoothing(bool value) {
    XLMiner.Classification.NaiveBayes.Estimator ret = new XLMiner.Classification.NaiveBayes.Estimator(XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_setLaplaceSmoothing(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setSmoothingAlpha(double value) {
    XLMiner.Classification.NaiveBayes.Estimator ret = new XLMiner.Classification.NaiveBayes.Estimator(XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_setSmoothingAlpha(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same training as the other fit, but the target is given as a DataFrame and goes to a different
  /// native entry point.
  /// </summary>
  public XLMiner.Classification.NaiveBayes.Model fit(DataFrame inputData, DataFrame targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    // Unlike getName, this WString owns its native string, which is freed when the wrapper is
    // disposed or finalized.
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NaiveBayes_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indexer proxy returned by Estimator.PriorProb; it holds only a reference to the estimator and
  /// forwards every access to it.
  /// </summary>
  public class PriorProbType {
    private readonly Estimator _estimator;

    internal PriorProbType(Estimator estimator) {
        this._estimator = estimator;
    }

    /// <summary>
    /// The setter drops the Estimator returned by setPriorProb; both directions convert the managed
    /// label to a new WString on every access.
    /// </summary>
    public double this[string label] {
        set {
            _estimator.setPriorProb(Util.convert(label), value);
        }
        get {
            return _estimator.getPriorProb(Util.convert(label));
        }

    }
  }

}
}
