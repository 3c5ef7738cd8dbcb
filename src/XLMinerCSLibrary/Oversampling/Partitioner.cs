/*
 * Wraps a native partitioner configured with a name, seed, target column, success class and two
 * ratios, and splits an input DataFrame into a DataFrameVector of frames. The properties map to
 * get and set methods that pass swigCPtr to XLMinerNative. Each set method returns a new
 * non-owning Partitioner wrapper around the pointer the native call returns, and the properties
 * discard it. Results of partition, toLorrolor, toDataFrame and toString own their native data,
 * while getName, getSuccessClass and getModelName return non-owning strings. After each native
 * call, any pending exception is retrieved and thrown.
 */
namespace XLMiner.Oversampling {
using System;
using System.Runtime.InteropServices;

public class Partitioner : IDisposable {
  /// <summary>
  /// Handle to the native partitioner; it is replaced with a zero handle once the wrapper is
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal. It is false for the wrappers
  /// returned by the set methods.
  /// </summary>
  protected bool swigCMemOwn;

  internal Partitioner(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null partitioner maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(Partitioner obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Partitioner() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native partitioner at most once. The flag is cleared first and the handle zeroed,
  /// so later calls find nothing to free. Non-owning wrappers only drop the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Oversampling_Partitioner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reading goes through the non-owning WString from getName and its data(). Writing converts the
  /// string first and ignores the wrapper that setName returns.
  /// </summary>
  public string Name { get { return getName().data(); } set { setName(Util.convert(value)); } }

  public int Seed { get { return getSeed(); } set { setSeed(value); } }

  public double SuccessRatioInTraining { get { return getSuccessRatioInTraining(); } set { setSuccessRatioInTraining(value); } }

  public double TestRatioFromValidation { get { return getTestRatioFromValidation(); } set { setTestRatioFromValidation(value); } }

  /// <summary>
  /// Both directions go through Util.convert, between the managed string and the WString the native
  /// side takes and returns.
  /// </summary>
  public string SuccessClass { get { return Util.convert(getSuccessClass()); } set { setSuccessClass(Util.convert(value)); } }

  /// <summary>
  /// Write-only: there is no getter, so the target column can only be passed in.
  /// </summary>
  public DataFrameColumn Target { set { setTarget(value); } }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Static, so it needs no partitioner instance. It passes the column and the class handles
  /// straight to native code.
  /// </summary>
  public static double getInputDataSuccessRate(DataFrameColumn targetColumn, WString successClass) {
    double ret = XLMinerNative.XLMiner_Oversampling_Partitioner_getInputDataSuccessRate(DataFrameColumn.getCPtr(targetColumn), WString.getCPtr(successClass));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner() : this(XLMinerNative.new_XLMiner_Oversampling_Partitioner__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from another partitioner's native object, and the new wrapper owns the pointer it gets
  /// back. A null argument passes a zero handle.
  /// </summary>
  public Partitioner(Partitioner partitioner) : this(XLMinerNative.new_XLMiner_Oversampling_Partitioner__SWIG_1(Partitioner.getCPtr(partitioner)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Oversampling_Partitioner_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    // Owned result: disposing the returned WString frees its native string.
    WString ret = new WString(XLMinerNative.XLMiner_Oversampling_Partitioner_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Oversampling_Partitioner_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector owns its native data, so the caller disposes it when done with the
  /// partitions.
  /// </summary>
  public DataFrameVector partition(DataFrame inputData) {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Oversampling_Partitioner_partition(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // Created with cMemoryOwn false, so disposing the returned WString never frees the native
    // string.
    WString ret = new WString(XLMinerNative.XLMiner_Oversampling_Partitioner_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getSeed() {
    int ret = XLMinerNative.XLMiner_Oversampling_Partitioner_getSeed(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSuccessRatioInTraining() {
    double ret = XLMinerNative.XLMiner_Oversampling_Partitioner_getSuccessRatioInTraining(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTestRatioFromValidation() {
    double ret = XLMinerNative.XLMiner_Oversampling_Partitioner_getTestRatioFromValidation(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getSuccessClass() {
    WString ret = new WString(XLMinerNative.XLMiner_Oversampling_Partitioner_getSuccessClass(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setName(WString name) {
    // The returned wrapper does not own its pointer, so disposing it never deletes anything.
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Oversampling_Partitioner_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setSeed(int value) {
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Oversampling_Partitioner_setSeed(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setTarget(DataFrameColumn value) {
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Oversampling_Partitioner_setTarget(swigCPtr, DataFrameColumn.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setSuccessRatioInTraining(double value) {
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Oversampling_Partitioner_setSuccessRatioInTraining(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setTestRatioFromValidation(double value) {
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Oversampling_Partitioner_setTestRatioFromValidation(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setSuccessClass(WString value) {
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Oversampling_Partitioner_setSuccessClass(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Oversampling_Partitioner_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setModelName(WString name) {
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Oversampling_Partitioner_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; ToString exposes the same text as a managed string through data().
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Oversampling_Partitioner_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
