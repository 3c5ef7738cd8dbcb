/*
 * Wraps a native decision tree classification model held by pointer, exposing prediction,
 * probabilities, pruning, subtree selection, logs, rule listings and export to text, JSON and
 * PMML. Every method forwards the stored handle to an XLMiner native function and then rethrows
 * any pending native exception. Ownership follows a fixed pattern: computed results such as
 * DataFrame, DataFrameVector and most WStrings come back owned by the caller, while name, class
 * and column accessors return non-owning views into this model, which the managed properties copy
 * at once via data() or Util.convert. Disposal deletes the native model only if this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Classification.DecisionTree {
/// <summary>
/// Disposable so the native model can be released deterministically instead of waiting for
/// finalization.
/// </summary>
public class Model : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each native call that receives
  /// it.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that must delete the native model, such as those from the copy
  /// constructor or an owning caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal Model(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which is what the native side receives for a missing model or
  /// scaler.
  /// </summary>
  internal static HandleRef getCPtr(Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was skipped, because Dispose suppresses finalization.
  /// </summary>
  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes explicit disposal with finalization; the flag is cleared before the native
  /// delete so the same model cannot be deleted twice, and the pointer is zeroed even for
  /// non-owning wrappers.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Classification_DecisionTree_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setters here ignore the non-owning Model that the underlying set methods return.
  /// </summary>
  public string Name { get { return getName().data(); } set { setName(Util.convert(value)); } }
  public string SuccessClass { get { return getSuccessClass().data(); } set { setSuccessClass(Util.convert(value)); } }
  public double SuccessProbability { get { return getSuccessProbability(); } set { setSuccessProbability(value); } }
  /// <summary>
  /// Without a level limit the whole tree is rendered; the int overload passes maxNumLevels to the
  /// native side to bound the depth.
  /// </summary>
  public string treeToString() { return iTreeToString().data(); }
  public string treeToString(int maxNumLevels) { return iTreeToString(maxNumLevels).data(); }
  public override string ToString() { return toString().data(); }

  /// <summary>
  /// Copies the non-owning native int vector into a fresh managed array on every read, so the array
  /// stays valid after the model is disposed.
  /// </summary>
  public int[] CategoricalFeaturesOffsets {
    get { return Util.convert(getCategoricalFeaturesOffsets()); }
  }

  /// <summary>
  /// Like CategoricalFeaturesOffsets, each read builds a new managed array from a non-owning native
  /// vector.
  /// </summary>
  public string[] CategoricalFeaturesNames {
    get { return Util.convert(getCategoricalFeaturesNames()); }
  }

  /// <summary>
  /// Overloads without a file name return the PMML text; those with a file name return nothing and
  /// pass the name to the native side; the scaler overloads also hand over a scaler model.
  /// </summary>
  public string toPMML() { return iToPMML().data(); }
  public void toPMML(string fileName) { iToPMML(Util.convert(fileName)); }
  public string toPMML(XLMiner.Scaler.Model scalerModel) { return iToPMML(scalerModel).data(); }
  public void toPMML(string fileName, XLMiner.Scaler.Model scalerModel) { iToPMML(Util.convert(fileName), scalerModel); }



  /// <summary>
  /// Builds a separate owned native model from the given one; the result is independent of the
  /// source wrapper's lifetime.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Classification_DecisionTree_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Classification_DecisionTree_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller owns the returned vector and its frames.
  /// </summary>
  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Classification_DecisionTree_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each iToPMML variant maps to a distinct native entry point; the string-returning ones hand
  /// back an owned WString that the public toPMML reads with data().
  /// </summary>
  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML(XLMiner.Scaler.Model scaler) {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Model_iToPMML__SWIG_2(swigCPtr, XLMiner.Scaler.Model.getCPtr(scaler)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void validate() {
    XLMinerNative.XLMiner_Classification_DecisionTree_Model_validate(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned frame computed from the given data, so disposing it does not touch this
  /// model.
  /// </summary>
  public DataFrame posteriorProbability(DataFrame data) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_DecisionTree_Model_posteriorProbability(swigCPtr, DataFrame.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame priorProbability() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_DecisionTree_Model_priorProbability(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both prune overloads take the training frame plus a target; this one takes the target as a
  /// DataFrameColumn, the next as a DataFrame.
  /// </summary>
  public void prune(DataFrame inputData, DataFrameColumn targetColumn) {
    XLMinerNative.XLMiner_Classification_DecisionTree_Model_prune__SWIG_0(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void prune(DataFrame inputData, DataFrame targetColumn) {
    XLMinerNative.XLMiner_Classification_DecisionTree_Model_prune__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selects a subtree by tree type; the enum is passed to the native side as its integer value, so
  /// the managed and native enum values must agree.
  /// </summary>
  public void select(XLMiner.DecisionTree.TreeType treeType) {
    XLMinerNative.XLMiner_Classification_DecisionTree_Model_select__SWIG_0(swigCPtr, (int)treeType);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selects a subtree by its number of decision nodes rather than by tree type.
  /// </summary>
  public void select(int numDecisionNodes) {
    XLMinerNative.XLMiner_Classification_DecisionTree_Model_select__SWIG_1(swigCPtr, numDecisionNodes);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame getTrainingLog() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_DecisionTree_Model_getTrainingLog(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getPruningLog() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_DecisionTree_Model_getPruningLog(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getFeaturesImportance() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_DecisionTree_Model_getFeaturesImportance(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned WString is owned, so the public treeToString reads it with data() and leaves its
  /// release to this wrapper.
  /// </summary>
  private WString iTreeToString() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Model_iTreeToString__SWIG_0(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iTreeToString(int maxNumLevels) {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Model_iTreeToString__SWIG_1(swigCPtr, maxNumLevels), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame treeRules(int maxNumLevels) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_DecisionTree_Model_treeRules(swigCPtr, maxNumLevels), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning result: it points into this model's native data and must not outlive the model.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getSuccessClass() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Model_getSuccessClass(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSuccessProbability() {
    double ret = XLMinerNative.XLMiner_Classification_DecisionTree_Model_getSuccessProbability(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector is a non-owning view of native data; Util.convert in CategoricalFeaturesOffsets
  /// copies it before the model can go away.
  /// </summary>
  public IntVector getCategoricalFeaturesOffsets() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Classification_DecisionTree_Model_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_DecisionTree_Model_getCategoricalFeaturesNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the offsets and names accessors, this returns an owned frame.
  /// </summary>
  public DataFrame getCategoricalFeaturesInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_DecisionTree_Model_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getTargetColName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Model_getTargetColName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_DecisionTree_Model_getColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_DecisionTree_Model_getIndexColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each set method returns a non-owning Model around the pointer the native setter gives back,
  /// allowing chained calls without that wrapper ever deleting native memory.
  /// </summary>
  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_DecisionTree_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setSuccessClass(WString value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_DecisionTree_Model_setSuccessClass(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setSuccessProbability(double value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_DecisionTree_Model_setSuccessProbability(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_DecisionTree_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private so callers go through the string-returning ToString override, which copies the owned
  /// text.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scores the input rows and returns the result as a new frame owned by the caller.
  /// </summary>
  public DataFrame predict(DataFrame inputData) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_DecisionTree_Model_predict(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both file-writing overloads convert the name to a WString in toPMML before this call and
  /// return nothing; the second also passes a scaler model, or a zero handle when it is null.
  /// </summary>
  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Classification_DecisionTree_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private void iToPMML(WString fileName, XLMiner.Scaler.Model model) {
    XLMinerNative.XLMiner_Classification_DecisionTree_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), XLMiner.Scaler.Model.getCPtr(model));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}
}
