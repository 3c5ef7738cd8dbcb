/*
 * Wraps a native k-nearest-neighbors classification model behind a managed handle. Each member
 * forwards to XLMinerNative and then rethrows any exception the native side left pending.
 * Properties map managed strings, ints, bools and the weighting-scheme enum onto getter and setter
 * methods, and the public toPMML overloads route to private iToPMML variants. predict,
 * posteriorProbability, priorProbability, toDataFrameVector, getSearchLog and toJSON return owning
 * results the caller must dispose, while name getters, setters and kSearch return non-owning
 * wrappers whose disposal frees nothing. Dispose or the finalizer deletes the native model at most
 * once, and only when this wrapper owns it.
 */
namespace XLMiner.Classification.KNearestNeighbors {

using System;
using System.Runtime.InteropServices;

public class Model : IDisposable {
  /// <summary>
  /// Native pointer held through HandleRef, so this wrapper stays alive for the duration of each
  /// native call that receives it. The pointer becomes zero after disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native model. The copy constructor sets it to true;
  /// wrappers returned by setters and kSearch set it to false.
  /// </summary>
  protected bool swigCMemOwn;

  internal Model(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null model maps to a zero handle, so the native function receives a null pointer instead of
  /// the managed side throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Model obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was skipped; a non-owning wrapper just has its handle zeroed here.
  /// </summary>
  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, the first call deletes the native model if this wrapper owns it and then
  /// zeroes the handle, and later calls see zero and return. The flag is cleared before the delete,
  /// so no path can delete twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Classification_KNearestNeighbors_Model(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter drops the non-owning Model returned by setName. The getter reads the borrowed
  /// WString through data() immediately.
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
  /// If the native setter records an error for the value, setNumNeighbors throws it as the pending
  /// exception. The getter reads the current native value on every access.
  /// </summary>
  public int NumNeighbors {
    set {
      setNumNeighbors(value);
    } 
    get {
      return getNumNeighbors();
    } 
  }

  public bool IncludeTies {
    set {
      setIncludeTies(value);
    } 
    get {
      return getIncludeTies();
    } 
  }

  public bool Stable {
    set {
      setStable(value);
    } 
    get {
      return getStable();
    } 
  }

  /// <summary>
  /// The value is stored natively as an int. getWeightingScheme casts it back without any check, so
  /// an integer outside the enum's named members comes back as that bare numeric value.
  /// </summary>
  public XLMiner.KNearestNeighbors.WeightingScheme WeightingScheme {
    set {
      setWeightingScheme(value);
    } 
    get {
      return getWeightingScheme();
    } 
  }

  /// <summary>
  /// Read-only. Each read makes a fresh native call and returns a new owning DataFrame, so every
  /// value read should be disposed.
  /// </summary>
  public DataFrame SearchLog {
    get {
      return getSearchLog();
    } 
  }

  /// <summary>
  /// Same pattern as Name: the setter discards the returned wrapper, and the getter reads the
  /// borrowed WString through data() at once.
  /// </summary>
  public string SuccessClass {
    set {
      setSuccessClass(Util.convert(value));
    } 
    get {
      return getSuccessClass().data();
    } 
  }

  public double SuccessProbability {
    set {
      setSuccessProbability(value);
    } 
    get {
      return getSuccessProbability();
    } 
  }

  public override string ToString() {
    return toString().data();
  }


  /// <summary>
  /// There are four toPMML overloads. Those without a file name return the native result as a
  /// string through data(); those with a file name pass the converted name to native code and
  /// return nothing. The scaler variants also pass the scaler's handle, and a null scaler becomes a
  /// zero handle.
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

  /// <summary>
  /// This is the only public constructor. Native code builds a new model from the argument and this
  /// wrapper owns it.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Classification_KNearestNeighbors_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DataFrameVector is owning, so the caller must dispose it.
  /// </summary>
  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML(XLMiner.Scaler.Model scaler) {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_iToPMML__SWIG_2(swigCPtr, XLMiner.Scaler.Model.getCPtr(scaler)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike toPMML, this returns the owning WString itself rather than a managed string, so the
  /// caller must dispose it.
  /// </summary>
  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on this model's native object and returns nothing, so a native failure shows up only as
  /// the exception thrown after the call.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Its only visible result in managed code is an exception, thrown when the native side records
  /// one.
  /// </summary>
  public void validate() {
    XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_validate(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There are three kSearch overloads, and each returns a non-owning Model over whatever pointer
  /// native code gives back, so disposing it frees nothing. The data overloads pass the response
  /// either as a DataFrameColumn or as a DataFrame.
  /// </summary>
  public Model kSearch() {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_kSearch__SWIG_0(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model kSearch(DataFrame inputData, DataFrameColumn responseColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_kSearch__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(responseColumn)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model kSearch(DataFrame inputData, DataFrame responseColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_kSearch__SWIG_2(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(responseColumn)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning DataFrame. inputData is passed by handle and is not disposed
  /// here.
  /// </summary>
  public DataFrame predict(DataFrame inputData) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_predict(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame posteriorProbability(DataFrame inputData) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_posteriorProbability(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no input data and reads only what the native model already holds. The DataFrame it
  /// returns is owning.
  /// </summary>
  public DataFrame priorProbability() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_priorProbability(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getSearchLog() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_getSearchLog(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The WString is non-owning and refers to native memory that disposing this wrapper does not
  /// free.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumNeighbors() {
    int ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_getNumNeighbors(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getIncludeTies() {
    bool ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_getIncludeTies(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getStable() {
    bool ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_getStable(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts the native int to the enum with a plain cast, which never validates the value.
  /// </summary>
  public XLMiner.KNearestNeighbors.WeightingScheme getWeightingScheme() {
    int ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_getWeightingScheme(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (XLMiner.KNearestNeighbors.WeightingScheme)ret;
  }

  public WString getSuccessClass() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_getSuccessClass(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSuccessProbability() {
    double ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_getSuccessProbability(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getTargetColName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_getTargetColName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The StringVector is non-owning, so disposing it leaves the native vector in place.
  /// </summary>
  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_getColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }


  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_getIndexColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setter returns a non-owning wrapper over the native return value so calls can be chained,
  /// for example setNumNeighbors(5).setStable(true).
  /// </summary>
  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setNumNeighbors(int value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_setNumNeighbors(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setIncludeTies(bool value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_setIncludeTies(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setStable(bool value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_setStable(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent to native code as its underlying int, matching the cast in
  /// getWeightingScheme.
  /// </summary>
  public Model setWeightingScheme(XLMiner.KNearestNeighbors.WeightingScheme value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_setWeightingScheme(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setSuccessClass(WString value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_setSuccessClass(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setSuccessProbability(double value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_setSuccessProbability(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These are separate native entry points from getName and setName; the Name property calls only
  /// the latter pair.
  /// </summary>
  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs ToString and returns an owning WString.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the file-name toPMML overloads. It returns nothing, so success shows only as the absence
  /// of an exception.
  /// </summary>
  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the one-argument form but also passes the scaler's handle. A null scaler arrives as a
  /// zero pointer.
  /// </summary>
  private void iToPMML(WString fileName, XLMiner.Scaler.Model model) {
    XLMinerNative.XLMiner_Classification_KNearestNeighbors_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), XLMiner.Scaler.Model.getCPtr(model));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}
}
