/*
 * Wraps a fitted native bagging regression model, obtained from Estimator.fit or copied through
 * the public constructor. Callers run predict on a DataFrame, read names and weak-learner counts,
 * and export as JSON, Lorrolor text, DataFrame vectors or PMML. The four public toPMML overloads
 * each forward to one of four private iToPMML calls. The string-returning pair hands back owned
 * PMML text; the fileName pair converts the name and returns nothing. Ownership and exception
 * handling follow the same handle pattern as the estimator.
 */
namespace XLMiner.Regression.Bagging {
using System;
using System.Runtime.InteropServices;

public class Model : global::System.IDisposable {
  /// <summary>
  /// Native handle; zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that must delete the native model; false for setter results.
  /// </summary>
  protected bool swigCMemOwn;

  internal Model(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null Model becomes a zero handle for native calls.
  /// </summary>
  internal static HandleRef getCPtr(Model obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees an owned native model if Dispose was never called.
  /// </summary>
  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes an owned model once, then zeroes the handle; later calls see IntPtr.Zero and do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Regression_Bagging_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

	/// <summary>
	/// The setter ignores the non-owning result of setName; the getter reads borrowed text via
	/// data().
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
	/// Read-only here: the count comes from the native model, and no setter exists on Model.
	/// </summary>
	public int NumWeakLearners {
		get {
      return getNumWeakLearners();  
     }
  }
	/// <summary>
	/// Reads the text of the owned WString from toString; the wrapper is left to its finalizer.
	/// </summary>
	public override string ToString() {
    return toString().data();
  }  

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Regression_Bagging_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_toLorrolor(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_toJSON__SWIG_1(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_toString(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only public constructor. It builds a new owned native model from model's handle; a null
  /// model is passed as a zero handle.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Regression_Bagging_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless overload calls one native entry point. The other passes weakLearnerID to a
  /// second entry point with no managed range check. Both return owned vectors.
  /// </summary>
  public DataFrameVector toDataFrameVector() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_toDataFrameVector__SWIG_0(swigCPtr);
    DataFrameVector ret = new DataFrameVector(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector toDataFrameVector(int weakLearnerID) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_toDataFrameVector__SWIG_1(swigCPtr, weakLearnerID);
    DataFrameVector ret = new DataFrameVector(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned PMML text; the scaler overload below also sends the scaler model's handle.
  /// </summary>
  private WString iToPMML() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_iToPMML__SWIG_1(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML(XLMiner.Scaler.Model scaler) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_iToPMML__SWIG_2(swigCPtr, XLMiner.Scaler.Model.getCPtr(scaler));
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned DataFrame.
  /// </summary>
  public DataFrame predict(DataFrame data) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_predict(swigCPtr, DataFrame.getCPtr(data));
    DataFrame ret = new DataFrame(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_getName(swigCPtr);
    WString ret = new WString(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumWeakLearners() {
    int ret = XLMinerNative.XLMiner_Regression_Bagging_Model_getNumWeakLearners(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both name vectors are borrowed, so disposing them leaves the native lists in place.
  /// </summary>
  public StringVector getColNames() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_getColNames(swigCPtr);
    StringVector ret = new StringVector(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_getIndexColNames(swigCPtr);
    StringVector ret = new StringVector(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setName(WString name) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_setName(swigCPtr, WString.getCPtr(name));
    Model ret = new Model(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A second name pair beside getName/setName, backed by separate native entry points.
  /// </summary>
  public WString getModelName() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_getModelName(swigCPtr);
    WString ret = new WString(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Model_setModelName(swigCPtr, WString.getCPtr(name));
    Model ret = new Model(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The fileName overloads return nothing; only the pending-exception check reports a native
  /// failure.
  /// </summary>
  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Regression_Bagging_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private void iToPMML(WString fileName, XLMiner.Scaler.Model model) {
    XLMinerNative.XLMiner_Regression_Bagging_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), XLMiner.Scaler.Model.getCPtr(model));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns PMML text by reading the owned WString from iToPMML.
  /// </summary>
  public string toPMML() {
    return iToPMML().data();
  }

  /// <summary>
  /// Converts the file name to WString and forwards it; no text is returned.
  /// </summary>
  public void toPMML(string fileName) {
    iToPMML(Util.convert(fileName));
  }

  /// <summary>
  /// Passes the scaler model's handle along with this model's handle and returns the resulting PMML
  /// text.
  /// </summary>
  public string toPMML(XLMiner.Scaler.Model scalerModel) {
    return iToPMML(scalerModel).data();
  }

  /// <summary>
  /// Combines the file-name and scaler variants.
  /// </summary>
  public void toPMML(string fileName, XLMiner.Scaler.Model scalerModel) {
    iToPMML(Util.convert(fileName), scalerModel);
  }

}
}
