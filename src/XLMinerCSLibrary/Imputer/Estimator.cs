/*
 * Exposes a native imputation estimator to .NET by holding a handle to the native object and
 * forwarding each call to XLMinerNative. After every native call, any exception left pending by
 * the native side is rethrown as a managed exception before a result is returned. The nested
 * indexer classes let callers write per-column settings as est.ImputationStrategy["col"] = s or
 * est.PlaceholderInt["col"] = 0. These calls route through the string overloads of setPlaceholder,
 * which convert the column name with Util.convert and then reach the WString overloads that call
 * native code. Calling fit turns the configured estimator into a Model, which owns its own native
 * object.
 */
namespace XLMiner.Imputer {

using System;
using System.Runtime.InteropServices;

public class Estimator : IDisposable {
  /// <summary>
  /// Handle to the native estimator, passed to every XLMinerNative call. It becomes IntPtr.Zero
  /// after Dispose, and later calls then pass a zero handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Wrappers returned by the setters
  /// are built with false, so disposing them never deletes the estimator they point at.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. The HandleRef keeps this wrapper reachable while a native
  /// call that uses the pointer is still running.
  /// </summary>
  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null argument reaches native code as a null
  /// pointer instead of throwing here.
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
  /// Runs from both Dispose and the finalizer under a lock. The flag is cleared before the native
  /// delete and the handle is zeroed afterwards, so a second Dispose, or the finalizer after
  /// Dispose, does nothing. Native memory is freed only when this wrapper owns it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Imputer_Estimator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter discards the non-owning Estimator that setName returns. The getter reads the native
  /// name through getName and copies it into a managed string with data().
  /// </summary>
  public string Name {
    set {
      setName(Util.convert(value));
    } get {
      return getName().data();
    }
  }

  /// <summary>
  /// Each read builds a fresh lightweight view that keeps only a reference to this estimator, so
  /// keeping the view does not capture any settings.
  /// </summary>
  public ImputationStrategyType ImputationStrategy {
    get { return new ImputationStrategyType(this); }
  }

  public IntegerPlaceholderType PlaceholderInt {
    get { return new IntegerPlaceholderType(this); }
  }

  public DoublePlaceholderType PlaceholderDouble {
    get { return new DoublePlaceholderType(this); }
  }

  public StringPlaceholderType PlaceholderString {
    get { return new StringPlaceholderType(this); }
  }

  /// <summary>
  /// The string, int and double overloads return this for chaining. They convert the column name
  /// and pick the native overload that matches the value type.
  /// </summary>
  public Estimator setPlaceholder(String colName, int value) {
    setPlaceholder(Util.convert(colName), value);
    return this;
  }

  public Estimator setPlaceholder(String colName, double value) {
    setPlaceholder(Util.convert(colName), value);
    return this;
  }

  public Estimator setPlaceholder(String colName, String value) {
    setPlaceholder(Util.convert(colName), Util.convert(value));
    return this;
  }

  /// <summary>
  /// Indexer view over per-column strategies. For example, est.ImputationStrategy["Age"] = s calls
  /// setImputationStrategy(Util.convert("Age"), s), and reading the same key asks the native
  /// estimator again.
  /// </summary>
  public class ImputationStrategyType
  {
    private readonly Estimator _estimator;
    internal ImputationStrategyType(Estimator estimator) { this._estimator = estimator; }
    public Strategy this[string colName]
    {
      set { _estimator.setImputationStrategy(Util.convert(colName), value); }
      get { return _estimator.getImputationStrategy(Util.convert(colName)); }
    }
  }

  /// <summary>
  /// Write-only indexer. For example, est.PlaceholderInt["Age"] = 0 calls setPlaceholder("Age", 0),
  /// which reaches the native int overload.
  /// </summary>
  public class IntegerPlaceholderType
  {
    private readonly Estimator _estimator;
    internal IntegerPlaceholderType(Estimator estimator) { this._estimator = estimator; }
    public int this[string colName]
    {
      set { _estimator.setPlaceholder(colName, value); }
    }
  }

  public class DoublePlaceholderType
  {
    private readonly Estimator _estimator;
    internal DoublePlaceholderType(Estimator estimator) { this._estimator = estimator; }
    public double this[string colName]
    {
      set { _estimator.setPlaceholder(colName, value); }
    }
  }

  public class StringPlaceholderType
  {
    private readonly Estimator _estimator;
    internal StringPlaceholderType(Estimator estimator) { this._estimator = estimator; }
    public string this[string colName]
    {
      set { _estimator.setPlaceholder(colName, value); }
    }
  }

  public static WString getStrategyString(Strategy strategy) {
    WString ret = new WString(XLMinerNative.XLMiner_Imputer_Estimator_getStrategyString((int)strategy), true);
    // Native errors are recorded as pending instead of thrown across the native boundary, so this
    // check turns them into managed exceptions right after the call.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native estimator and owns it. The pending-exception check runs only after the
  /// chained constructor has already built the wrapper.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Imputer_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side builds a new estimator from the given one, and this wrapper
  /// owns the result.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Imputer_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Imputer_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrame data) {
    bool ret = XLMinerNative.XLMiner_Imputer_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(data));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Imputer_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Imputer_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Imputer_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Imputer_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public Model fit(DataFrame inputData) {
    Model ret = new Model(XLMinerNative.XLMiner_Imputer_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // The name is wrapped with ownership false, unlike the owned WString returned by toLorrolor
    // and toString.
    WString ret = new WString(XLMinerNative.XLMiner_Imputer_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    // Returns a new wrapper around the pointer the native setter returns, without ownership, so
    // disposing the result leaves this estimator's native object alive.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Imputer_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Strategy getImputationStrategy(WString colName) {
    // The enum travels to and from native code as an int, so its numeric values must match the
    // native side.
    Strategy ret = (Strategy)XLMinerNative.XLMiner_Imputer_Estimator_getImputationStrategy(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setImputationStrategy(WString colName, Strategy value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Imputer_Estimator_setImputationStrategy(swigCPtr, WString.getCPtr(colName), (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setPlaceholder(WString colName, int placeholder) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Imputer_Estimator_setPlaceholder__SWIG_0(swigCPtr, WString.getCPtr(colName), placeholder), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setPlaceholder(WString colName, double placeholder) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Imputer_Estimator_setPlaceholder__SWIG_1(swigCPtr, WString.getCPtr(colName), placeholder), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setPlaceholder(WString colName, WString placeholder) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Imputer_Estimator_setPlaceholder__SWIG_2(swigCPtr, WString.getCPtr(colName), WString.getCPtr(placeholder)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the inherited method name with a private one. The public ToString unwraps the owned
  /// WString it returns into a .NET string.
  /// </summary>
  new private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Imputer_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    return toString().data();
  }

}

}
