/*
 * Wraps a native classifier model that compares learners, using the same handle and
 * pending-exception pattern: each call passes swigCPtr to XLMinerNative and then rethrows any
 * exception left pending. The public members that return strings (findBestLearner,
 * BestLearnerName, toPMML, ToString, getScoringMetricString) call private helpers that produce
 * owned WString results and return their data(). Prediction, probability and performance calls
 * take DataFrames and return DataFrames built with ownership true, either with no learner named or
 * for a chosen LearnerType. Only an owning instance deletes the native model when disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Classification.FindBestModel {

public class Model : IDisposable {
  /// <summary>
  /// Native model pointer, zeroed on disposal so that repeated Dispose calls are no-ops.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// False for the Model instances returned by the set* methods, so disposing those does not delete
  /// the shared native model.
  /// </summary>
  protected bool swigCMemOwn;

  internal Model(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null model maps to a zero handle. This is how toPMML-style calls from other wrappers reach
  /// native code.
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
  /// Under the lock, ownership is cleared before the native delete and the handle is zeroed
  /// afterwards, so the delete runs at most once per owning wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Classification_FindBestModel_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter discards the Model returned by setName. The getter reads a WString that is wrapped
  /// without ownership.
  /// </summary>
  public string Name {
    get {
      return getName().data();
    }
    set {
      setName(Util.convert(value));
    } 
  }

  /// <summary>
  /// Read-only. Each read calls messages(), which returns an owned StringVector, and converts it to
  /// string[], so every access goes to native code again.
  /// </summary>
  public string[] Messages {
    get {
      return Util.convert(messages());
    }
  }

  /// <summary>
  /// The store flag is passed to native code unchanged, and the WString result is returned as a
  /// string.
  /// </summary>
  public string findBestLearner(DataFrame inputData, DataFrame targetColumn, bool store) {
    return iFindBestLearner(inputData, targetColumn, store).data();
  }

  /// <summary>
  /// Static, so it needs no model instance. The metric is sent as its int value.
  /// </summary>
  public static string getScoringMetricString(ClassificationMetricType metricType) {
    return iGetScoringMetricString(metricType).data();
  }

  public string BestLearnerName {
    get {
      return iGetBestLearnerName().data();
    }
  }

  /// <summary>
  /// Overloads without a file name return the result as a string. Overloads with a file name pass
  /// the path as a WString and return nothing. The scaler variants also pass the scaler model's
  /// handle, and a null scaler becomes a zero handle through getCPtr.
  /// </summary>
  public string toPMML() {
    return iToPMML().data();
  }

  public void toPMML(string fileName) {
    iToPMML(Util.convert(fileName));
  }

  public string toPMML(XLMiner.Scaler.Model scalerModel) {
    return iToPMML(scalerModel).data();
  }

  public void toPMML(string fileName, XLMiner.Scaler.Model scalerModel) {
    iToPMML(Util.convert(fileName), scalerModel);
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Sends the metric as an int, with no model handle, and wraps the result with ownership true.
  /// </summary>
  private static WString iGetScoringMetricString(ClassificationMetricType metric) {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Model_iGetScoringMetricString((int)metric), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the WString to this model's native object. toLorrolor returns a WString built with
  /// ownership true.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Classification_FindBestModel_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a WString built with ownership true. Callers that need a managed string call data() on
  /// it.
  /// </summary>
  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only public constructor in this class. It asks native code to build a model from the given
  /// one, and a null argument sends a zero handle.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Classification_FindBestModel_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has no return value, so a problem reported by native code reaches the caller only as the
  /// rethrown pending exception.
  /// </summary>
  public void validate() {
    XLMinerNative.XLMiner_Classification_FindBestModel_Model_validate(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without a learner uses only the data. The next one also sends a LearnerType as
  /// its int value. Both return DataFrames built with ownership true.
  /// </summary>
  public DataFrame predict(DataFrame data) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_FindBestModel_Model_predict__SWIG_0(swigCPtr, DataFrame.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame predict(LearnerType learnerType, DataFrame inputData) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_FindBestModel_Model_predict__SWIG_1(swigCPtr, (int)learnerType, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same split as predict: data only, or data plus a LearnerType sent as an int.
  /// </summary>
  public DataFrame posteriorProbability(DataFrame data) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_FindBestModel_Model_posteriorProbability__SWIG_0(swigCPtr, DataFrame.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame posteriorProbability(LearnerType learnerType, DataFrame inputData) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_FindBestModel_Model_posteriorProbability__SWIG_1(swigCPtr, (int)learnerType, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes input and target as separate DataFrames and returns a DataFrame built with ownership
  /// true.
  /// </summary>
  public DataFrame modelPerformance(DataFrame inputData, DataFrame targetColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_FindBestModel_Model_modelPerformance(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private helper behind findBestLearner. It passes both DataFrame handles and the store flag to
  /// native code.
  /// </summary>
  private WString iFindBestLearner(DataFrame inputData, DataFrame targetColumn, bool store) {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Model_iFindBestLearner(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn), store), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector messages() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_FindBestModel_Model_messages(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int back to LearnerType, so a value with no named member passes through
  /// unchanged.
  /// </summary>
  public LearnerType getBestLearnerType() {
    LearnerType ret = (LearnerType)XLMinerNative.XLMiner_Classification_FindBestModel_Model_getBestLearnerType(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iGetBestLearnerName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Model_iGetBestLearnerName(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumModels() {
    int ret = XLMinerNative.XLMiner_Classification_FindBestModel_Model_getNumModels(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a DataFrameVector built with ownership true.
  /// </summary>
  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Classification_FindBestModel_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML(XLMiner.Scaler.Model scaler) {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Model_iToPMML__SWIG_2(swigCPtr, XLMiner.Scaler.Model.getCPtr(scaler)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, unlike the WString results of the private helpers.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each set* method returns a new Model built with ownership false around the pointer native code
  /// returns. The Name property ignores this value.
  /// </summary>
  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_FindBestModel_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getSuccessClass() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Model_getSuccessClass(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setSuccessClass(WString value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_FindBestModel_Model_setSuccessClass(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The success probability is forwarded as a double, with no range check on the managed side.
  /// </summary>
  public double getSuccessProbability() {
    double ret = XLMinerNative.XLMiner_Classification_FindBestModel_Model_getSuccessProbability(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setSuccessProbability(double value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_FindBestModel_Model_setSuccessProbability(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_FindBestModel_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The metric enum crosses to native code as an int in both directions.
  /// </summary>
  public ClassificationMetricType getScoringMetric() {
    ClassificationMetricType ret = (ClassificationMetricType)XLMinerNative.XLMiner_Classification_FindBestModel_Model_getScoringMetric(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setScoringMetric(ClassificationMetricType value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_FindBestModel_Model_setScoringMetric(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The target name, column names and index column names are read-only and wrapped with ownership
  /// false.
  /// </summary>
  public WString getTargetColName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Model_getTargetColName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_FindBestModel_Model_getColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_FindBestModel_Model_getIndexColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private helper behind ToString. Its result is wrapped with ownership true.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// File-writing counterparts of the string-returning iToPMML helpers. Native code receives the
  /// file name as a WString handle.
  /// </summary>
  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Classification_FindBestModel_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private void iToPMML(WString fileName, XLMiner.Scaler.Model model) {
    XLMinerNative.XLMiner_Classification_FindBestModel_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), XLMiner.Scaler.Model.getCPtr(model));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}

}
