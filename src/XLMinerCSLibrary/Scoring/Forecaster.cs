/*
 * Wraps a native forecaster that loads a model from PMML, JSON or Lorrolor text, produces
 * forecasts and transforms from a single DataFrame column, and exposes its name, model name,
 * forecast count and confidence level. The DataFrame overloads take column 0 of the input and
 * forward it to the DataFrameColumn overloads, which make the native call. The constructors create
 * owning wrappers, while the setters return non-owning ones; ownership decides whether Dispose
 * deletes the native object. Every native call is followed by a SWIGPendingException check that
 * rethrows a native failure.
 */
using System;
using System.Runtime.InteropServices;
using XLMiner;

namespace XLMiner.Scoring {

public class Forecaster : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during native calls; it becomes IntPtr.Zero after
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native forecaster; the setters return wrappers
  /// that have it false.
  /// </summary>
  protected bool swigCMemOwn;

  internal Forecaster(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Forecaster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Forecaster() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards, both under the lock,
  /// ensure the native delete happens at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Scoring_Forecaster(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Converts the text to a WString with Util.convert before the native PMML call; fromPMMLFile
  /// passes a file name the same way.
  /// </summary>
  public void fromPMMLString(String pmmlString) {
    iFromPMMLString(XLMiner.Util.convert(pmmlString));
  }

  public void fromPMMLFile(String fileName) {
    iFromPMMLFile(XLMiner.Util.convert(fileName));
  }

  /// <summary>
  /// Only column 0 is used: the indexer selects it with XLMiner.Util.all, and the column overload
  /// below makes the native call, so other columns of inputData are not passed on.
  /// </summary>
  public DataFrame forecast(DataFrame inputData) { return forecast(inputData[XLMiner.Util.all, 0]);}

  /// <summary>
  /// Takes the same column-0 selection as forecast and forwards it to the column transform.
  /// </summary>
  public DataFrame transform(DataFrame inputData) { return transform(inputData[XLMiner.Util.all, 0]);}

  public override string ToString() {
    return toString().data();
  }

  public Forecaster() : this(XLMinerNative.new_XLMiner_Scoring_Forecaster__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new forecaster from the given one's pointer, and this wrapper owns
  /// it; a null argument is sent as a zero handle.
  /// </summary>
  public Forecaster(Forecaster forecaster) : this(XLMinerNative.new_XLMiner_Scoring_Forecaster__SWIG_1(Forecaster.getCPtr(forecaster)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Scoring_Forecaster_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Forecaster_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Forecaster setName(WString name) {
    // The returned wrapper does not own its pointer, so disposing it deletes nothing; setModelName
    // below behaves the same way.
    Forecaster ret = new Forecaster(XLMinerNative.XLMiner_Scoring_Forecaster_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    // Like getName, this returns a WString that does not own its native string.
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Forecaster_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Forecaster setModelName(WString name) {
    Forecaster ret = new Forecaster(XLMinerNative.XLMiner_Scoring_Forecaster_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Scoring_Forecaster_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the text to the native JSON loader; fromLorrolorString above uses a separate native
  /// entry point.
  /// </summary>
  public void fromJSONString(WString lorrolorString) {
    XLMinerNative.XLMiner_Scoring_Forecaster_fromJSONString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    // Unlike the name getters, this result owns its native string.
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Forecaster_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iFromPMMLString(WString pmmlString) {
    XLMinerNative.XLMiner_Scoring_Forecaster_iFromPMMLString(swigCPtr, WString.getCPtr(pmmlString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame forecast(DataFrameColumn inputColumn) {
    // The column is passed by handle, and the returned DataFrame owns its native memory; transform
    // below follows the same pattern.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Scoring_Forecaster_forecast__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame transform(DataFrameColumn inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Scoring_Forecaster_transform__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The forecast-count and confidence-level accessors are virtual so a subclass can override them;
  /// the base versions read the native value.
  /// </summary>
  public virtual int getNumForecasts() {
    int ret = XLMinerNative.XLMiner_Scoring_Forecaster_getNumForecasts(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getConfidenceLevel() {
    double ret = XLMinerNative.XLMiner_Scoring_Forecaster_getConfidenceLevel(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Forecaster setNumForecasts(int value) {
    // The returned wrapper does not own its pointer, so disposing it leaves the native object in
    // place.
    Forecaster ret = new Forecaster(XLMinerNative.XLMiner_Scoring_Forecaster_setNumForecasts(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Forecaster setConfidenceLevel(double value) {
    // The value goes to the native side unchanged, with no range check in this method; the result
    // does not own its pointer.
    Forecaster ret = new Forecaster(XLMinerNative.XLMiner_Scoring_Forecaster_setConfidenceLevel(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iFromPMMLFile(WString fileName) {
    XLMinerNative.XLMiner_Scoring_Forecaster_iFromPMMLFile(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Scoring_Forecaster_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
