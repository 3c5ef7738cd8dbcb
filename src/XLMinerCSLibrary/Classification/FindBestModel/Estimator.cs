/*
 * Wraps a native find-best-model classification estimator behind a managed handle. Each member
 * forwards to an XLMinerNative function and then rethrows any exception the native side left
 * pending; the only exception is the delete inside Dispose. Learners added through addLearner and
 * the success class and probability are passed to native code against the same pointer that the
 * fit overloads later receive. Configuration setters return non-owning Estimator wrappers, so
 * calls can be chained without anything being freed twice. swigCMemOwn records whether this
 * wrapper owns the native object, and Dispose or the finalizer deletes that object at most once.
 */
namespace XLMiner.Classification.FindBestModel {

using System;
using System.Runtime.InteropServices;
public class Estimator : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper from being collected
  /// while a native call that received it is still running. The pointer is reset to zero once the
  /// wrapper is disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. The public constructors set it to
  /// true; wrappers returned by the setters and addLearner set it to false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn alone decides whether Dispose deletes it, so
  /// pass true only when no other wrapper will delete the same pointer.
  /// </summary>
  internal Estimator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle
  /// rather than a NullReferenceException, and what happens next is up to the native function.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Estimator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called, because Dispose suppresses finalization. It
  /// releases the native object through the same path as Dispose.
  /// </summary>
  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle test make a repeated or concurrent disposal do nothing: the first
  /// call deletes the object if it is owned and zeroes the handle, and any later call finds zero
  /// and skips the block. The ownership flag is cleared before the delete, which also rules out a
  /// second delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Classification_FindBestModel_Estimator(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so any call made after disposal
        // passes a null pointer to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter discards the non-owning Estimator that setName returns; that wrapper's finalizer
  /// only zeroes its handle. The getter reads the text through data() at once and keeps no
  /// reference to the borrowed WString.
  /// </summary>
  public string Name {
    set {
      setName(Util.convert(value));
    } 
    get {
      return getName().data();
    } 
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Creates a fresh native estimator that this wrapper owns. The pending-exception check runs only
  /// after this(...) has already wrapped whatever pointer came back.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Classification_FindBestModel_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code builds a new estimator from the argument, and this wrapper owns the result. A null
  /// argument is sent as a zero handle.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Classification_FindBestModel_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DataFrame is owning, so the caller should dispose it.
  /// </summary>
  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are four fit overloads, taking targets either as a DataFrameColumn or as a DataFrame,
  /// with or without separate validation data. Each one returns a new owning Model that the caller
  /// must dispose; the inputs are passed by handle only.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model fit(DataFrame trainData, DataFrame validationData, DataFrameColumn trainTargetColumn, DataFrameColumn validationTargetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(trainData), DataFrame.getCPtr(validationData), DataFrameColumn.getCPtr(trainTargetColumn), DataFrameColumn.getCPtr(validationTargetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model fit(DataFrame trainData, DataFrame validationData, DataFrame trainTargetColumn, DataFrame validationTargetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_fit__SWIG_3(swigCPtr, DataFrame.getCPtr(trainData), DataFrame.getCPtr(validationData), DataFrame.getCPtr(trainTargetColumn), DataFrame.getCPtr(validationTargetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The WString is non-owning (false), so disposing it never frees the native string it refers to.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper over the pointer the native setter returns, which allows chains
  /// such as setName(n).setSuccessClass(c). Disposing that result deletes nothing.
  /// </summary>
  public Estimator setName(WString name) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getSuccessClass() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_getSuccessClass(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setSuccessClass(WString value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_setSuccessClass(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the value straight from the native object; no copy is cached on the managed side.
  /// </summary>
  public double getSuccessProbability() {
    double ret = XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_getSuccessProbability(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setSuccessProbability(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_setSuccessProbability(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is one overload per learner kind, eight in all, and each calls its own native entry
  /// point. The learner is passed by handle only, so its own wrapper keeps its swigCMemOwn flag and
  /// stays responsible for disposing it.
  /// </summary>
  public Estimator addLearner(XLMiner.Classification.DecisionTree.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_addLearner__SWIG_0(swigCPtr, XLMiner.Classification.DecisionTree.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Classification.KNearestNeighbors.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_addLearner__SWIG_1(swigCPtr, XLMiner.Classification.KNearestNeighbors.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Classification.LogisticModel.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_addLearner__SWIG_2(swigCPtr, XLMiner.Classification.LogisticModel.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Classification.DiscriminantAnalysis.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_addLearner__SWIG_3(swigCPtr, XLMiner.Classification.DiscriminantAnalysis.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Classification.NeuralNetwork.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_addLearner__SWIG_4(swigCPtr, XLMiner.Classification.NeuralNetwork.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Classification.Bagging.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_addLearner__SWIG_5(swigCPtr, XLMiner.Classification.Bagging.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Classification.Boosting.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_addLearner__SWIG_6(swigCPtr, XLMiner.Classification.Boosting.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator addLearner(XLMiner.Classification.RandomTrees.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_addLearner__SWIG_7(swigCPtr, XLMiner.Classification.RandomTrees.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument fit with the target given as a DataFrame instead of a DataFrameColumn. It also
  /// returns an owning Model.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrame targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_fit__SWIG_4(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs ToString and returns an owning WString.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_FindBestModel_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
