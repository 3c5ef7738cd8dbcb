/*
 * Wraps a native boosting regression model, as returned by Estimator.fit, for prediction, export
 * and inspection. The public toPMML overloads convert between .NET strings and WString and
 * delegate to private iToPMML overloads. Those without a file name return PMML text, those with
 * one return nothing, and each has a variant that also takes a Scaler model. predict,
 * toDataFrameVector, toJSON and toLorrolor return owning wrappers, while getName, getColNames,
 * getIndexColNames and the set methods return wrappers that borrow memory held by this model.
 */
namespace XLMiner.Regression.Boosting {
using System;
using System.Runtime.InteropServices;

public class Model : IDisposable {
  /// <summary>
  /// Paired with this object in a HandleRef, so the wrapper stays alive for the length of each
  /// native call that uses the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// False for Model wrappers returned by setName and setModelName, which point at a native object
  /// they do not own.
  /// </summary>
  protected bool swigCMemOwn;

  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null model gives a zero handle, which lets callers pass null through to native code.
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
  /// Guarded by a lock. Ownership is dropped before the native delete and the handle is zeroed
  /// after it, so a repeated call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Regression_Boosting_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// The setter throws away the non-owning Model that setName returns, which is harmless because that
/// wrapper deletes nothing.
/// </summary>
public 	 string 	 Name { get 	 { return getName().data(); }  set { setName(Util.convert(value)); } } 
  
/// <summary>
/// Read-only here, unlike the estimator's property. The count is read from the native model on each
/// access.
/// </summary>
public 	 int 	 NumWeakLearners { get 	 { return getNumWeakLearners(); }  } 

  public string toPMML() {
    return iToPMML().data();
  }

  /// <summary>
  /// The file overloads hand the converted name to native code and return nothing.
  /// </summary>
  public void toPMML(string fileName) {
    iToPMML(Util.convert(fileName));
  }

  /// <summary>
  /// A null scalerModel reaches native code as a zero pointer through Scaler.Model.getCPtr.
  /// </summary>
  public string toPMML(Scaler.Model scalerModel) {
    return iToPMML(scalerModel).data();
  }

  public void toPMML(string fileName, Scaler.Model scalerModel) {
    iToPMML(Util.convert(fileName), scalerModel);
  }

  public override string ToString() {
    return toString().data();
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Regression_Boosting_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_Boosting_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_Boosting_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: the new wrapper owns the copied native model.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Regression_Boosting_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Regression_Boosting_Model_toDataFrameVector__SWIG_0(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// weakLearnerID goes unchanged to native code, and this wrapper does no range check. The
  /// parameterless overload calls a separate native entry point.
  /// </summary>
  public DataFrameVector toDataFrameVector(int weakLearnerID) {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Regression_Boosting_Model_toDataFrameVector__SWIG_1(swigCPtr, weakLearnerID), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_Boosting_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML(Scaler.Model scaler) {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_Boosting_Model_iToPMML__SWIG_2(swigCPtr, Scaler.Model.getCPtr(scaler)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning DataFrame, so the caller is responsible for disposing it.
  /// </summary>
  public DataFrame predict(DataFrame data) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_Boosting_Model_predict(swigCPtr, DataFrame.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_Boosting_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumWeakLearners() {
    int ret = XLMinerNative.XLMiner_Regression_Boosting_Model_getNumWeakLearners(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed vector: with ownership false, disposing it frees nothing, and it reads memory held by
  /// the model.
  /// </summary>
  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_Boosting_Model_getColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_Boosting_Model_getIndexColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, so chained calls never delete the model through the intermediate
  /// result.
  /// </summary>
  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_Boosting_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_Boosting_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_Boosting_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_Boosting_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Regression_Boosting_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private void iToPMML(WString fileName, Scaler.Model model) {
    XLMinerNative.XLMiner_Regression_Boosting_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), Scaler.Model.getCPtr(model));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}

}
