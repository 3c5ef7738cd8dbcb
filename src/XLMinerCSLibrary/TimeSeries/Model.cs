/*
 * Wraps a native time-series model behind a pointer handle and forwards every query and operation
 * to an XLMinerNative entry point. After each native call the code checks SWIGPendingException and
 * rethrows any error raised on the native side before the result is used. The swigCMemOwn flag
 * tracks ownership. Wrappers created with true delete the native model on Dispose or finalization.
 * Wrappers created with false, such as those returned by the setters, only point at native memory
 * owned elsewhere. Properties are thin shells over the get/set methods, and WString results become
 * .NET strings through data().
 */
using System.Runtime.InteropServices;
namespace XLMiner.TimeSeries {
    
public class Model : global::System.IDisposable {
  /// <summary>
  /// Pairs this wrapper with its native pointer; HandleRef keeps the wrapper reachable for the
  /// length of each native call, so the finalizer cannot free the pointer mid-call. It holds
  /// IntPtr.Zero once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; cleared before deletion so a
  /// repeated Dispose can never delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Makes no native call; the caller decides ownership, e.g. true for freshly created results and
  /// false for pointers returned by the setters.
  /// </summary>
  internal Model(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null Model maps to a zero handle, so native functions receive a null pointer instead of the
  /// wrapper throwing NullReferenceException.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Model obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, so native memory is still released; passes false
  /// because other managed objects may already be finalized.
  /// </summary>
  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already gone, so the finalizer would have nothing left to do.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls so that two threads cannot both see a live handle and
    // delete it twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so even if deletion throws, no later call retries it.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_TimeSeries_Model(swigCPtr);
        }
        // Zeroed for owning and non-owning wrappers alike, so a second Dispose finds Zero and does
        // nothing, and later calls pass a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// getName returns a non-owning WString, so this getter never frees the native name.
  /// </summary>
  public string Name {
    get {
      return getName().data();
    }
  }

  public int AutoRegressiveOrder {
    get {
      return getAutoRegressiveOrder();
    }
  }

  public int MovingAverageOrder {
    get {
      return getMovingAverageOrder();
    }
  }

  public int SeasonalAutoRegressiveOrder {
    get {
      return getSeasonalAutoRegressiveOrder();
    }
  }

  public int SeasonalMovingAverageOrder {
    get {
      return getSeasonalMovingAverageOrder();
    }
  }

  public DataFrame CoefficientsInfo {
    get {
      return getCoefficientsInfo();
    }
  }

  public DataFrame LjungBoxInfo {
    get {
      return getLjungBoxInfo();
    }
  }

  public double LogLikelihood {
    get {
      return getLogLikelihood();
    }
  }

  public int NumIterations {
    get {
      return getNumIterations();
    }
  }

  /// <summary>
  /// The Model wrapper returned by setNumForecasts is discarded; it does not own memory, so
  /// dropping it frees nothing.
  /// </summary>
  public int NumForecasts {
    set {
      setNumForecasts(value);
    } 
    get {
      return getNumForecasts();
    }
  }

  /// <summary>
  /// Like NumForecasts, the setter ignores the non-owning Model that setConfidenceLevel returns.
  /// </summary>
  public double ConfidenceLevel {
    set {
      setConfidenceLevel(value);
    } 
    get {
      return getConfidenceLevel();
    }
  }

  /// <summary>
  /// Delegates to the private lower-case toString, which returns an owned WString, and converts it
  /// with data().
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  public string toPMML() {
    return iToPMML().data();
  }

  /// <summary>
  /// Util.convert turns the .NET file name into a WString, which is handed to the private void
  /// iToPMML overload; the string-returning overload is a different native entry point.
  /// </summary>
  public void toPMML(string fileName) {
    iToPMML(Util.convert(fileName));
  }

  /// <summary>
  /// Copy constructor: the native side builds a new model from the argument's pointer (zero if
  /// model is null), and this wrapper owns the copy.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_TimeSeries_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_TimeSeries_Model_isValid__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_TimeSeries_Model_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned DataFrame is created with ownership, so the caller is responsible for disposing
  /// it; the DataFrame overload further down uses a different native entry point.
  /// </summary>
  public DataFrame transform(DataFrameColumn inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Model_transform__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned DataFrame; a null inputColumn reaches native code as a zero pointer
  /// through getCPtr.
  /// </summary>
  public DataFrame forecast(DataFrameColumn inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Model_forecast__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps a new owned DataFrameVector.
  /// </summary>
  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_TimeSeries_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_TimeSeries_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned WString is owned by the caller, unlike the one from getName.
  /// </summary>
  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_TimeSeries_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_TimeSeries_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is passed by handle only; a null lorrolorString becomes a zero pointer via
  /// WString.getCPtr.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_TimeSeries_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Orders are read from the native model on every call, not cached on the wrapper, so they
  /// reflect any reset or reload done since.
  /// </summary>
  public int getAutoRegressiveOrder() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Model_getAutoRegressiveOrder(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getMovingAverageOrder() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Model_getMovingAverageOrder(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No property wraps getDifference or getSeasonalDifference, unlike the other order getters.
  /// </summary>
  public int getDifference() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Model_getDifference(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getSeasonalAutoRegressiveOrder() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Model_getSeasonalAutoRegressiveOrder(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getSeasonalMovingAverageOrder() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Model_getSeasonalMovingAverageOrder(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getSeasonalDifference() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Model_getSeasonalDifference(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getIntercept() {
    double ret = XLMinerNative.XLMiner_TimeSeries_Model_getIntercept(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps a separate owned Vector, so repeated calls create separate wrappers that each
  /// need disposing.
  /// </summary>
  public Vector getAutoRegressiveCoefficients() {
    Vector ret = new Vector(XLMinerNative.XLMiner_TimeSeries_Model_getAutoRegressiveCoefficients(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector getMovingAverageCoefficients() {
    Vector ret = new Vector(XLMinerNative.XLMiner_TimeSeries_Model_getMovingAverageCoefficients(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector getSeasonalAutoRegressiveCoefficients() {
    Vector ret = new Vector(XLMinerNative.XLMiner_TimeSeries_Model_getSeasonalAutoRegressiveCoefficients(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector getSeasonalMovingAverageCoefficients() {
    Vector ret = new Vector(XLMinerNative.XLMiner_TimeSeries_Model_getSeasonalMovingAverageCoefficients(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned result; the CoefficientsInfo property calls this, so each property read also creates a
  /// new DataFrame.
  /// </summary>
  public DataFrame getCoefficientsInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Model_getCoefficientsInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as getCoefficientsInfo; LjungBoxInfo reads create a new DataFrame each time.
  /// </summary>
  public DataFrame getLjungBoxInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Model_getLjungBoxInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned DataFrame with no property counterpart.
  /// </summary>
  public DataFrame getVarCovarMatrix() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Model_getVarCovarMatrix(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumIterations() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Model_getNumIterations(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLogLikelihood() {
    double ret = XLMinerNative.XLMiner_TimeSeries_Model_getLogLikelihood(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMean() {
    double ret = XLMinerNative.XLMiner_TimeSeries_Model_getMean(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVariance() {
    double ret = XLMinerNative.XLMiner_TimeSeries_Model_getVariance(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getAIC, getAICC and getBIC each make a separate native call; no value is cached here.
  /// </summary>
  public double getAIC() {
    double ret = XLMinerNative.XLMiner_TimeSeries_Model_getAIC(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAICC() {
    double ret = XLMinerNative.XLMiner_TimeSeries_Model_getAICC(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBIC() {
    double ret = XLMinerNative.XLMiner_TimeSeries_Model_getBIC(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumForecasts() {
    int ret = XLMinerNative.XLMiner_TimeSeries_Model_getNumForecasts(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer the native setter returns with ownership false, so the result can be used
  /// for chaining, and disposing it never deletes native memory.
  /// </summary>
  public Model setNumForecasts(int value) {
    Model ret = new Model(XLMinerNative.XLMiner_TimeSeries_Model_setNumForecasts(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getConfidenceLevel() {
    double ret = XLMinerNative.XLMiner_TimeSeries_Model_getConfidenceLevel(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning return as setNumForecasts.
  /// </summary>
  public Model setConfidenceLevel(double value) {
    Model ret = new Model(XLMinerNative.XLMiner_TimeSeries_Model_setConfidenceLevel(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning WString: disposing it leaves the native string in place, unlike the owned strings
  /// from toJSON or toLorrolor.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_TimeSeries_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Model does not own memory; name is passed by handle, and null becomes a zero
  /// pointer.
  /// </summary>
  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_TimeSeries_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native field from getName; both return non-owning WStrings.
  /// </summary>
  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_TimeSeries_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Model, matching setName.
  /// </summary>
  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_TimeSeries_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DataFrame overload of transform; it calls transform__SWIG_2 rather than the column overload's
  /// __SWIG_1, and returns an owned result.
  /// </summary>
  public DataFrame transform(DataFrame inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Model_transform__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DataFrame overload of forecast, with the same ownership rules as the column version.
  /// </summary>
  public DataFrame forecast(DataFrame inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Model_forecast__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both frames are passed by handle; the result is a new owned DataFrame.
  /// </summary>
  public DataFrame errorMeasures(DataFrame inputColumn, DataFrame predicted) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TimeSeries_Model_errorMeasures(swigCPtr, DataFrame.getCPtr(inputColumn), DataFrame.getCPtr(predicted)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private and lower-case, so it does not clash with the public ToString override, which is its
  /// only caller.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_TimeSeries_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private void overload used by toPMML(string); it returns nothing to the caller.
  /// </summary>
  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_TimeSeries_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
