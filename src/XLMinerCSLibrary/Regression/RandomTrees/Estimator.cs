/*
 * Wraps a native random-trees regression estimator behind a managed handle. The internal
 * constructor pairs a native pointer with an ownership flag. Each method forwards that pointer to
 * an XLMinerNative entry point, then checks XLMinerNative.SWIGPendingException and rethrows any
 * error the native call recorded. The properties pair get and set methods and convert .NET strings
 * and arrays to and from WString, IntVector and StringVector through XLMiner.Util.convert.
 * Settings are applied first, then fit turns input data and a target into an owned Model, and
 * Dispose or the finalizer frees the native estimator only when this wrapper owns it.
 */
namespace XLMiner.Regression.RandomTrees {
  using System;
  using System.Runtime.InteropServices;

  public class Estimator : IDisposable {
    /// <summary>
    /// Native pointer passed to every call. HandleRef keeps this wrapper reachable while a native
    /// call that received it is running, so the finalizer cannot free the estimator mid-call. It
    /// becomes IntPtr.Zero once Dispose has run.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object. The wrappers returned by the set
    /// methods hold false, because they only view an estimator that another wrapper owns.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts a raw pointer; cMemoryOwn true hands deletion to this wrapper. If the same pointer
    /// were wrapped as owning twice, both wrappers would delete it.
    /// </summary>
    internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass an Estimator to native calls. A null argument becomes a zero handle
    /// instead of throwing, so the native side receives a null pointer.
    /// </summary>
    internal static HandleRef getCPtr(Estimator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only when Dispose was never called, because Dispose suppresses finalization; both paths
    /// share the same release logic.
    /// </summary>
    ~Estimator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock keeps Dispose and the finalizer from deleting the estimator twice. The ownership
    /// flag is cleared before the delete and the handle is zeroed afterwards, so a second call does
    /// nothing. A non-owning wrapper only drops its handle and leaves the native object alive.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            XLMinerNative.delete_XLMiner_Regression_RandomTrees_Estimator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The setter discards the Estimator that setName returns, which frees nothing because that
    /// wrapper does not own the native object. The getter reads the text through data() on the
    /// non-owning WString from getName.
    /// </summary>
    public string Name {
      set {
        setName(XLMiner.Util.convert(value));
      } 
      get {
        return getName().data();
      } 
    }

    /// <summary>
    /// Like the other integer properties below, this forwards straight to its get and set pair; no
    /// range check happens here, so any validation of the value is left to the native call.
    /// </summary>
    public int MinNumRecordsInLeaves {
      set {
        setMinNumRecordsInLeaves(value);
      } 
      get {
        return getMinNumRecordsInLeaves();
      } 
    }

    public int MaxNumNodes {
      set {
        setMaxNumNodes(value);
      } 
      get {
        return getMaxNumNodes();
      } 
    }

    public int MaxNumLevels {
      set {
        setMaxNumLevels(value);
      } 
      get {
        return getMaxNumLevels();
      } 
    }

    public int MaxNumSplits {
      set {
        setMaxNumSplits(value);
      } 
      get {
        return getMaxNumSplits();
      } 
    }

    public int BootstrapSeed {
      set {
        setBootstrapSeed(value);
      } 
      get {
        return getBootstrapSeed();
      } 
    }

    public int FeatureSelectionSeed {
      set {
        setFeatureSelectionSeed(value);
      } 
      get {
        return getFeatureSelectionSeed();
      } 
    }

    public int NumSelectedFeatures {
      set {
        setNumSelectedFeatures(value);
      } 
      get {
        return getNumSelectedFeatures();
      } 
    }

    public int NumWeakLearners {
      set {
        setNumWeakLearners(value);
      } 
      get {
        return getNumWeakLearners();
      } 
    }

    /// <summary>
    /// Goes through the private toString, whose WString owns its native buffer, and returns that
    /// buffer's text.
    /// </summary>
    public override string ToString() {
      return toString().data();
    }

    /// <summary>
    /// Both directions go through XLMiner.Util.convert: reads turn the non-owning IntVector from
    /// getCategoricalFeaturesOffsets into an int array, and writes turn the array into an IntVector
    /// for the set method.
    /// </summary>
    public int[] CategoricalFeaturesOffsets {
      set {
        setCategoricalFeaturesOffsets(XLMiner.Util.convert(value));
      } 
      get {
        return XLMiner.Util.convert(getCategoricalFeaturesOffsets());
      } 
    }

    /// <summary>
    /// Same pattern as CategoricalFeaturesOffsets, with string arrays and StringVector.
    /// </summary>
    public string[] CategoricalFeaturesNames {
      set {
        setCategoricalFeaturesNames(XLMiner.Util.convert(value));
      } 
      get {
        return XLMiner.Util.convert(getCategoricalFeaturesNames());
      } 
    }

    /// <summary>
    /// Creates a new native estimator that this wrapper owns, so Dispose deletes it.
    /// </summary>
    public Estimator() : this(XLMinerNative.new_XLMiner_Regression_RandomTrees_Estimator__SWIG_0(), true) {
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copy constructor: the native side builds a new estimator from the given one, and this
    /// wrapper owns the result separately from the source. A null source reaches native code as a
    /// zero handle.
    /// </summary>
    public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Regression_RandomTrees_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The parameterless overload asks the estimator about itself; the overload below also passes
    /// the data frame and target column that fit would receive.
    /// </summary>
    public bool isValid() {
      bool ret = XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_isValid__SWIG_0(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null inputData or targetColumn is passed as a zero handle; no managed null check is made.
    /// </summary>
    public bool isValid(DataFrame inputData, DataFrameColumn targetColumn) {
      bool ret = XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public void reset() {
      XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_reset(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes the text as a WString handle rather than a .NET string, so callers convert before
    /// calling.
    /// </summary>
    public void fromLorrolorString(WString lorrolorString) {
      XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned WString owns its native buffer, and disposing it frees the text.
    /// </summary>
    public WString toLorrolor() {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_toLorrolor(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned DataFrame wrapper owns its native frame and deletes it on Dispose.
    /// </summary>
    public DataFrame toDataFrame() {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_toDataFrame(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fits on inputData against a single DataFrameColumn target and returns a Model that owns its
    /// native object. The overload near the end takes the target as a DataFrame instead.
    /// </summary>
    public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
      Model ret = new Model(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned WString is non-owning (flag false), so disposing it does not free the name.
    /// </summary>
    public WString getName() {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_getName(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getMinNumRecordsInLeaves() {
      int ret = XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_getMinNumRecordsInLeaves(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getMaxNumNodes() {
      int ret = XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_getMaxNumNodes(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getMaxNumLevels() {
      int ret = XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_getMaxNumLevels(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getMaxNumSplits() {
      int ret = XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_getMaxNumSplits(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getBootstrapSeed() {
      int ret = XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_getBootstrapSeed(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getFeatureSelectionSeed() {
      int ret = XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_getFeatureSelectionSeed(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getNumSelectedFeatures() {
      int ret = XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_getNumSelectedFeatures(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getNumWeakLearners() {
      int ret = XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_getNumWeakLearners(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a non-owning IntVector view; the CategoricalFeaturesOffsets property converts it to
    /// an array.
    /// </summary>
    public IntVector getCategoricalFeaturesOffsets() {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_getCategoricalFeaturesOffsets(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StringVector getCategoricalFeaturesNames() {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_getCategoricalFeaturesNames(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the two getters above, this returns an owned DataFrame that its wrapper deletes on
    /// Dispose.
    /// </summary>
    public DataFrame getCategoricalFeaturesInfo() {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_getCategoricalFeaturesInfo(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Every set method wraps the pointer the native call returns with ownership false. Chained
    /// calls such as e.setMaxNumNodes(10).setMaxNumLevels(5) therefore never delete anything when
    /// the temporary wrappers are collected; only the owning wrapper frees the estimator.
    /// </summary>
    public Estimator setName(WString name) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setMinNumRecordsInLeaves(int value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_setMinNumRecordsInLeaves(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setMaxNumNodes(int value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_setMaxNumNodes(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setMaxNumLevels(int value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_setMaxNumLevels(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setMaxNumSplits(int value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_setMaxNumSplits(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setBootstrapSeed(int value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_setBootstrapSeed(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setFeatureSelectionSeed(int value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_setFeatureSelectionSeed(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setNumSelectedFeatures(int value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_setNumSelectedFeatures(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setNumWeakLearners(int value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_setNumWeakLearners(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The vector is passed by handle; a null becomes a zero handle.
    /// </summary>
    public Estimator setCategoricalFeaturesOffsets(IntVector value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_setCategoricalFeaturesOffsets(swigCPtr, IntVector.getCPtr(value)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setCategoricalFeaturesNames(StringVector value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_setCategoricalFeaturesNames(swigCPtr, StringVector.getCPtr(value)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fit overload whose target is a DataFrame rather than a DataFrameColumn. It uses its own
    /// native entry point and also returns an owned Model.
    /// </summary>
    public Model fit(DataFrame inputData, DataFrame targetColumn) {
      Model ret = new Model(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Private; callers use ToString, which returns the text of this owned WString.
    /// </summary>
    private WString toString() {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_RandomTrees_Estimator_toString(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
