/*
 * Wraps a native random-trees regression model returned by Estimator.fit or copied from another
 * Model. It uses the same handle, ownership flag, Dispose path and pending-exception check after
 * each native call as Estimator. The public toPMML overloads route through private iToPMML
 * methods. Without a file name they return PMML text as a .NET string; with one they hand the name
 * to native code and return nothing. Overloads that take an XLMiner.Scaler.Model pass its handle
 * along as well.
 */
namespace XLMiner.Regression.RandomTrees {
  using System;
  using System.Runtime.InteropServices;

  public class Model : IDisposable {
    /// <summary>
    /// Native model pointer; HandleRef keeps this wrapper reachable during native calls, and
    /// Dispose resets it to IntPtr.Zero.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper deletes the native model; false for the views that setName and
    /// setModelName return.
    /// </summary>
    protected bool swigCMemOwn;

    internal Model(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null Model becomes a zero handle, so native code receives a null pointer rather than the
    /// caller getting an exception.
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
    /// Same release rule as Estimator: it runs under a lock, deletes only when owning, and a second
    /// call does nothing once the handle is zero.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            XLMinerNative.delete_XLMiner_Regression_RandomTrees_Model(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The setter drops the non-owning Model that setName returns; the getter reads the text of the
    /// non-owning WString from getName.
    /// </summary>
    public string Name {
      set {
        setName(XLMiner.Util.convert(value));
      } 
      get {
        return getName().data();
      } 
    }

    public override string ToString() {
      return toString().data();
    }

    /// <summary>
    /// Read-only: unlike Estimator, Model exposes no setter for the categorical offsets or names.
    /// </summary>
    public int[] CategoricalFeaturesOffsets {
      get {
        return XLMiner.Util.convert(getCategoricalFeaturesOffsets());
      } 
    }

    public string[] CategoricalFeaturesNames {
      get {
        return XLMiner.Util.convert(getCategoricalFeaturesNames());
      } 
    }

    public string toPMML() {
      return iToPMML().data();
    }

    /// <summary>
    /// Converts the .NET file name to a WString. A native error surfaces as the pending exception
    /// that iToPMML rethrows.
    /// </summary>
    public void toPMML(string fileName) {
      iToPMML(XLMiner.Util.convert(fileName));
    }

    /// <summary>
    /// A null scalerModel reaches native code as a zero handle.
    /// </summary>
    public string toPMML(XLMiner.Scaler.Model scalerModel) {
      return iToPMML(scalerModel).data();
    }

    public void toPMML(string fileName, XLMiner.Scaler.Model scalerModel) {
      iToPMML(XLMiner.Util.convert(fileName), scalerModel);
    }

    public void fromLorrolorString(WString lorrolorString) {
      XLMinerNative.XLMiner_Regression_RandomTrees_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    public WString toLorrolor() {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_RandomTrees_Model_toLorrolor(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned WString owns its buffer.
    /// </summary>
    public WString toJSON() {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_RandomTrees_Model_toJSON__SWIG_1(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Copy constructor and the only public constructor; the new native model is owned by this
    /// wrapper independently of the source.
    /// </summary>
    public Model(Model model) : this(XLMinerNative.new_XLMiner_Regression_RandomTrees_Model__SWIG_0(Model.getCPtr(model)), true) {
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    public DataFrameVector toDataFrameVector() {
      DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Regression_RandomTrees_Model_toDataFrameVector__SWIG_0(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// weakLearnerID is forwarded unchecked; any range validation is left to the native call. The
    /// parameterless overload uses a separate entry point.
    /// </summary>
    public DataFrameVector toDataFrameVector(int weakLearnerID) {
      DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Regression_RandomTrees_Model_toDataFrameVector__SWIG_1(swigCPtr, weakLearnerID), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    private WString iToPMML() {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_RandomTrees_Model_iToPMML__SWIG_1(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    private WString iToPMML(XLMiner.Scaler.Model scaler) {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_RandomTrees_Model_iToPMML__SWIG_2(swigCPtr, XLMiner.Scaler.Model.getCPtr(scaler)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null inputData is passed as a zero handle. The resulting DataFrame wrapper owns its native
    /// frame.
    /// </summary>
    public DataFrame predict(DataFrame inputData) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_RandomTrees_Model_predict(swigCPtr, DataFrame.getCPtr(inputData)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrame getFeaturesImportance() {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_RandomTrees_Model_getFeaturesImportance(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning view: disposing the returned WString does not free the name.
    /// </summary>
    public WString getName() {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_RandomTrees_Model_getName(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getNumWeakLearners() {
      int ret = XLMinerNative.XLMiner_Regression_RandomTrees_Model_getNumWeakLearners(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public IntVector getCategoricalFeaturesOffsets() {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Regression_RandomTrees_Model_getCategoricalFeaturesOffsets(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StringVector getCategoricalFeaturesNames() {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_RandomTrees_Model_getCategoricalFeaturesNames(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrame getCategoricalFeaturesInfo() {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_RandomTrees_Model_getCategoricalFeaturesInfo(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like getIndexColNames, returns a non-owning StringVector view.
    /// </summary>
    public StringVector getColNames() {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_RandomTrees_Model_getColNames(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StringVector getIndexColNames() {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_RandomTrees_Model_getIndexColNames(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a non-owning wrapper, so discarding it does not free this model.
    /// </summary>
    public Model setName(WString name) {
      Model ret = new Model(XLMinerNative.XLMiner_Regression_RandomTrees_Model_setName(swigCPtr, WString.getCPtr(name)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Kept separate from getName and backed by its own native getter; the returned WString is
    /// non-owning.
    /// </summary>
    public WString getModelName() {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_RandomTrees_Model_getModelName(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Model setModelName(WString name) {
      Model ret = new Model(XLMinerNative.XLMiner_Regression_RandomTrees_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Private; the public ToString returns this owned WString's text.
    /// </summary>
    private WString toString() {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_RandomTrees_Model_toString(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// File-writing counterparts of the iToPMML methods above. They return nothing and report
    /// native failures only through the pending-exception check.
    /// </summary>
    private void iToPMML(WString fileName) {
      XLMinerNative.XLMiner_Regression_RandomTrees_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    private void iToPMML(WString fileName, XLMiner.Scaler.Model model) {
      XLMinerNative.XLMiner_Regression_RandomTrees_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), XLMiner.Scaler.Model.getCPtr(model));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }
  }
}
