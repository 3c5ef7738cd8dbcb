/*
 * Wraps a native fitted-model object that parses model text and exposes the model name, format,
 * type, algorithm, feature names and types, and target name as .NET strings. It also serializes
 * the model to JSON, builds scoring models and scores data, all from string arguments. Public
 * members convert .NET strings to WString with Util.convert, call a private WString-based member
 * that invokes XLMinerNative, and convert the result back through data() or Util.convert. After
 * each native call a SWIGPendingException check rethrows any native failure as a managed
 * exception.
 */
using System;
using System.Runtime.InteropServices;
using XLMiner;

namespace XLMiner.Scoring {

public class FittedModel : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by both public constructors; it decides whether Dispose deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal FittedModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FittedModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FittedModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle under the lock makes a second Dispose, or the finalizer after Dispose, skip
  /// the native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Scoring_FittedModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read fetches the native field again through iModelName and returns its text via data();
  /// format, type, algorithm and targetName follow the same path.
  /// </summary>
  public string modelName {
    get{
      return iModelName.data();
    }
  }

  public string format {
    get{
      return iFormat.data();
    }
  }

  public string type {
    get{
      return iType.data();
    }
  }

  public string algorithm {
    get{
      return iAlgorithm.data();
    }
  }

  /// <summary>
  /// Each read converts the native StringVector returned by iFeatureNames into a string array with
  /// Util.convert; featureTypes does the same with iFeatureTypes.
  /// </summary>
  public string[] featureNames {
    get{
      return XLMiner.Util.convert(iFeatureNames);
    }
  }

  public string[] featureTypes {
    get{
      return XLMiner.Util.convert(iFeatureTypes);
    }
  }

  public string targetName {
    get{
      return iTargetName.data();
    }
  }

  /// <summary>
  /// Converts the model text to a WString and hands it to the native parser; a parse failure
  /// surfaces as the exception rethrown in iParse.
  /// </summary>
  public void Parse(string model) {
    iParse(XLMiner.Util.convert(model));
  }

  public string ToJSON() {
    return iToJSON().data();
  }

  /// <summary>
  /// The four strings are converted to WString in argument order and the native result is returned
  /// as text.
  /// </summary>
  public string generateScoringModel(string modelName, string fittedModel, string dataType, string dataConnection) {
    return iGenerateScoringModel(XLMiner.Util.convert(modelName), XLMiner.Util.convert(fittedModel), XLMiner.Util.convert(dataType), XLMiner.Util.convert(dataConnection)).data();
  }

  /// <summary>
  /// header defaults to false and is always passed on, so this always uses the four-argument
  /// iScore; numForecasts is forwarded unchanged.
  /// </summary>
  public string score(string fittedModel, string data, int numForecasts, bool header = false) {
    return iScore(XLMiner.Util.convert(fittedModel), XLMiner.Util.convert(data), numForecasts, header).data();
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// The private properties map to native fields: the getter returns null when the native side
  /// yields a zero pointer, and the WString it returns does not own the string.
  /// </summary>
  private WString iModelName {
    set {
      // A null value is sent as a zero handle by WString.getCPtr.
      XLMinerNative.XLMiner_Scoring_FittedModel_iModelName_set(swigCPtr, WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.XLMiner_Scoring_FittedModel_iModelName_get(swigCPtr);
      WString ret = (cPtr == IntPtr.Zero) ? null : new WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private WString iFormat {
    set {
      XLMinerNative.XLMiner_Scoring_FittedModel_iFormat_set(swigCPtr, WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.XLMiner_Scoring_FittedModel_iFormat_get(swigCPtr);
      WString ret = (cPtr == IntPtr.Zero) ? null : new WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private WString iType {
    set {
      XLMinerNative.XLMiner_Scoring_FittedModel_iType_set(swigCPtr, WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.XLMiner_Scoring_FittedModel_iType_get(swigCPtr);
      WString ret = (cPtr == IntPtr.Zero) ? null : new WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private WString iAlgorithm {
    set {
      XLMinerNative.XLMiner_Scoring_FittedModel_iAlgorithm_set(swigCPtr, WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.XLMiner_Scoring_FittedModel_iAlgorithm_get(swigCPtr);
      WString ret = (cPtr == IntPtr.Zero) ? null : new WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The same pattern applied to a StringVector field; the getter wraps native storage without
  /// owning it.
  /// </summary>
  private StringVector iFeatureNames {
    set {
      XLMinerNative.XLMiner_Scoring_FittedModel_iFeatureNames_set(swigCPtr, StringVector.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.XLMiner_Scoring_FittedModel_iFeatureNames_get(swigCPtr);
      StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private StringVector iFeatureTypes {
    set {
      XLMinerNative.XLMiner_Scoring_FittedModel_iFeatureTypes_set(swigCPtr, StringVector.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.XLMiner_Scoring_FittedModel_iFeatureTypes_get(swigCPtr);
      StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private WString iTargetName {
    set {
      XLMinerNative.XLMiner_Scoring_FittedModel_iTargetName_set(swigCPtr, WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.XLMiner_Scoring_FittedModel_iTargetName_get(swigCPtr);
      WString ret = (cPtr == IntPtr.Zero) ? null : new WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native model without input, owned by this wrapper.
  /// </summary>
  public FittedModel() : this(XLMinerNative.new_XLMiner_Scoring_FittedModel__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native object directly from the model text; a null model is sent as a zero handle.
  /// </summary>
  public FittedModel(WString model) : this(XLMinerNative.new_XLMiner_Scoring_FittedModel__SWIG_1(WString.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private void iParse(WString model) {
    XLMinerNative.XLMiner_Scoring_FittedModel_iParse(swigCPtr, WString.getCPtr(model));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString iGenerateScoringModel(WString modelName, WString fittedModel, WString dataType, WString dataConnection) {
    // The native result is wrapped with ownership, unlike the results of the field getters.
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_FittedModel_iGenerateScoringModel(swigCPtr, WString.getCPtr(modelName), WString.getCPtr(fittedModel), WString.getCPtr(dataType), WString.getCPtr(dataConnection)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iScore(WString fittedModel, WString dataPath, int numForecasts, bool header) {
    // This overload forwards header to the native call; the three-argument overload below uses a
    // separate native entry point that takes no header flag.
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_FittedModel_iScore__SWIG_0(swigCPtr, WString.getCPtr(fittedModel), WString.getCPtr(dataPath), numForecasts, header), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iScore(WString fittedModel, WString dataPath, int numForecasts) {
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_FittedModel_iScore__SWIG_1(swigCPtr, WString.getCPtr(fittedModel), WString.getCPtr(dataPath), numForecasts), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_FittedModel_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToJSON() {
    // The result is owned and is read by ToJSON through data().
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_FittedModel_iToJSON(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
