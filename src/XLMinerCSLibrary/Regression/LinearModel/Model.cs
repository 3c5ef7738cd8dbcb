/*
 * Wraps a native linear regression model behind a handle and exposes its results as DataFrames,
 * vectors and strings. Each method passes the handle, plus the handles of any argument frames, to
 * a matching XLMinerNative function, then rethrows any exception the native side left pending. The
 * read-only properties call the getters, so every property read makes a new native call; for
 * DataFrame results it also gives the caller a new owning wrapper. Four public toPMML forms choose
 * between returning text and writing to a file, with or without a Scaler.Model, and all route
 * through private iToPMML overloads. Disposal deletes the native model only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Regression.LinearModel {
public class Model : IDisposable {
  /// <summary>
  /// Native pointer for this model. HandleRef keeps the wrapper alive for the length of each native
  /// call that uses it, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose deletes the native model. The wrappers made by setName and setModelName get
  /// false and only point at the object.
  /// </summary>
  protected bool swigCMemOwn;

  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so passing a null Model to the copy constructor sends a zero
  /// pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was not called; it takes the same path, so an owning wrapper still
  /// deletes its native model.
  /// </summary>
  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops the finalizer and an explicit Dispose from deleting the same object twice.
    // Example: Dispose on an owning model deletes once and zeroes the handle; a later Dispose or
    // the finalizer finds a zero handle and stops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so the delete cannot run a second time for
          // this wrapper.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Regression_LinearModel_Model(swigCPtr);
        }
        // Both owning and non-owning wrappers zero the handle here, so any method called
        // afterwards passes a zero handle to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name {
    get {
      return getName().data();
    } set {
      setName(Util.convert(value));
    } 
  }

  /// <summary>
  /// Each read returns a new owning DataFrame, so callers that read it repeatedly should dispose
  /// each result.
  /// </summary>
  public DataFrame CategoricalFeaturesInfo { 
    get {
      return getCategoricalFeaturesInfo();
    } 
  }

  /// <summary>
  /// The IntVector from the getter is non-owning; Util.convert turns it into an int array.
  /// </summary>
  public int[] CategoricalFeaturesOffsets { 
    get {
      return Util.convert(getCategoricalFeaturesOffsets());
    } 
  }

  /// <summary>
  /// Uses the parameterless getter, whose StringVector is non-owning, unlike the overload that
  /// takes input data.
  /// </summary>
  public string[] CategoricalFeaturesNames { 
    get {
      return Util.convert(getCategoricalFeaturesNames());
    } 
  }

  public DataFrame Coefficients { 
    get {
      return getCoefficients();
    } 
  }

  public DataFrame ANOVA { 
    get {
      return getANOVA();
    } 
  }

  public DataFrame DetailedCoefficients { 
    get {
      return getDetailedCoefficients();
    } 
  }

  public DataFrame VarianceCovariance { 
    get {
      return getVarianceCovariance();
    } 
  }

  public DataFrame PredictorScreeningInfo { 
    get {
      return getPredictorScreeningInfo();
    } 
  }

  /// <summary>
  /// Returns a plain double from the native model, so there is no wrapper to dispose.
  /// </summary>
  public double EntranceTolerance { 
    get {
      return getEntranceTolerance();
    } 
  }

  /// <summary>
  /// Unwraps the owning WString from the private toString into a managed string.
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_LinearModel_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With no file name, the PMML text comes back as a string. The overloads that take a file name
  /// return nothing and pass the name to the native side as a WString.
  /// </summary>
  public string toPMML() {
    return iToPMML().data();
  }

  public void toPMML(string fileName) {
    iToPMML(Util.convert(fileName));
  }

  /// <summary>
  /// Adds the Scaler.Model handle to the export call; the text comes back through an owning
  /// WString.
  /// </summary>
  public string toPMML(Scaler.Model scalerModel) {
    return iToPMML(scalerModel).data();
  }

  public void toPMML(string fileName, Scaler.Model scalerModel) {
    iToPMML(Util.convert(fileName), scalerModel);
  }

  /// <summary>
  /// Builds a native copy of another model and owns it, so disposing this wrapper deletes only the
  /// copy.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Regression_LinearModel_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning DataFrameVector, so the caller is responsible for disposing it.
  /// </summary>
  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Regression_LinearModel_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two text-returning exports receive an owning WString; the file-writing forms at the end of
  /// the class return void.
  /// </summary>
  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_LinearModel_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML(Scaler.Model scaler) {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_LinearModel_Model_iToPMML__SWIG_2(swigCPtr, Scaler.Model.getCPtr(scaler)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// toLorrolor and toJSON both return owning WStrings that the caller should dispose.
  /// </summary>
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_LinearModel_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_LinearModel_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the WString's handle to the native loader for this model. Nothing is returned, and a
  /// native failure surfaces as a rethrown pending exception.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Regression_LinearModel_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the data frame's handle and wraps the returned frame as owning; the input frame stays
  /// owned by the caller.
  /// </summary>
  public DataFrame predict(DataFrame data) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_predict(swigCPtr, DataFrame.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getName and getModelName both return non-owning WStrings, so disposing them leaves the native
  /// strings alone.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_LinearModel_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a Model around the pointer the native setter hands back, without owning it. The Name
  /// property setter discards it, and that frees nothing.
  /// </summary>
  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_LinearModel_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector getCategoricalFeaturesOffsets() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Regression_LinearModel_Model_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_LinearModel_Model_getCategoricalFeaturesNames__SWIG_0(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the parameterless overload, this result is built as owning, so disposing it deletes the
  /// native vector.
  /// </summary>
  public StringVector getCategoricalFeaturesNames(DataFrame inputData) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_LinearModel_Model_getCategoricalFeaturesNames__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getCategoricalFeaturesInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes one frame and returns a new owning summary frame; the frame passed in stays owned by the
  /// caller.
  /// </summary>
  public DataFrame getRegressionSummary(DataFrame trainingResponse) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_getRegressionSummary(swigCPtr, DataFrame.getCPtr(trainingResponse)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getCoefficients() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_getCoefficients(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getANOVA() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_getANOVA(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getDetailedCoefficients() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_getDetailedCoefficients(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Argument order matters: the native function receives the actual frame's handle first and the
  /// fitted frame's handle second.
  /// </summary>
  public DataFrame getDetailedResiduals(DataFrame actual, DataFrame fitted) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_getDetailedResiduals(swigCPtr, DataFrame.getCPtr(actual), DataFrame.getCPtr(fitted)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getInfluenceDiagnostics(DataFrame residuals) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_getInfluenceDiagnostics(swigCPtr, DataFrame.getCPtr(residuals)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getMulticollinearityDiagnostics(DataFrame training) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_getMulticollinearityDiagnostics(swigCPtr, DataFrame.getCPtr(training)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getVarianceCovariance() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_getVarianceCovariance(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getPredictorScreeningInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_getPredictorScreeningInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getTrainingIntervals(DataFrame fitted) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_getTrainingIntervals(swigCPtr, DataFrame.getCPtr(fitted)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the inputData and prediction handles in that order; the result is a new owning
  /// DataFrame.
  /// </summary>
  public DataFrame getNewIntervals(DataFrame inputData, DataFrame prediction) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Model_getNewIntervals(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(prediction)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getEntranceTolerance() {
    double ret = XLMinerNative.XLMiner_Regression_LinearModel_Model_getEntranceTolerance(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both name lists, from getColNames and getIndexColNames, come back as non-owning StringVectors.
  /// </summary>
  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_LinearModel_Model_getColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_LinearModel_Model_getIndexColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_LinearModel_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like setName, returns a wrapper that does not own the model, so disposing it will not delete
  /// anything.
  /// </summary>
  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_LinearModel_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs toPMML(string) once the file name has been converted to a WString; no text is returned.
  /// </summary>
  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Regression_LinearModel_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Backs toPMML(string, Scaler.Model), passing the scaler handle after the file name.
  /// </summary>
  private void iToPMML(WString fileName, Scaler.Model model) {
    XLMinerNative.XLMiner_Regression_LinearModel_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), Scaler.Model.getCPtr(model));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}
}
