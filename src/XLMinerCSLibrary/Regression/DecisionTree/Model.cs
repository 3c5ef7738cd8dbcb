/*
 * Wraps a native decision tree regression model, using the same ownership scheme as the boosting
 * wrappers: owning wrappers delete their native object on Dispose or finalization, and borrowed
 * ones do not. Besides predict and the PMML, JSON and Lorrolor exports, it offers prune against
 * data, select by tree type or decision node count, and training, pruning and feature importance
 * tables as DataFrames. treeToString and treeRules give text and tabular views of the tree with
 * optional depth limits. The categorical feature properties turn borrowed native vectors into
 * plain arrays.
 */
namespace XLMiner.Regression.DecisionTree {
using System;
using System.Runtime.InteropServices;

public class Model : IDisposable {
  /// <summary>
  /// Paired with this object in a HandleRef, so the wrapper is not finalized while a native call is
  /// using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that must delete the native model. setName and setModelName return
  /// wrappers with false.
  /// </summary>
  protected bool swigCMemOwn;

  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null model maps to a zero handle, so native code sees a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and idempotent: ownership is cleared before the native delete and the handle zeroed
  /// after it, so a second call, whether from Dispose or the finalizer, skips both steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Regression_DecisionTree_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// The setter discards the non-owning Model returned by setName, and discarding it frees nothing.
/// </summary>
public 	 string 	 Name { get 	 { return getName().data(); }  set { setName(Util.convert(value)); } } 

  public string treeToString() {
    return iTreeToString().data();
  }

  /// <summary>
  /// maxNumLevels is passed unchanged to native code. The overload without it goes through a
  /// separate native entry point.
  /// </summary>
  public string treeToString(int maxNumLevels) {
    return iTreeToString(maxNumLevels).data();
  }

  public override string ToString() {
    return toString().data();
  }

/// <summary>
/// Each read turns the borrowed IntVector into a new managed int[] through Util.convert. The array
/// holds plain values that are not tied to the model's native memory.
/// </summary>
public 	 int[] 	 CategoricalFeaturesOffsets { get 	 { return Util.convert(getCategoricalFeaturesOffsets()); }  } 
  
/// <summary>
/// Same pattern for names: every read builds a fresh string[], so repeated reads allocate again.
/// </summary>
public 	 string[] 	 CategoricalFeaturesNames { get 	 { return Util.convert(getCategoricalFeaturesNames()); }  } 

  public string toPMML() {
    return iToPMML().data();
  }

  /// <summary>
  /// Writing goes through the private iToPMML file overload, and no text comes back to the caller.
  /// </summary>
  public void toPMML(string fileName) {
    iToPMML(Util.convert(fileName));
  }

  /// <summary>
  /// A null scalerModel is passed to native code as a zero pointer.
  /// </summary>
  public string toPMML(Scaler.Model scalerModel) {
    return iToPMML(scalerModel).data();
  }

  public void toPMML(string fileName, Scaler.Model scalerModel) {
    iToPMML(Util.convert(fileName), scalerModel);
  }

  /// <summary>
  /// Copy constructor: the wrapper owns the new native model and deletes it on Dispose.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Regression_DecisionTree_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Regression_DecisionTree_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector is owning, unlike the column-name vectors further down.
  /// </summary>
  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Regression_DecisionTree_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_DecisionTree_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML(Scaler.Model scaler) {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_DecisionTree_Model_iToPMML__SWIG_2(swigCPtr, Scaler.Model.getCPtr(scaler)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_DecisionTree_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_DecisionTree_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two prune overloads differ only in whether the target is a DataFrameColumn or a DataFrame.
  /// Both return nothing, so any effect lands on the native model behind this wrapper.
  /// </summary>
  public void prune(DataFrame inputData, DataFrameColumn targetColumn) {
    XLMinerNative.XLMiner_Regression_DecisionTree_Model_prune__SWIG_0(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void prune(DataFrame inputData, DataFrame targetColumn) {
    XLMinerNative.XLMiner_Regression_DecisionTree_Model_prune__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The training, pruning and importance getters each return a new owning DataFrame that the
  /// caller should dispose.
  /// </summary>
  public DataFrame getTrainingLog() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_DecisionTree_Model_getTrainingLog(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getPruningLog() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_DecisionTree_Model_getPruningLog(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getFeaturesImportance() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_DecisionTree_Model_getFeaturesImportance(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, so its numeric values must match what the native
  /// select expects.
  /// </summary>
  public void select(XLMiner.DecisionTree.TreeType treeType) {
    XLMinerNative.XLMiner_Regression_DecisionTree_Model_select__SWIG_0(swigCPtr, (int)treeType);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// numDecisionNodes is passed unchanged, and this wrapper does no range check.
  /// </summary>
  public void select(int numDecisionNodes) {
    XLMinerNative.XLMiner_Regression_DecisionTree_Model_select__SWIG_1(swigCPtr, numDecisionNodes);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame predict(DataFrame inputData) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_DecisionTree_Model_predict(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iTreeToString() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_DecisionTree_Model_iTreeToString__SWIG_0(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iTreeToString(int maxNumLevels) {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_DecisionTree_Model_iTreeToString__SWIG_1(swigCPtr, maxNumLevels), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike treeToString, this returns an owning DataFrame and has no overload without a depth
  /// limit.
  /// </summary>
  public DataFrame treeRules(int maxNumLevels) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_DecisionTree_Model_treeRules(swigCPtr, maxNumLevels), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_DecisionTree_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed vector: disposing it frees nothing. The CategoricalFeaturesOffsets property offers
  /// the same data as a managed array.
  /// </summary>
  public IntVector getCategoricalFeaturesOffsets() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Regression_DecisionTree_Model_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_DecisionTree_Model_getCategoricalFeaturesNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning table, unlike the borrowed offsets and names vectors beside it.
  /// </summary>
  public DataFrame getCategoricalFeaturesInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_DecisionTree_Model_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both name getters return borrowed vectors that read memory held by this model.
  /// </summary>
  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_DecisionTree_Model_getColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_DecisionTree_Model_getIndexColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, so the result of a chain never deletes the model.
  /// </summary>
  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_DecisionTree_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_DecisionTree_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_DecisionTree_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ToString unwraps this owning WString with data().
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_DecisionTree_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These private file overloads back the public toPMML methods that take a file name, and they
  /// return nothing.
  /// </summary>
  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Regression_DecisionTree_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private void iToPMML(WString fileName, Scaler.Model model) {
    XLMinerNative.XLMiner_Regression_DecisionTree_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), Scaler.Model.getCPtr(model));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}

}
