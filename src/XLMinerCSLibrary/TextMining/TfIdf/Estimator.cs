/*
 * Wraps a native TF-IDF estimator object so managed code can configure it, check it against data
 * and fit it. Each instance holds a handle to the native object and a flag that says whether this
 * wrapper must delete it, and Dispose or the finalizer releases it at most once. Properties
 * convert managed strings and arrays through Util.convert and forward to the typed get and set
 * methods, which call XLMinerNative entry points with the handle. After each native call the code
 * checks SWIGPendingException and rethrows any error the native side recorded, before the result
 * is used. fit passes the configured handle with the input data and wraps the returned Model with
 * its ownership flag set.
 */
namespace XLMiner.TextMining.TfIdf {
using System;
using System.Runtime.InteropServices;

public class Estimator : IDisposable {
  /// <summary>
  /// Native object handle; HandleRef keeps this wrapper reachable for the length of each native
  /// call, so the finalizer cannot free the object in the middle of one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; wrappers built by the set methods
  /// pass false, so disposing them leaves the object alive.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Binds to an existing native pointer without copying it; cMemoryOwn decides whether Dispose
  /// later deletes the object.
  /// </summary>
  internal Estimator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Estimator obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // this line throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called; Dispose(bool) does the same release work whether
  /// disposing is true or false.
  /// </summary>
  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once released explicitly, the finalizer is skipped, so the object is not walked a second
    // time.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same wrapper so only one of them can reach the
    // delete.
    lock(this) {
      // A zero handle means already released or never bound, which makes repeat calls a no-op.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so if the delete throws and the handle reset
          // below never runs, a later call still will not delete again.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_TextMining_TfIdf_Estimator(swigCPtr);
        }
        // Non-owning wrappers drop their handle too, so any later native call through this
        // instance passes a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String properties round-trip through WString: the setter converts with Util.convert and
  /// discards the returned wrapper, and the getter reads the native string back with data().
  /// </summary>
  public string Name {
    set {
      setName(Util.convert(value));
    } 
    get {
      string ret = getName().data();
      return ret;
    } 
  }

  /// <summary>
  /// Stored natively as an int; the getter casts it back, and an int outside the enum's named
  /// values still casts without error.
  /// </summary>
  public Preprocessing Preprocessing {
    set {
      setPreprocessing((int)value);
    } 
    get {
      return (Preprocessing) getPreprocessing();
    } 
  }

  /// <summary>
  /// Numeric properties pass values straight through with no managed range checks; any rejection
  /// can only come from the native call, surfacing through the pending-exception check.
  /// </summary>
  public int MaxVocabulary {
    set {
      setMaxVocabulary(value);
    } 
    get {
      return getMaxVocabulary();
    } 
  }

  public int MaxTermLength {
    set {
      setMaxTermLength(value);
    } 
    get {
      return getMaxTermLength();
    } 
  }

  public int MinStemmedTermLength {
    set {
      setMinStemmedTermLength(value);
    } 
    get {
      return getMinStemmedTermLength();
    } 
  }

  /// <summary>
  /// No managed check ties the two frequencies together, so a minimum above the maximum is not
  /// caught on this side.
  /// </summary>
  public double MinDocumentFrequency {
    set {
      setMinDocumentFrequency(value);
    } 
    get {
      return getMinDocumentFrequency();
    } 
  }

  public double MaxDocumentFrequency {
    set {
      setMaxDocumentFrequency(value);
    } 
    get {
      return getMaxDocumentFrequency();
    } 
  }

  public string StartPhrase {
    set {
      setStartPhrase(Util.convert(value));
    } 
    get {
      string ret = getStartPhrase().data();
      return ret;
    } 
  }

  public string EndPhrase {
    set {
      setEndPhrase(Util.convert(value));
    } 
    get {
      string ret = getEndPhrase().data();
      return ret;
    } 
  }

  /// <summary>
  /// The four token properties follow the same WString pattern as Name; only the native entry point
  /// differs.
  /// </summary>
  public string UrlToken {
    set {
      setUrlToken(Util.convert(value));
    } 
    get {
      string ret = getUrlToken().data();
      return ret;
    } 
  }

  public string EmailToken {
    set {
      setEmailToken(Util.convert(value));
    } 
    get {
      string ret = getEmailToken().data();
      return ret;
    } 
  }

  public string NumberToken {
    set {
      setNumberToken(Util.convert(value));
    } 
    get {
      string ret = getNumberToken().data();
      return ret;
    } 
  }

  public string MoneyToken {
    set {
      setMoneyToken(Util.convert(value));
    } 
    get {
      string ret = getMoneyToken().data();
      return ret;
    } 
  }

  /// <summary>
  /// Assigning a new array replaces the list through the setter; changing an element of an array
  /// read earlier goes through no setter and does not reach the native list.
  /// </summary>
  public string[] ExclusiveInclusionTerms {
    set {
      setExclusiveInclusionTerms(value);
    } 
    get {
      return getExclusiveInclusionTerms();
    } 
  }

  public string[] ExclusionTerms {
    set {
      setExclusionTerms(value);
    } 
    get {
      return getExclusionTerms();
    } 
  }

  public string[] StopwordsExtraTerms {
    set {
      setStopwordsExtraTerms(value);
    } 
    get {
      return getStopwordsExtraTerms();
    } 
  }

  /// <summary>
  /// Only public route to this list, since its StringVector get and set are both private.
  /// </summary>
  public string[] getExclusiveInclusionTerms() {
    return Util.convert(iGetExclusiveInclusionTerms());
  }

  /// <summary>
  /// Returns this rather than the non-owning wrapper from the native setter, so chained calls keep
  /// working on the original, owning instance.
  /// </summary>
  public Estimator setExclusiveInclusionTerms(string[] value) {
    iSetExclusiveInclusionTerms(Util.convert(value));
    return this;
  }

  public string[] getExclusionTerms() {
    return Util.convert(iGetExclusionTerms());
  }

  public Estimator setExclusionTerms(string[] value) {
    iSetExclusionTerms(Util.convert(value));
    return this;
  }

  /// <summary>
  /// Unlike the exclusive-inclusion list, the StringVector forms for this list and the exclusion
  /// list are public as well.
  /// </summary>
  public string[] getStopwordsExtraTerms() {
    return Util.convert(iGetStopwordsExtraTerms());
  }

  public Estimator setStopwordsExtraTerms(string[] value) {
    iSetStopwordsExtraTerms(Util.convert(value));
    return this;
  }

  /// <summary>
  /// Reads the list stored for one root term; the term is converted to WString before the lookup.
  /// </summary>
  public string[] getSynonyms(string rootTerm) {
    return Util.convert(iGetSynonyms(Util.convert(rootTerm)));
  }

  /// <summary>
  /// Root term and list are each converted, then stored together under that term; returns this for
  /// chaining.
  /// </summary>
  public Estimator setSynonyms(string rootTerm, string[] synonyms) {
    iSetSynonyms(Util.convert(rootTerm), Util.convert(synonyms));
    return this;
  }

  /// <summary>
  /// Looks up the replacement stored for one phrase and reads it back as a managed string.
  /// </summary>
  public string getPhraseReplacement(string phrase) {
    string ret = iGetPhraseReplacement(Util.convert(phrase)).data();
    return ret;
  }

  /// <summary>
  /// Both strings are converted separately and stored as a pair keyed by phrase; returns this.
  /// </summary>
  public Estimator setPhraseReplacement(string phrase, string phraseReplacement) {
    iSetPhraseReplacement(Util.convert(phrase), Util.convert(phraseReplacement));
    return this;
  }

  /// <summary>
  /// Text comes from the private lowercase toString, which wraps an owned WString; data() turns it
  /// into the managed string returned here.
  /// </summary>
  public override string ToString() {
    string ret = toString().data();
    return ret;
  }

  /// <summary>
  /// Static, so no estimator is needed; the enum is cast to int for the native call and the result
  /// is wrapped with ownership flag true, unlike the per-instance string getters.
  /// </summary>
  public static WString getWeightingSchemeTermString(XLMiner.TextMining.WeightingScheme.Term scheme) {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getWeightingSchemeTermString((int)scheme), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static WString getWeightingSchemeDocumentString(XLMiner.TextMining.WeightingScheme.Document scheme) {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getWeightingSchemeDocumentString((int)scheme), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static WString getWeightingSchemeNormalizationString(XLMiner.TextMining.WeightingScheme.Normalization scheme) {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getWeightingSchemeNormalizationString((int)scheme), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native estimator and owns it; the pending-exception check runs after the chained
  /// constructor, so a native failure throws after the handle has already been stored.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_TextMining_TfIdf_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate owned native object from the source's handle; the source wrapper keeps its
  /// own object and ownership.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_TextMining_TfIdf_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Validity with no data; the overloads below check against a whole DataFrame or a single
  /// DataFrameColumn with the same handle.
  /// </summary>
  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrame data) {
    bool ret = XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(data));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrameColumn data) {
    bool ret = XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_isValid__SWIG_2(swigCPtr, DataFrameColumn.getCPtr(data));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native reset of the estimator; the managed wrapper itself keeps no settings that would need
  /// clearing.
  /// </summary>
  public void reset() {
    XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DataFrame is wrapped with ownership flag true, the same flag this class's own public
  /// constructors pass.
  /// </summary>
  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the WString handle directly; a null WString reaches native code as a zero pointer
  /// through getCPtr.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership flag true, like toString, unlike the property getters.
  /// </summary>
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fits on a whole DataFrame; the overload below fits on one column, and both wrap the returned
  /// Model with ownership flag true.
  /// </summary>
  public Model fit(DataFrame inputData) {
    Model ret = new Model(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_fit__SWIG_0(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model fit(DataFrameColumn inputData) {
    Model ret = new Model(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_fit__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership flag false, in contrast to toString and the static scheme strings,
  /// which pass true.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw int; the Preprocessing property casts it to the enum.
  /// </summary>
  public int getPreprocessing() {
    int ret = XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getPreprocessing(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getMaxVocabulary() {
    int ret = XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getMaxVocabulary(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getMaxTermLength() {
    int ret = XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getMaxTermLength(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getMinStemmedTermLength() {
    int ret = XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getMinStemmedTermLength(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMinDocumentFrequency() {
    double ret = XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getMinDocumentFrequency(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxDocumentFrequency() {
    double ret = XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getMaxDocumentFrequency(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getStartPhrase() {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getStartPhrase(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getEndPhrase() {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getEndPhrase(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getUrlToken() {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getUrlToken(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getEmailToken() {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getEmailToken(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getNumberToken() {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getNumberToken(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getMoneyToken() {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getMoneyToken(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; callers reach this list through getExclusiveInclusionTerms, which converts it to
  /// string[]. The StringVector is wrapped with ownership flag false.
  /// </summary>
  private StringVector iGetExclusiveInclusionTerms() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_iGetExclusiveInclusionTerms(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector iGetStopwordsExtraTerms() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_iGetStopwordsExtraTerms(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector iGetExclusionTerms() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_iGetExclusionTerms(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no string[] counterpart, so callers work with the StringVector directly.
  /// </summary>
  public StringVector getRemovedDefaultStopwords() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_getRemovedDefaultStopwords(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Root term goes in as a WString handle; the returned list is wrapped with ownership flag false.
  /// </summary>
  public StringVector iGetSynonyms(WString rootTerm) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_iGetSynonyms(swigCPtr, WString.getCPtr(rootTerm)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership flag false; getPhraseReplacement reads it with data() right away.
  /// </summary>
  public WString iGetPhraseReplacement(WString phrase) {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_iGetPhraseReplacement(swigCPtr, WString.getCPtr(phrase)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each set method wraps whatever pointer the native setter returns in a fresh non-owning
  /// Estimator; disposing that wrapper zeroes only its own handle and leaves this object untouched.
  /// </summary>
  public Estimator setName(WString name) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the raw int; the Preprocessing property performs the enum-to-int cast before calling
  /// here.
  /// </summary>
  public Estimator setPreprocessing(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setPreprocessing(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The property setters ignore this return value; chained callers get a non-owning wrapper, not
  /// this instance.
  /// </summary>
  public Estimator setMaxVocabulary(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setMaxVocabulary(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMaxTermLength(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setMaxTermLength(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMinStemmedTermLength(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setMinStemmedTermLength(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMinDocumentFrequency(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setMinDocumentFrequency(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMaxDocumentFrequency(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setMaxDocumentFrequency(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String setters take WString; the string properties perform the Util.convert step before
  /// calling.
  /// </summary>
  public Estimator setStartPhrase(WString value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setStartPhrase(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setEndPhrase(WString value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setEndPhrase(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setUrlToken(WString value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setUrlToken(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setEmailToken(WString value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setEmailToken(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setNumberToken(WString value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setNumberToken(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMoneyToken(WString value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setMoneyToken(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; setExclusiveInclusionTerms is the only caller shown and converts the string[] first.
  /// </summary>
  private Estimator iSetExclusiveInclusionTerms(StringVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_iSetExclusiveInclusionTerms(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator iSetStopwordsExtraTerms(StringVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_iSetStopwordsExtraTerms(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator iSetExclusionTerms(StringVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_iSetExclusionTerms(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No string[] setter wraps this one, so callers must build the StringVector themselves.
  /// </summary>
  public Estimator setRemovedDefaultStopwords(StringVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_setRemovedDefaultStopwords(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public StringVector form of setSynonyms; the caller supplies both converted values.
  /// </summary>
  public Estimator iSetSynonyms(WString rootTerm, StringVector synonyms) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_iSetSynonyms(swigCPtr, WString.getCPtr(rootTerm), StringVector.getCPtr(synonyms)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public WString form of setPhraseReplacement; both handles go to the native call together.
  /// </summary>
  public Estimator iSetPhraseReplacement(WString phrase, WString phraseReplacement) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_iSetPhraseReplacement(swigCPtr, WString.getCPtr(phrase), WString.getCPtr(phraseReplacement)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from ToString only by case; returns an owned WString, and ToString reads it with
  /// data().
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
