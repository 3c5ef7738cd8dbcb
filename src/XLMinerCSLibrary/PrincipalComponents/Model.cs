/*
 * Wraps a native principal components model; in the shown code it comes from Estimator.fit or is
 * copied from another model. It transforms input frames and computes Q and T-squared statistics.
 * It also returns eigenvalues, components and variance as DataFrames, alongside settings for the
 * component count and the variance cutoff. Most results are new owned wrappers, while getName,
 * getModelName and the set methods return non-owning ones. Each call forwards swigCPtr to
 * XLMinerNative and throws any exception left pending.
 */
namespace XLMiner.PrincipalComponents {
using System;
using System.Runtime.InteropServices;

public class Model : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null model maps to a zero handle, which is what the copy constructor passes for a null
  /// argument.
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
  /// A delete only happens while swigCMemOwn is true, and the flag is set false first, so no
  /// sequence of Dispose calls deletes the same native model twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_PrincipalComponents_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name { get { return getName().data(); } set { setName(Util.convert(value)); } }

  /// <summary>
  /// Writing discards the Model wrapper returned by setNumPrincipalComponents.
  /// </summary>
  public int NumPrincipalComponents { get { return getNumPrincipalComponents(); } set { setNumPrincipalComponents(value); } }

  public double VarianceCutoff { get { return getVarianceCutoff(); } set { setVarianceCutoff(value); } }

  /// <summary>
  /// Each read builds a new owned DataFrame, so repeated reads produce separate frames that each
  /// need disposing. The same holds for the two properties below.
  /// </summary>
  public DataFrame PrincipalEigenvalues { get { return getPrincipalEigenvalues(); } }

  public DataFrame PrincipalComponents { get { return getPrincipalComponents(); } }

  public DataFrame PrincipalVariance { get { return getPrincipalVariance(); } }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// The only public constructor copies an existing model, and the new wrapper owns the copy's
  /// pointer.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_PrincipalComponents_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame transform(DataFrame inputData) {
    // The result owns its native frame and is separate from inputData, which is only passed by
    // handle.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_PrincipalComponents_Model_transform(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes both the input frame and a scores frame and passes both handles to native code. The
  /// result is owned.
  /// </summary>
  public DataFrame qStatistic(DataFrame inputData, DataFrame scores) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_PrincipalComponents_Model_qStatistic(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(scores)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs only the scores frame, unlike qStatistic.
  /// </summary>
  public DataFrame tSquaredStatistic(DataFrame scores) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_PrincipalComponents_Model_tSquaredStatistic(swigCPtr, DataFrame.getCPtr(scores)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getPrincipalEigenvalues() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_PrincipalComponents_Model_getPrincipalEigenvalues(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getPrincipalComponents() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_PrincipalComponents_Model_getPrincipalComponents(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getPrincipalVariance() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_PrincipalComponents_Model_getPrincipalVariance(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector toDataFrameVector() {
    // The vector owns its native data, so the caller disposes it.
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_PrincipalComponents_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_PrincipalComponents_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    // Owned like toLorrolor, so disposing the WString frees the JSON text.
    WString ret = new WString(XLMinerNative.XLMiner_PrincipalComponents_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_PrincipalComponents_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString getName() {
    // Borrowed string: the WString does not own its native data, and disposing it frees nothing.
    WString ret = new WString(XLMinerNative.XLMiner_PrincipalComponents_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumPrincipalComponents() {
    int ret = XLMinerNative.XLMiner_PrincipalComponents_Model_getNumPrincipalComponents(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVarianceCutoff() {
    double ret = XLMinerNative.XLMiner_PrincipalComponents_Model_getVarianceCutoff(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getColNames() {
    // Unlike the non-owning vector in ProgressTracker, this StringVector owns its data and frees
    // it on disposal. getIndexColNames below behaves the same way.
    StringVector ret = new StringVector(XLMinerNative.XLMiner_PrincipalComponents_Model_getColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_PrincipalComponents_Model_getIndexColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_PrincipalComponents_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setNumPrincipalComponents(int value) {
    // Returns a non-owning wrapper, so disposing it frees nothing and chained setters need no
    // cleanup.
    Model ret = new Model(XLMinerNative.XLMiner_PrincipalComponents_Model_setNumPrincipalComponents(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setVarianceCutoff(double value) {
    Model ret = new Model(XLMinerNative.XLMiner_PrincipalComponents_Model_setVarianceCutoff(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_PrincipalComponents_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_PrincipalComponents_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; ToString turns this owned WString into a managed string through data().
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_PrincipalComponents_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
