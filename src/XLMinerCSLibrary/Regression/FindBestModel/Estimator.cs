/*
 * Wraps a native find-best-model regression estimator in a managed class. Each instance holds a
 * handle to a native object and a flag that says whether this wrapper must delete it. Every public
 * method passes that handle, plus the handles of its arguments, to an XLMinerNative entry point,
 * then rethrows any exception the native call left pending. Learners are registered through the
 * addLearner overloads, and fit returns a Model built from training data and, optionally,
 * validation data. New native results come back in owning wrappers, while setName and addLearner
 * return non-owning ones.
 */
using System;
using System.Runtime.InteropServices;
using XLMiner;

namespace XLMiner.Regression.FindBestModel {

public unsafe class Estimator : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object as owner, so the GC keeps the wrapper alive while a
  /// native call that takes it is running; it is zeroed after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Wrappers returned by setName and
  /// addLearner pass false, so disposing them leaves the native object alive.
  /// </summary>
  protected bool swigCMemOwn;
  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this estimator to native calls. A null estimator becomes a zero
  /// handle instead of throwing, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Estimator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs Dispose(false) so an owning wrapper that was never disposed still
  /// releases its native object when collected.
  /// </summary>
  ~Estimator() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now and suppresses the finalizer, since nothing is left for it to
  /// do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The setter converts the managed string with Util.convert and discards the wrapper that setName
  /// returns. The getter copies the native name out through data().
  /// </summary>
  public string Name { set { setName(Util.convert(value)); } get { return getName().data(); } }

  /// <summary>
  /// Runs under a lock on this instance. It deletes the native object only if owned and clears the
  /// flag before deleting, then zeroes the handle. A second call sees the zero handle and does
  /// nothing. The disposing argument is not consulted, so both paths do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Regression_FindBestModel_Estimator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Asks native code for its text form and copies it into a managed string.
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Creates a new native estimator that this wrapper owns. The pending-exception check turns a
  /// native failure during construction into a managed exception.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Regression_FindBestModel_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: native code builds a new object from the given one, and this wrapper owns
  /// the copy. A null argument is passed as a zero handle.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Regression_FindBestModel_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new native DataFrame in a wrapper the caller owns and should dispose.
  /// </summary>
  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the string's handle to native code, which updates this estimator in place. Nothing is
  /// returned, so a failure shows only as the rethrown pending exception.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning string wrapper that holds the native estimator's serialized form.
  /// </summary>
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fits on one DataFrame, with the target given as a DataFrameColumn, and returns an owning Model
  /// wrapper.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_fit__SWIG_1(swigCPtr, XLMiner.DataFrame.getCPtr(inputData), XLMiner.DataFrameColumn.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Train/validation variant: the two frames and then their two target columns are passed in that
  /// order. Swapping two arguments of the same type still compiles but sends the wrong data.
  /// </summary>
  public Model fit(DataFrame trainData, DataFrame validationData, DataFrameColumn trainTargetColumn, DataFrameColumn validationTargetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_fit__SWIG_2(swigCPtr, XLMiner.DataFrame.getCPtr(trainData), XLMiner.DataFrame.getCPtr(validationData), XLMiner.DataFrameColumn.getCPtr(trainTargetColumn), XLMiner.DataFrameColumn.getCPtr(validationTargetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload, but each target is supplied as a DataFrame instead of a
  /// DataFrameColumn. Which overload runs follows the declared types of the arguments.
  /// </summary>
  public Model fit(DataFrame trainData, DataFrame validationData, DataFrame trainTargetColumn, DataFrame validationTargetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_fit__SWIG_3(swigCPtr, XLMiner.DataFrame.getCPtr(trainData), XLMiner.DataFrame.getCPtr(validationData), XLMiner.DataFrame.getCPtr(trainTargetColumn), XLMiner.DataFrame.getCPtr(validationTargetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned string wrapper does not own its native string, so disposing it leaves that string
  /// in place.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Estimator over whatever pointer native code hands back; disposing it
  /// never deletes a native object.
  /// </summary>
  public Estimator setName(WString name) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is one addLearner overload per learner type: decision tree here, then k-nearest
  /// neighbors, linear model, neural network, bagging, boosting and random trees. Each passes the
  /// learner's handle and returns a non-owning wrapper.
  /// </summary>
  public Estimator addLearner(XLMiner.Regression.DecisionTree.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_addLearner__SWIG_0(swigCPtr, XLMiner.Regression.DecisionTree.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Regression.KNearestNeighbors.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_addLearner__SWIG_1(swigCPtr, XLMiner.Regression.KNearestNeighbors.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Regression.LinearModel.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_addLearner__SWIG_2(swigCPtr, XLMiner.Regression.LinearModel.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Regression.NeuralNetwork.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_addLearner__SWIG_3(swigCPtr, XLMiner.Regression.NeuralNetwork.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Regression.Bagging.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_addLearner__SWIG_4(swigCPtr, XLMiner.Regression.Bagging.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Regression.Boosting.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_addLearner__SWIG_5(swigCPtr, XLMiner.Regression.Boosting.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Regression.RandomTrees.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_addLearner__SWIG_6(swigCPtr, XLMiner.Regression.RandomTrees.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-frame fit with the target as a DataFrame; it mirrors the DataFrameColumn overload
  /// above.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrame targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_fit__SWIG_4(swigCPtr, XLMiner.DataFrame.getCPtr(inputData), XLMiner.DataFrame.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private helper behind ToString; its string wrapper owns the native text.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_FindBestModel_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
