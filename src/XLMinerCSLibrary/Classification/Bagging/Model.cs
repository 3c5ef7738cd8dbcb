/*
 * Wraps a trained native bagging classification model for managed callers. It holds the model's
 * native pointer and forwards each call to an XLMinerNative function. Wrappers built by the copy
 * constructor or by Estimator.fit own their native object, while the set methods return non-owning
 * wrappers. The public string members convert between .NET strings and WString through
 * Util.convert and data(), and the private iToPMML overloads perform the native PMML export.
 * Scoring goes through predict and posteriorProbability, each of which returns a new owned
 * DataFrame. Any native error flagged during a call is rethrown right after that call.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Classification.Bagging {

public class Model : IDisposable {
  /// <summary>
  /// Native pointer for this model. HandleRef keeps the wrapper alive for the length of each native
  /// call, and Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native model. Wrappers from setName, setSuccessClass,
  /// setSuccessProbability and setModelName carry false.
  /// </summary>
  protected bool swigCMemOwn;

  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null model maps to a zero pointer, so passing null to the copy constructor reaches native
  /// code rather than throwing here.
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
  /// Serialised by lock(this). The ownership flag is cleared before the delete and the handle is
  /// zeroed after it, so repeat calls and the finalizer find nothing left to free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Classification_Bagging_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads through the non-owning getName wrapper. Writes convert with Util.convert and drop the
  /// Model that setName returns.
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
  /// Same round trip as Name, using the native success class value.
  /// </summary>
  public string SuccessClass {
    get {
      return getSuccessClass().data();
    }
    set {
      setSuccessClass(Util.convert(value));
    }
  }

  /// <summary>
  /// The double passes through unchanged; no range check is done on the managed side.
  /// </summary>
  public double SuccessProbability {
    get {
      return getSuccessProbability();
    }
    set {
      setSuccessProbability(value);
    }
  }

  /// <summary>
  /// Read-only because this class has no setter for the weak learner count.
  /// </summary>
  public int NumWeakLearners {
    get {
      return getNumWeakLearners();
    }
  }

  /// <summary>
  /// The four toPMML overloads split two ways. Those without a file name return the PMML text,
  /// those with a file name return nothing, and those with a Scaler.Model pass it along with the
  /// model.
  /// </summary>
  public string toPMML() {
    return iToPMML().data();
  }

  /// <summary>
  /// The file name is converted to a WString, and the native call does the output.
  /// </summary>
  public void toPMML(string fileName) {
    iToPMML(Util.convert(fileName));
  }

  public string toPMML(Scaler.Model scalerModel) {
    return iToPMML(scalerModel).data();
  }

  public void toPMML(string fileName, Scaler.Model scalerModel) {
    iToPMML(Util.convert(fileName), scalerModel);
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Builds a new native model from the given one and owns it; there is no public parameterless
  /// constructor.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Classification_Bagging_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives the string to native code for this model; it is the counterpart of toLorrolor.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Classification_Bagging_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_Bagging_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With no argument the native side builds the DataFrameVector for the whole model. The next
  /// overload takes weakLearnerID and returns the vector for that one learner.
  /// </summary>
  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Classification_Bagging_Model_toDataFrameVector__SWIG_0(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector toDataFrameVector(int weakLearnerID) {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Classification_Bagging_Model_toDataFrameVector__SWIG_1(swigCPtr, weakLearnerID), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The owned WString result is read by the public toPMML through data().
  /// </summary>
  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_Bagging_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null scaler crosses as a zero pointer, because Scaler.Model.getCPtr handles null.
  /// </summary>
  private WString iToPMML(Scaler.Model scaler) {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_Bagging_Model_iToPMML__SWIG_2(swigCPtr, Scaler.Model.getCPtr(scaler)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_Bagging_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs native validation. It has no return value, so a failure shows only as a rethrown pending
  /// exception.
  /// </summary>
  public void validate() {
    XLMinerNative.XLMiner_Classification_Bagging_Model_validate(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned DataFrame computed by native code from data.
  /// </summary>
  public DataFrame posteriorProbability(DataFrame data) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_Bagging_Model_posteriorProbability(swigCPtr, DataFrame.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning result, so disposing it does not free the model's native name.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_Bagging_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getSuccessClass() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_Bagging_Model_getSuccessClass(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSuccessProbability() {
    double ret = XLMinerNative.XLMiner_Classification_Bagging_Model_getSuccessProbability(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumWeakLearners() {
    int ret = XLMinerNative.XLMiner_Classification_Bagging_Model_getNumWeakLearners(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getTargetColName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_Bagging_Model_getTargetColName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The StringVector does not own its data; the native model keeps it.
  /// </summary>
  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_Bagging_Model_getColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_Bagging_Model_getIndexColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Model wrapping the pointer native code returns, which allows chained set
  /// calls.
  /// </summary>
  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_Bagging_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setSuccessClass(WString value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_Bagging_Model_setSuccessClass(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setSuccessProbability(double value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_Bagging_Model_setSuccessProbability(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The model name is stored apart from Name, through its own getter and setter pair.
  /// </summary>
  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_Bagging_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_Bagging_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_Bagging_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private writer behind toPMML(string). It passes the converted file name to native code.
  /// </summary>
  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Classification_Bagging_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private void iToPMML(WString fileName, Scaler.Model model) {
    XLMinerNative.XLMiner_Classification_Bagging_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), Scaler.Model.getCPtr(model));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scores inputData natively and returns a DataFrame the caller owns and should dispose.
  /// </summary>
  public DataFrame predict(DataFrame inputData) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_Bagging_Model_predict(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
