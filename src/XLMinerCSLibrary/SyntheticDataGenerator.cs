/*
 * Wraps one native generator object behind a managed class: nearly every method passes the held
 * native pointer to an XLMinerNative entry point, then rethrows any error the native side left in
 * SWIGPendingException. Properties and small nested indexer classes expose the same get and set
 * calls, converting strings with Util.convert. Settings are written through setters, fit or
 * fitTransform is given a DataFrame, and the coefficient, curve, goodness-of-fit, bound,
 * correlation and copula getters all read from that same native object. The native memory is
 * released by Dispose or the finalizer, and only for wrappers that own their pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner {
/// <summary>
/// Managed handle for one native generator. A wrapper either owns its native object, as the two
/// public constructors make it, or borrows it, as every setter and fit return it. Only an owner
/// ever deletes the native object.
/// </summary>
public class SyntheticDataGenerator : IDisposable {
  /// <summary>
  /// HandleRef ties this wrapper to the raw pointer, so the garbage collector cannot collect or
  /// finalize the wrapper while a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; Dispose clears it
  /// before deleting, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer and the ownership flag exactly as given, with no check; a zero pointer
  /// yields a wrapper whose later native calls all receive a null pointer.
  /// </summary>
  internal SyntheticDataGenerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so null arguments reach the native
  /// side as null pointers. For example, new SyntheticDataGenerator(null) passes IntPtr.Zero to the
  /// native copy constructor.
  /// </summary>
  internal static HandleRef getCPtr(SyntheticDataGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose() suppresses finalization. The body
  /// of Dispose(bool) ignores its flag, so the finalizer releases the native object exactly as an
  /// explicit Dispose would.
  /// </summary>
  ~SyntheticDataGenerator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Without this the finalizer would still run later; it would find a zero handle and do
    // nothing, but only after an extra trip through the finalization queue.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Calling this twice is harmless. On the first call the handle is nonzero and the wrapper owns
  /// it, so ownership is cleared, the native object is deleted and the handle is zeroed. On the
  /// second call the handle is zero and nothing happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper stops an explicit Dispose on one thread and another concurrent Dispose
    // from both passing the ownership check.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Borrowed wrappers skip the delete but still have their handle zeroed below, so a
        // borrowed wrapper can be disposed without touching the object it points into.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_SyntheticDataGenerator(swigCPtr);
        }
        // After this, any method called on the disposed wrapper hands a null pointer to the native
        // side, and any error is reported through the pending-exception check.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter discards the wrapper that setName returns, and the getter reads the text out of the
  /// non-owning WString from getName.
  /// </summary>
  public string Name {
    set {
      setName(Util.convert(value));
    } 
    get {
      return getName().data();
    }
  }

  /// <summary>
  /// Convenience overload for plain strings. It converts the expression with Util.convert and
  /// forwards it, together with the input frame, to the native expression evaluator.
  /// </summary>
  public static DataFrame calculateExpression(DataFrame input, string expression) {
    return calculateExpression(input, Util.convert(expression));
  }

  /// <summary>
  /// Thin property over getMetalogAuto and setMetalogAuto; the setter ignores the borrowed wrapper
  /// the native setter returns.
  /// </summary>
  public bool MetalogAuto {
    set {
      setMetalogAuto(value);
    } 
    get {
      return getMetalogAuto();
    }
  }

  /// <summary>
  /// Each read builds a new accessor that holds a reference back to this generator. Keeping an
  /// accessor therefore keeps the generator reachable, but the accessor adds no state of its own.
  /// </summary>
  public NumMetalogTermsType NumMetalogTerms {
    get { return new NumMetalogTermsType(this); }
  }
  /// <summary>
  /// Indexer accessor for a per-column term count. Every lookup goes straight to the outer
  /// generator's native getter or setter.
  /// </summary>
  public class NumMetalogTermsType {
    readonly SyntheticDataGenerator _object;
    internal NumMetalogTermsType(SyntheticDataGenerator sdg) {
      _object = sdg;
    }
    /// <summary>
    /// The column name is converted on every access. For example, gen.NumMetalogTerms["X"] = 5
    /// becomes setNumMetalogTerms(Util.convert("X"), 5) on the outer generator.
    /// </summary>
    public int this[string colName] {
      get { return _object.getNumMetalogTerms(Util.convert(colName));} 
      set { _object.setNumMetalogTerms(Util.convert(colName), value);} 
    }
  }

  /// <summary>
  /// Same accessor pattern as NumMetalogTerms, but keyed by column name for a double lower bound.
  /// </summary>
  public MetalogLowerBoundType MetalogLowerBound {
    get { return new MetalogLowerBoundType(this); }
  }
  public class MetalogLowerBoundType {
    readonly SyntheticDataGenerator _object;
    internal MetalogLowerBoundType(SyntheticDataGenerator sdg) {
      _object = sdg;
    }
    /// <summary>
    /// Reads and writes the per-column lower bound through the outer generator, converting the name
    /// each time.
    /// </summary>
    public double this[string colName] {
      get { return _object.getMetalogLowerBound(Util.convert(colName));} 
      set { _object.setMetalogLowerBound(Util.convert(colName), value);} 
    }
  }

  /// <summary>
  /// Same accessor pattern, for the per-column upper bound.
  /// </summary>
  public MetalogUpperBoundType MetalogUpperBound {
    get { return new MetalogUpperBoundType(this); }
  }
  public class MetalogUpperBoundType {
    readonly SyntheticDataGenerator _object;
    internal MetalogUpperBoundType(SyntheticDataGenerator sdg) {
      _object = sdg;
    }
    /// <summary>
    /// Reads and writes the per-column upper bound through the outer generator.
    /// </summary>
    public double this[string colName] {
      get { return _object.getMetalogUpperBound(Util.convert(colName));} 
      set { _object.setMetalogUpperBound(Util.convert(colName), value);} 
    }
  }

  /// <summary>
  /// Thin property over the native min/max-as-bounds flag; the setter's returned wrapper is
  /// discarded.
  /// </summary>
  public bool UseMinMaxAsBounds {
    set {
      setUseMinMaxAsBounds(value);
    } 
    get {
      return getUseMinMaxAsBounds();
    }
  }

  /// <summary>
  /// Per-column accessor for the goodness-of-fit setting, which is an enum value and not a number.
  /// </summary>
  public MetalogGoodnessOfFitParamType MetalogGoodnessOfFitType {
    get { return new MetalogGoodnessOfFitParamType(this); }
  }
  public class MetalogGoodnessOfFitParamType {
    readonly SyntheticDataGenerator _object;
    internal MetalogGoodnessOfFitParamType(SyntheticDataGenerator sdg) {
      _object = sdg;
    }
    /// <summary>
    /// The enum crosses the native boundary as an int in both directions, through the casts in
    /// getMetalogGoodnessOfFitType and setMetalogGoodnessOfFitType.
    /// </summary>
    public SyntheticDataGeneration.GoodnessOfFitType this[string colName] {
      get { return _object.getMetalogGoodnessOfFitType(Util.convert(colName));} 
      set { _object.setMetalogGoodnessOfFitType(Util.convert(colName), value);} 
    }
  }

  /// <summary>
  /// Accessor keyed by copula type instead of by column name, so each CopulaType member carries its
  /// own on/off flag.
  /// </summary>
  public CopulaParamType Copula {
    get { return new CopulaParamType(this); }
  }
  public class CopulaParamType {
    readonly SyntheticDataGenerator _object;
    internal CopulaParamType(SyntheticDataGenerator sdg) {
      _object = sdg;
    }
    /// <summary>
    /// gen.Copula[t] = true forwards to setCopula(t, true). The enum is cast to int before the
    /// native call.
    /// </summary>
    public bool this[SyntheticDataGeneration.CopulaType copulaType] {
      get { return _object.getCopula(copulaType);} 
      set { _object.setCopula(copulaType, value);} 
    }
  }

  /// <summary>
  /// Thin property over the native flag of the same name; the setter discards the returned wrapper.
  /// </summary>
  public bool ComputeMetalogCurves {
    set {
      setComputeMetalogCurves(value);
    } 
    get {
      return getComputeMetalogCurves();
    }
  }

  /// <summary>
  /// Exposes the correlation type under the name CorrelationMethod; both directions go through the
  /// native getter and setter.
  /// </summary>
  public SyntheticDataGeneration.CorrelationType CorrelationMethod {
    set {
      setCorrelationType(value);
    } 
    get {
      return getCorrelationType();
    }
  }

  /// <summary>
  /// Thin property over the native seed; the value passes through unchanged as an int.
  /// </summary>
  public int RandomSeed {
    set {
      setRandomSeed(value);
    } 
    get {
      return getRandomSeed();
    }
  }

  /// <summary>
  /// Enum property whose value travels to and from native code as an int.
  /// </summary>
  public SyntheticDataGeneration.RandomGeneratorType RandomGenerator {
    set {
      setRandomGeneratorType(value);
    } 
    get {
      return getRandomGeneratorType();
    }
  }

  /// <summary>
  /// Enum property over the native sampling method setting.
  /// </summary>
  public SyntheticDataGeneration.SamplingMethodType SamplingMethod {
    set {
      setSamplingMethodType(value);
    } 
    get {
      return getSamplingMethodType();
    }
  }

  /// <summary>
  /// Enum property over the native random stream setting.
  /// </summary>
  public SyntheticDataGeneration.RandomStreamType RandomStream {
    set {
      setRandomStreamType(value);
    } 
    get {
      return getRandomStreamType();
    }
  }

  /// <summary>
  /// Int property over the native sample size. Nothing here checks the value, so zero or negative
  /// sizes reach native code as given.
  /// </summary>
  public int SampleSize {
    set {
      setSampleSize(value);
    } 
    get {
      return getSampleSize();
    }
  }

  /// <summary>
  /// Fetches the log as a non-owning StringVector and converts it with Util.convert on every read.
  /// </summary>
  public string[] Log {
    get { return Util.convert(getLog()); }
  }

  /// <summary>
  /// Each read calls getLogDF, which returns a new owning DataFrame wrapper.
  /// </summary>
  public DataFrame LogDF {
    get {
      return getLogDF();
    }
  }

  /// <summary>
  /// Unlike Log, the vector from getColNames is wrapped as owning before it is converted into the
  /// array.
  /// </summary>
  public string[] ColNames {
    get { return Util.convert(getColNames()); }
  }

  /// <summary>
  /// Calls the overload without a column name, as opposed to the per-column check offered by
  /// MetalogFitted.
  /// </summary>
  public bool MetalogFittedAll {
    get { return isMetalogFitted(); }
  }

  public MetalogFittedType MetalogFitted {
    get { return new MetalogFittedType(this); }
  }
  /// <summary>
  /// Read-only indexer accessor; it has no setter, so fitted status can only be queried.
  /// </summary>
  public class MetalogFittedType {
    readonly SyntheticDataGenerator _object;
    internal MetalogFittedType(SyntheticDataGenerator sdg) {
      _object = sdg;
    }
    /// <summary>
    /// Calls the isMetalogFitted overload that takes a converted column name.
    /// </summary>
    public bool this[string colName] {
      get { return _object.isMetalogFitted(Util.convert(colName));} 
    }
  }

  /// <summary>
  /// The overload of getBestMetalog without arguments returns a whole DataFrame, while
  /// BestMetalog[col] uses the other overload, which returns an int for one column.
  /// </summary>
  public DataFrame BestMetalogDF {
    get {
      return getBestMetalog();
    }
  }

  public BestMetalogType BestMetalog {
    get { return new BestMetalogType(this); }
  }
  public class BestMetalogType {
    readonly SyntheticDataGenerator _object;
    internal BestMetalogType(SyntheticDataGenerator sdg) {
      _object = sdg;
    }
    /// <summary>
    /// Returns the native int for one column through getBestMetalog(WString).
    /// </summary>
    public int this[string colName] {
      get { return _object.getBestMetalog(Util.convert(colName));} 
    }
  }

  /// <summary>
  /// The All properties return a DataFrameVector across columns; the matching indexer returns a
  /// single DataFrame for one named column.
  /// </summary>
  public DataFrameVector MetalogCoefficientsAll {
    get {
      return getMetalogCoefficients();
    }
  }

  public MetalogCoefficientsType MetalogCoefficients {
    get { return new MetalogCoefficientsType(this); }
  }
  public class MetalogCoefficientsType {
    readonly SyntheticDataGenerator _object;
    internal MetalogCoefficientsType(SyntheticDataGenerator sdg) {
      _object = sdg;
    }
    /// <summary>
    /// Calls the column-name overload of getMetalogCoefficients, which returns an owning DataFrame.
    /// </summary>
    public DataFrame this[string colName] {
      get { return _object.getMetalogCoefficients(Util.convert(colName));} 
    }
  }

  /// <summary>
  /// Each read calls getBounds, which returns a new owning DataFrame.
  /// </summary>
  public DataFrame Bounds {
    get {
      return getBounds();
    }
  }

  public DataFrameVector MetalogGoodnessOfFitAll {
    get {
      return getMetalogGoodnessOfFit();
    }
  }

  public MetalogGoodnessOfFitEvalType MetalogGoodnessOfFit {
    get { return new MetalogGoodnessOfFitEvalType(this); }
  }
  public class MetalogGoodnessOfFitEvalType {
    readonly SyntheticDataGenerator _object;
    internal MetalogGoodnessOfFitEvalType(SyntheticDataGenerator sdg) {
      _object = sdg;
    }
    /// <summary>
    /// Calls the column-name overload of getMetalogGoodnessOfFit.
    /// </summary>
    public DataFrame this[string colName] {
      get { return _object.getMetalogGoodnessOfFit(Util.convert(colName));} 
    }
  }

  public DataFrameVector MetalogCurveAll {
    get {
      return getMetalogCurve();
    }
  }

  public MetalogCurveType MetalogCurve {
    get { return new MetalogCurveType(this); }
  }
  public class MetalogCurveType {
    readonly SyntheticDataGenerator _object;
    internal MetalogCurveType(SyntheticDataGenerator sdg) {
      _object = sdg;
    }
    /// <summary>
    /// Calls the column-name overload of getMetalogCurve.
    /// </summary>
    public DataFrame this[string colName] {
      get { return _object.getMetalogCurve(Util.convert(colName));} 
    }
  }

  public bool CorrelationFitted {
    get { return isCorrelationFitted(); }
  }

  /// <summary>
  /// The native int is cast to CopulaType without validation, so a value outside the enum's members
  /// comes back as an unnamed enum value.
  /// </summary>
  public SyntheticDataGeneration.CopulaType SelectedCopula {
    get { return getSelectedCopula(); }
  }

  /// <summary>
  /// getRankCorrelationSigma wraps its Matrix as non-owning, while CorrelationSigma below gets an
  /// owning DataFrame.
  /// </summary>
  public Matrix RankCorrelationSigma {
    get {
      return getRankCorrelationSigma();
    }
  }

  public CopulaSigmaType CopulaSigma {
    get { return new CopulaSigmaType(this); }
  }
  public class CopulaSigmaType {
    readonly SyntheticDataGenerator _object;
    internal CopulaSigmaType(SyntheticDataGenerator sdg) {
      _object = sdg;
    }
    /// <summary>
    /// The copula type is passed as an int; the Matrix that comes back is wrapped as non-owning.
    /// </summary>
    public Matrix this[SyntheticDataGeneration.CopulaType copulaType] {
      get { return _object.getCopulaSigma(copulaType);} 
    }
  }

  public DataFrame CorrelationSigma {
    get {
      return getCorrelationSigma();
    }
  }

  public double CopulaTheta {
    get { return getCopulaTheta(); }
  }

  public double CopulaDegreesOfFreedom {
    get { return getCopulaDegreesOfFreedom(); }
  }

  /// <summary>
  /// Overrides object.ToString through the private toString, reading the text out of the owning
  /// WString it returns.
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// The six static name lookups below all follow one pattern: the enum is cast to int, native code
  /// returns a string pointer, and the wrapper is built as owning. No generator instance is needed.
  /// </summary>
  public static WString getGoodnessOfFitTypeName(global::XLMiner.SyntheticDataGeneration.GoodnessOfFitType value) {
    WString ret = new WString(XLMinerNative.XLMiner_SyntheticDataGenerator_getGoodnessOfFitTypeName((int)value), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static WString getCorrelationTypeName(global::XLMiner.SyntheticDataGeneration.CorrelationType value) {
    WString ret = new WString(XLMinerNative.XLMiner_SyntheticDataGenerator_getCorrelationTypeName((int)value), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static WString getCopulaTypeName(global::XLMiner.SyntheticDataGeneration.CopulaType value) {
    WString ret = new WString(XLMinerNative.XLMiner_SyntheticDataGenerator_getCopulaTypeName((int)value), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static WString getRandomGeneratorTypeName(global::XLMiner.SyntheticDataGeneration.RandomGeneratorType value) {
    WString ret = new WString(XLMinerNative.XLMiner_SyntheticDataGenerator_getRandomGeneratorTypeName((int)value), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static WString getSamplingMethodTypeName(global::XLMiner.SyntheticDataGeneration.SamplingMethodType value) {
    WString ret = new WString(XLMinerNative.XLMiner_SyntheticDataGenerator_getSamplingMethodTypeName((int)value), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static WString getRandomStreamTypeName(global::XLMiner.SyntheticDataGeneration.RandomStreamType value) {
    WString ret = new WString(XLMinerNative.XLMiner_SyntheticDataGenerator_getRandomStreamTypeName((int)value), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it uses no generator state. A null input or expression becomes a zero pointer
  /// through the getCPtr helpers, and native errors surface through the pending check.
  /// </summary>
  public static DataFrame calculateExpression(DataFrame input, WString expression) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_SyntheticDataGenerator_calculateExpression(DataFrame.getCPtr(input), WString.getCPtr(expression)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor stores the new pointer as owned before the pending check runs. If the
  /// check throws, the partly built wrapper still owns that pointer, and its finalizer is what
  /// releases it.
  /// </summary>
  public SyntheticDataGenerator() : this(XLMinerNative.new_XLMiner_SyntheticDataGenerator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate, owned native object from value's pointer; passing null hands the native
  /// copy constructor a zero pointer.
  /// </summary>
  public SyntheticDataGenerator(SyntheticDataGenerator value) : this(XLMinerNative.new_XLMiner_SyntheticDataGenerator__SWIG_1(SyntheticDataGenerator.getCPtr(value)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The WString is built as non-owning, so disposing it does not free the native string this
  /// generator holds.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_SyntheticDataGenerator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every setter in this class, it returns a non-owning wrapper around whatever pointer the
  /// native setter returns. Disposing that wrapper never deletes anything, so the original owning
  /// generator must stay alive while the result is used.
  /// </summary>
  public SyntheticDataGenerator setName(WString name) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the pending-exception check is the only way a native failure reaches the
  /// caller.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_SyntheticDataGenerator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned WString is built as owning, unlike getName's borrowed string.
  /// </summary>
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_SyntheticDataGenerator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_SyntheticDataGenerator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper in the same way as the setters; the caller keeps using and
  /// disposing the original generator.
  /// </summary>
  public SyntheticDataGenerator fit(DataFrame inputData) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_fit(swigCPtr, DataFrame.getCPtr(inputData)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning DataFrame built from the native result for the given input.
  /// </summary>
  public DataFrame transform(DataFrame inputData) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_SyntheticDataGenerator_transform(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as transform: the returned DataFrame wrapper owns its native frame.
  /// </summary>
  public DataFrame fitTransform(DataFrame input) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_SyntheticDataGenerator_fitTransform(swigCPtr, DataFrame.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning StringVector, so it must not be kept and used after this generator is disposed.
  /// </summary>
  public StringVector getLog() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_SyntheticDataGenerator_getLog(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getLogDF() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_SyntheticDataGenerator_getLogDF(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_SyntheticDataGenerator_getColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without arguments for all columns; the WString overload below returns one column's
  /// frame.
  /// </summary>
  public DataFrameVector getMetalogCoefficients() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_SyntheticDataGenerator_getMetalogCoefficients__SWIG_0(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getMetalogCoefficients(WString colName) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_SyntheticDataGenerator_getMetalogCoefficients__SWIG_1(swigCPtr, WString.getCPtr(colName)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getBounds() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_SyntheticDataGenerator_getBounds(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector getMetalogGoodnessOfFit() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_SyntheticDataGenerator_getMetalogGoodnessOfFit__SWIG_0(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getMetalogGoodnessOfFit(WString colName) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_SyntheticDataGenerator_getMetalogGoodnessOfFit__SWIG_1(swigCPtr, WString.getCPtr(colName)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector getMetalogCurve() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_SyntheticDataGenerator_getMetalogCurve__SWIG_0(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getMetalogCurve(WString colName) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_SyntheticDataGenerator_getMetalogCurve__SWIG_1(swigCPtr, WString.getCPtr(colName)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two getBestMetalog overloads differ in result type: with a column name it returns an int,
  /// without one a DataFrame.
  /// </summary>
  public int getBestMetalog(WString colName) {
    int ret = XLMinerNative.XLMiner_SyntheticDataGenerator_getBestMetalog__SWIG_0(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getBestMetalog() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_SyntheticDataGenerator_getBestMetalog__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without arguments backs MetalogFittedAll; the column overload below backs the
  /// MetalogFitted indexer.
  /// </summary>
  public bool isMetalogFitted() {
    bool ret = XLMinerNative.XLMiner_SyntheticDataGenerator_isMetalogFitted__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMetalogFitted(WString colName) {
    bool ret = XLMinerNative.XLMiner_SyntheticDataGenerator_isMetalogFitted__SWIG_1(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unvalidated int-to-enum cast; any number the native side returns becomes a CopulaType value.
  /// </summary>
  public global::XLMiner.SyntheticDataGeneration.CopulaType getSelectedCopula() {
    global::XLMiner.SyntheticDataGeneration.CopulaType ret = (global::XLMiner.SyntheticDataGeneration.CopulaType)XLMinerNative.XLMiner_SyntheticDataGenerator_getSelectedCopula(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isCorrelationFitted() {
    bool ret = XLMinerNative.XLMiner_SyntheticDataGenerator_isCorrelationFitted(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Matrix is wrapped as non-owning, so it borrows storage from this generator and must not
  /// outlive it.
  /// </summary>
  public Matrix getRankCorrelationSigma() {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_SyntheticDataGenerator_getRankCorrelationSigma(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same borrowed Matrix as getRankCorrelationSigma, selected by copula type, which crosses the
  /// boundary as an int.
  /// </summary>
  public Matrix getCopulaSigma(global::XLMiner.SyntheticDataGeneration.CopulaType copulaType) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_SyntheticDataGenerator_getCopulaSigma(swigCPtr, (int)copulaType), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the two Matrix getters, this result is wrapped as owning.
  /// </summary>
  public DataFrame getCorrelationSigma() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_SyntheticDataGenerator_getCorrelationSigma(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain double returned directly; the pending check runs before the value is handed back.
  /// </summary>
  public double getCopulaTheta() {
    double ret = XLMinerNative.XLMiner_SyntheticDataGenerator_getCopulaTheta(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCopulaDegreesOfFreedom() {
    double ret = XLMinerNative.XLMiner_SyntheticDataGenerator_getCopulaDegreesOfFreedom(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getMetalogAuto() {
    bool ret = XLMinerNative.XLMiner_SyntheticDataGenerator_getMetalogAuto(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is borrowed; the MetalogAuto property discards it.
  /// </summary>
  public SyntheticDataGenerator setMetalogAuto(bool value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setMetalogAuto(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumMetalogTerms(WString colName) {
    int ret = XLMinerNative.XLMiner_SyntheticDataGenerator_getNumMetalogTerms(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Column-keyed setter; NumMetalogTerms[col] = n ends up here.
  /// </summary>
  public SyntheticDataGenerator setNumMetalogTerms(WString colName, int value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setNumMetalogTerms(swigCPtr, WString.getCPtr(colName), value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUseMinMaxAsBounds() {
    bool ret = XLMinerNative.XLMiner_SyntheticDataGenerator_getUseMinMaxAsBounds(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public SyntheticDataGenerator setUseMinMaxAsBounds(bool value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setUseMinMaxAsBounds(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMetalogLowerBound(WString colName) {
    double ret = XLMinerNative.XLMiner_SyntheticDataGenerator_getMetalogLowerBound(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Column-keyed double setter behind MetalogLowerBound[col] = value.
  /// </summary>
  public SyntheticDataGenerator setMetalogLowerBound(WString colName, double value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setMetalogLowerBound(swigCPtr, WString.getCPtr(colName), value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMetalogUpperBound(WString colName) {
    double ret = XLMinerNative.XLMiner_SyntheticDataGenerator_getMetalogUpperBound(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public SyntheticDataGenerator setMetalogUpperBound(WString colName, double value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setMetalogUpperBound(swigCPtr, WString.getCPtr(colName), value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::XLMiner.SyntheticDataGeneration.GoodnessOfFitType getMetalogGoodnessOfFitType(WString colName) {
    global::XLMiner.SyntheticDataGeneration.GoodnessOfFitType ret = (global::XLMiner.SyntheticDataGeneration.GoodnessOfFitType)XLMinerNative.XLMiner_SyntheticDataGenerator_getMetalogGoodnessOfFitType(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call; the result is a borrowed wrapper like every other
  /// setter's.
  /// </summary>
  public SyntheticDataGenerator setMetalogGoodnessOfFitType(WString colName, global::XLMiner.SyntheticDataGeneration.GoodnessOfFitType value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setMetalogGoodnessOfFitType(swigCPtr, WString.getCPtr(colName), (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getComputeMetalogCurves() {
    bool ret = XLMinerNative.XLMiner_SyntheticDataGenerator_getComputeMetalogCurves(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public SyntheticDataGenerator setComputeMetalogCurves(bool value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setComputeMetalogCurves(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::XLMiner.SyntheticDataGeneration.CorrelationType getCorrelationType() {
    global::XLMiner.SyntheticDataGeneration.CorrelationType ret = (global::XLMiner.SyntheticDataGeneration.CorrelationType)XLMinerNative.XLMiner_SyntheticDataGenerator_getCorrelationType(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public SyntheticDataGenerator setCorrelationType(global::XLMiner.SyntheticDataGeneration.CorrelationType value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setCorrelationType(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getCopula(global::XLMiner.SyntheticDataGeneration.CopulaType copulaType) {
    bool ret = XLMinerNative.XLMiner_SyntheticDataGenerator_getCopula(swigCPtr, (int)copulaType);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the Copula indexer's setter; both the copula type and the flag are passed straight
  /// through.
  /// </summary>
  public SyntheticDataGenerator setCopula(global::XLMiner.SyntheticDataGeneration.CopulaType copulaType, bool value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setCopula(swigCPtr, (int)copulaType, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getRandomSeed() {
    int ret = XLMinerNative.XLMiner_SyntheticDataGenerator_getRandomSeed(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The seed passes through unchanged; the RandomSeed property discards the returned wrapper.
  /// </summary>
  public SyntheticDataGenerator setRandomSeed(int value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setRandomSeed(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::XLMiner.SyntheticDataGeneration.RandomGeneratorType getRandomGeneratorType() {
    global::XLMiner.SyntheticDataGeneration.RandomGeneratorType ret = (global::XLMiner.SyntheticDataGeneration.RandomGeneratorType)XLMinerNative.XLMiner_SyntheticDataGenerator_getRandomGeneratorType(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public SyntheticDataGenerator setRandomGeneratorType(global::XLMiner.SyntheticDataGeneration.RandomGeneratorType value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setRandomGeneratorType(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::XLMiner.SyntheticDataGeneration.SamplingMethodType getSamplingMethodType() {
    global::XLMiner.SyntheticDataGeneration.SamplingMethodType ret = (global::XLMiner.SyntheticDataGeneration.SamplingMethodType)XLMinerNative.XLMiner_SyntheticDataGenerator_getSamplingMethodType(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public SyntheticDataGenerator setSamplingMethodType(global::XLMiner.SyntheticDataGeneration.SamplingMethodType value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setSamplingMethodType(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::XLMiner.SyntheticDataGeneration.RandomStreamType getRandomStreamType() {
    global::XLMiner.SyntheticDataGeneration.RandomStreamType ret = (global::XLMiner.SyntheticDataGeneration.RandomStreamType)XLMinerNative.XLMiner_SyntheticDataGenerator_getRandomStreamType(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public SyntheticDataGenerator setRandomStreamType(global::XLMiner.SyntheticDataGeneration.RandomStreamType value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setRandomStreamType(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs SampleSize; the native value is returned with no conversion.
  /// </summary>
  public int getSampleSize() {
    int ret = XLMinerNative.XLMiner_SyntheticDataGenerator_getSampleSize(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public SyntheticDataGenerator setSampleSize(int value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setSampleSize(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reachable only through these methods, since no property wraps the expression; the WString is
  /// borrowed.
  /// </summary>
  public WString getExpression() {
    WString ret = new WString(XLMinerNative.XLMiner_SyntheticDataGenerator_getExpression(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowed wrapper like the other setters; the expression string is passed as a
  /// converted-handle pointer.
  /// </summary>
  public SyntheticDataGenerator setExpression(WString value) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setExpression(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The model name has only these methods, separate from the Name property; the returned WString
  /// is non-owning.
  /// </summary>
  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_SyntheticDataGenerator_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public SyntheticDataGenerator setModelName(WString name) {
    SyntheticDataGenerator ret = new SyntheticDataGenerator(XLMinerNative.XLMiner_SyntheticDataGenerator_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private, so the public way in is ToString; the WString it builds owns its native string.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_SyntheticDataGenerator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
