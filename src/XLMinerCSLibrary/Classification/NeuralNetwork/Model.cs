/*
 * Wraps a native neural-network classification model through a handle and forwards queries,
 * prediction, probability scoring and export to XLMinerNative. Every native call is followed by a
 * check of XLMinerNative.SWIGPendingException, so native errors surface as managed exceptions.
 * Properties and the public toPMML overloads sit over the raw get/set methods and the private
 * iToPMML helpers. They convert between managed strings or arrays and WString, IntVector and
 * StringVector through Util.convert. Results created with an ownership flag of true, such as
 * DataFrame outputs, must be disposed by the caller, while views created with false stay tied to
 * this model.
 */
namespace XLMiner.Classification.NeuralNetwork {

using System;
using System.Runtime.InteropServices;
using XLMiner;
using XLMiner.Classification;
using XLMiner.Classification.NaiveBayes;
using XLMiner.NeuralNetwork;
using XLMiner.Scaler;
using XLMiner.Scoring;
using Util = XLMiner.Util;

/// <summary>
/// Owns or borrows one native model depending on swigCMemOwn; disposal and getCPtr follow the same
/// rules as NaiveBayes.Estimator.
/// </summary>
public class Model : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; passing true makes this wrapper delete that pointer on
  /// Dispose.
  /// </summary>
  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null model maps to a zero handle, which is what native calls then receive.
  /// </summary>
  internal static HandleRef getCPtr(Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and replacing the handle with a zero handle make
  /// repeated calls, and a finalizer run after Dispose, into no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Classification_NeuralNetwork_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads copy text out of a non-owning WString with data(); writes discard the Model returned by
  /// setName.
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
  /// <summary>
  /// Each read calls native code and returns a new owning DataFrame, so repeated reads create
  /// separate objects, each of which the caller should dispose.
  /// </summary>
  public DataFrame CategoricalFeaturesInfo {
    get {
      return getCategoricalFeaturesInfo();
    }
 
  }
  /// <summary>
  /// The IntVector from getCategoricalFeaturesOffsets does not own its storage; Util.convert turns
  /// it into a managed int[] within this call, while the model is still alive.
  /// </summary>
  public int[] CategoricalFeaturesOffsets {
    get {
      return Util.convert(getCategoricalFeaturesOffsets());
    }
 
  }
  /// <summary>
  /// Same pattern as the offsets: a non-owning StringVector is converted to a managed string array
  /// on each read.
  /// </summary>
  public string[] CategoricalFeaturesNames {
    get {
      return Util.convert(getCategoricalFeaturesNames());
    }
 
  }
  /// <summary>
  /// Reads take the text from a WString view owned by the model; writes convert the string and
  /// ignore the returned non-owning Model.
  /// </summary>
  public string SuccessClass
  {
    set
    {
        setSuccessClass(Util.convert(value));
    }

    get
    {
      return getSuccessClass().data();
    }

  }
  public double SuccessProbability
  {
    set
    {
        setSuccessProbability(value);
    }

    get
    {
      return getSuccessProbability();
    }

  }
  /// <summary>
  /// NeuronWeights and TrainingLog make a native call on every read and return a new owning
  /// DataFrameVector or DataFrame for the caller to dispose.
  /// </summary>
  public DataFrameVector NeuronWeights {
    get {
      return getNeuronWeights();
    }
 
  }
  public DataFrame TrainingLog {
    get {
      return getTrainingLog();
    }
 
  }
  /// <summary>
  /// The stopping properties return enum values cast from native ints, with no check that the value
  /// is a defined member.
  /// </summary>
  public XLMiner.NeuralNetwork.StoppingRule.Type StoppingReason {
    get {
      return getStoppingReason();
    }
 
  }
  public XLMiner.NeuralNetwork.StoppingRule.Partition PartitionCausedStopping {
    get {
      return getPartitionCausedStopping();
    }
 
  }
  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Returns the text of the owning WString that iToPMML produces; the overloads that take a file
  /// name return nothing and pass the converted name to native code instead.
  /// </summary>
  public string toPMML() {
    return iToPMML().data();
  }

  public void toPMML(string fileName) {
      iToPMML(Util.convert(fileName));
  }

  /// <summary>
  /// A null scalerModel becomes a zero handle through Scaler.Model.getCPtr and is passed to native
  /// code together with this model.
  /// </summary>
  public string toPMML(Scaler.Model scalerModel) {
    return iToPMML(scalerModel).data();
  }

  public void toPMML(string fileName, XLMiner.Scaler.Model scalerModel) {
      iToPMML(Util.convert(fileName), scalerModel);
  }

  /// <summary>
  /// The public constructor in this class builds a new native model from an existing one and owns
  /// the result; other instances come through the internal constructor.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Classification_NeuralNetwork_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning DataFrameVector that the caller must dispose.
  /// </summary>
  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// The four iToPMML helpers map to separate native entry points chosen by their argument list.
  /// With no arguments or only a scaler they return an owning WString; with a file name, with or
  /// without a scaler, they return nothing.
  /// </summary>
  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }


  private WString iToPMML(XLMiner.Scaler.Model scaler) {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_iToPMML__SWIG_2(swigCPtr, XLMiner.Scaler.Model.getCPtr(scaler)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// toLorrolor and toJSON both return owning WString wrappers, unlike the getName-style getters,
  /// whose strings stay owned by the model.
  /// </summary>
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; the WString and this model's handle are handed to native code.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, so a native error reaches the caller only as the exception thrown by the
  /// pending check.
  /// </summary>
  public void validate() {
    XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_validate(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scores inputData and returns an owning DataFrame of posterior probabilities; a null inputData
  /// is sent as a zero handle.
  /// </summary>
  public DataFrame posteriorProbability(DataFrame inputData) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_posteriorProbability(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no input data and returns an owning DataFrame.
  /// </summary>
  public DataFrame priorProbability() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_priorProbability(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector getNeuronWeights() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getNeuronWeights(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getTrainingLog() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getTrainingLog(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumEpochsUsed() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getNumEpochsUsed(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTrainingTime() {
    double ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getTrainingTime(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.NeuralNetwork.StoppingRule.Type getStoppingReason() {
    XLMiner.NeuralNetwork.StoppingRule.Type ret = (XLMiner.NeuralNetwork.StoppingRule.Type)XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getStoppingReason(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.NeuralNetwork.StoppingRule.Partition getPartitionCausedStopping() {
    XLMiner.NeuralNetwork.StoppingRule.Partition ret = (XLMiner.NeuralNetwork.StoppingRule.Partition)XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getPartitionCausedStopping(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The false flag leaves the string owned by the model, so copy its text with data() while the
  /// model is alive.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around the pointer native code gives back; disposing it never
  /// deletes a native model.
  /// </summary>
  public Model setName(WString name) {
    XLMiner.Classification.NeuralNetwork.Model ret = new XLMiner.Classification.NeuralNetwork.Model(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getSuccessClass() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getSuccessClass(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setSuccessClass(WString value) {
    XLMiner.Classification.NeuralNetwork.Model ret = new XLMiner.Classification.NeuralNetwork.Model(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_setSuccessClass(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSuccessProbability() {
    double ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getSuccessProbability(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setSuccessProbability(double value) {
    XLMiner.Classification.NeuralNetwork.Model ret = new XLMiner.Classification.NeuralNetwork.Model(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_setSuccessProbability(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getTargetColName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getTargetColName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning vector view; the CategoricalFeaturesOffsets property converts it to an array.
  /// </summary>
  public IntVector getCategoricalFeaturesOffsets() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getCategoricalFeaturesNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the offsets and names getters, this returns an owning DataFrame.
  /// </summary>
  public DataFrame getCategoricalFeaturesInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getColNames and getIndexColNames both return non-owning StringVector views tied to this model.
  /// </summary>
  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getIndexColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getModelName and setModelName call native members that are separate from getName and setName.
  /// </summary>
  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    XLMiner.Classification.NeuralNetwork.Model ret = new XLMiner.Classification.NeuralNetwork.Model(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; ToString copies its text and leaves the owning WString to be freed on disposal or
  /// finalization.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning DataFrame of predictions for inputData, which the caller disposes.
  /// </summary>
  public DataFrame predict(DataFrame inputData) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_predict(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called by toPMML(string); the file name arrives here already converted to a WString.
  /// </summary>
  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Called by toPMML(string, Scaler.Model); a null scaler is passed on as a zero handle.
  /// </summary>
  private void iToPMML(WString fileName, XLMiner.Scaler.Model model) {
    XLMinerNative.XLMiner_Classification_NeuralNetwork_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), XLMiner.Scaler.Model.getCPtr(model));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}
}
