/*
 * Wraps a native regression decision-tree estimator in a managed IDisposable object and forwards
 * every call to an XLMinerNative entry point using the stored handle. After each native call it
 * checks for a pending native exception and rethrows it, so failures show up as managed exceptions
 * right at the call site. A caller configures tree limits and categorical feature info through the
 * properties or the chainable set methods, then calls one of the fit overloads to get a Model.
 * Whether a returned wrapper frees native memory on Dispose depends on the ownership flag it was
 * built with: results of fit, toLorrolor, toDataFrame, getCategoricalFeaturesInfo and toString own
 * theirs, while plain getters and setters do not.
 */
namespace XLMiner.Regression.DecisionTree {

using System;
using System.Runtime.InteropServices;

public class Estimator : global::System.IDisposable {
  /// <summary>
  /// Handle to the native estimator; the HandleRef keeps this wrapper reachable for the duration of
  /// each native call, and it is reset to a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object; wrappers returned
  /// by the set methods are built with false, so disposing them only drops their handle.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Binds an existing native pointer without copying it; cMemoryOwn decides whether Dispose will
  /// later call the native delete.
  /// </summary>
  internal Estimator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Estimator obj) {
    // A null wrapper maps to a zero handle, so a null argument is passed on to the native side as
    // a null pointer instead of failing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Estimator() {
    // Runs only when Dispose was never called, because Dispose suppresses finalization after
    // cleaning up.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking keeps an explicit Dispose and the finalizer, or two threads, from both reaching the
    // native delete for the same object.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a repeated Dispose cannot free the same
          // native object twice.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Regression_DecisionTree_Estimator(swigCPtr);
        }
        // Zeroing the handle turns every later Dispose into a no-op, for owning and non-owning
        // wrappers alike.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public string Name {
    get {
      // getName returns a non-owning WString, so its text is read through data() in the same
      // expression while the estimator still holds the memory.
      return getName().data();
    } set {
      // setName returns a non-owning Estimator wrapper, which the property setter discards.
      setName(Util.convert(value));
    } 
  }

  /// <summary>
  /// Like MaxNumNodes, MaxNumLevels and MaxNumSplits, this property forwards to the matching get
  /// and set methods and drops the wrapper the setter returns.
  /// </summary>
  public int MinNumRecordsInLeaves {
    get {
      return getMinNumRecordsInLeaves();
    } set {
      setMinNumRecordsInLeaves(value);
    } 
  }

  public int MaxNumNodes {
    get {
      return getMaxNumNodes();
    } set {
      setMaxNumNodes(value);
    } 
  }

  public int MaxNumLevels {
    get {
      return getMaxNumLevels();
    } set {
      setMaxNumLevels(value);
    } 
  }

  public int MaxNumSplits {
    get {
      return getMaxNumSplits();
    } set {
      setMaxNumSplits(value);
    } 
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Reads and writes pass through Util.convert to move between a managed int array and the native
  /// IntVector.
  /// </summary>
  public int[] CategoricalFeaturesOffsets {
    get {
      return Util.convert(getCategoricalFeaturesOffsets());
    } set {
      setCategoricalFeaturesOffsets(Util.convert(value));
    } 
  }

  public string[] CategoricalFeaturesNames {
    get {
      return Util.convert(getCategoricalFeaturesNames());
    } set {
      setCategoricalFeaturesNames(Util.convert(value));
    } 
  }

  /// <summary>
  /// Creates a new native estimator that this wrapper owns, then rethrows any exception raised
  /// during native construction.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Regression_DecisionTree_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native estimator from the given estimator's handle; a null argument becomes
  /// a zero handle through getCPtr.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Regression_DecisionTree_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no data; the overload below also hands a DataFrame and a target column to the native
  /// check.
  /// </summary>
  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrame data, DataFrameColumn targetColumn) {
    bool ret = XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(data), DataFrameColumn.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned WString is built with ownership, so the caller is responsible for disposing it.
  /// </summary>
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned DataFrame owns its native object and should be disposed by the caller.
  /// </summary>
  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Trains on inputData with the target given as a DataFrameColumn; the resulting Model is built
  /// as owner of its native object.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with separate training and validation frames, each with its own target column.
  /// </summary>
  public Model fit(DataFrame trainData, DataFrame validationData, DataFrameColumn trainTargetColumn, DataFrameColumn validationTargetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(trainData), DataFrame.getCPtr(validationData), DataFrameColumn.getCPtr(trainTargetColumn), DataFrameColumn.getCPtr(validationTargetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload, except that each target is passed as a DataFrame instead of a
  /// DataFrameColumn.
  /// </summary>
  public Model fit(DataFrame trainData, DataFrame validationData, DataFrame trainTargetColumn, DataFrame validationTargetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_fit__SWIG_3(swigCPtr, DataFrame.getCPtr(trainData), DataFrame.getCPtr(validationData), DataFrame.getCPtr(trainTargetColumn), DataFrame.getCPtr(validationTargetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // Built with false, so the WString refers to native memory it does not own and disposing it
    // frees nothing.
    WString ret = new WString(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector getWeights() {
    // Also non-owning; there is no Weights property, so this method and setWeights are the only
    // way to reach the weights.
    Vector ret = new Vector(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_getWeights(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getMinNumRecordsInLeaves() {
    int ret = XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_getMinNumRecordsInLeaves(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getMaxNumNodes() {
    int ret = XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_getMaxNumNodes(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getMaxNumLevels() {
    int ret = XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_getMaxNumLevels(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getMaxNumSplits() {
    int ret = XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_getMaxNumSplits(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector getCategoricalFeaturesOffsets() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_getCategoricalFeaturesNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getCategoricalFeaturesInfo() {
    // Unlike the neighbouring getters, this result owns its native DataFrame, so each call hands
    // the caller a new object to dispose.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.DecisionTree.TreeType getPrunedTreeType() {
    int ret = XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_getPrunedTreeType(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    // The native int is cast straight to TreeType without a range check, so an unrecognised code
    // yields an undefined enum value rather than an exception.
    return (XLMiner.DecisionTree.TreeType)ret;
  }

  public int getPrunedTreeNumDecisionNodes() {
    int ret = XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_getPrunedTreeNumDecisionNodes(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getMaxNumLevelsTreeDiagram() {
    int ret = XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_getMaxNumLevelsTreeDiagram(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    // Each setter wraps the pointer returned by its native call in a non-owning Estimator, which
    // permits chaining such as setMaxNumNodes(10).setMaxNumLevels(5); disposing that wrapper never
    // deletes any native object.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setWeights(Vector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_setWeights(swigCPtr, Vector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMinNumRecordsInLeaves(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_setMinNumRecordsInLeaves(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMaxNumNodes(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_setMaxNumNodes(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMaxNumLevels(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_setMaxNumLevels(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMaxNumSplits(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_setMaxNumSplits(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setCategoricalFeaturesOffsets(IntVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_setCategoricalFeaturesOffsets(swigCPtr, IntVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setCategoricalFeaturesNames(StringVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_setCategoricalFeaturesNames(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setPrunedTreeType(XLMiner.DecisionTree.TreeType value) {
    // The enum is passed to the native side as its underlying int value.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_setPrunedTreeType(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setPrunedTreeNumDecisionNodes(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_setPrunedTreeNumDecisionNodes(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMaxNumLevelsTreeDiagram(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_setMaxNumLevelsTreeDiagram(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fourth fit overload: both input and target are DataFrames and there is no validation set.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrame targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_fit__SWIG_4(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the public ToString override, which reads the owning WString through data().
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_DecisionTree_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
