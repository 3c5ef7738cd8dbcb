/*
 * Wraps a native stage-metrics record held behind a pointer and exposes its fields as properties
 * that read and write straight through XLMinerNative calls. Each public string property converts a
 * .NET string with XLMiner.Util.convert and hands it to a private WString property, whose setter
 * passes the native handle; reading goes the other way, wrapping the returned pointer without
 * ownership and calling data(). After every native call a pending native exception, if any, is
 * retrieved and thrown, so native errors surface at the managed call site. The optimization,
 * simulation, calculation and datamining sections come back as non-owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace DAG.Lorrolor {

/// <summary>
/// Disposal and finalization share Dispose(bool), so the native record is deleted at most once
/// whether the object is disposed or collected.
/// </summary>
public class StageMetrics : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper so the garbage collector keeps the wrapper
  /// alive until a native call using it returns; it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; wrappers built by other getters
  /// pass false so they never delete memory owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the public parameterless
  /// constructor passes true.
  /// </summary>
  internal StageMetrics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so setters given null pass an empty pointer to native code instead
  /// of failing here.
  /// </summary>
  internal static HandleRef getCPtr(StageMetrics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, and goes through the same cleanup path.
  /// </summary>
  ~StageMetrics() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after explicit disposal stops the finalizer from repeating the check
  /// later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps an explicit Dispose and the finalizer, or two Dispose calls on
    // different threads, from both deleting the native record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so a repeated Dispose cannot delete a second time.
          swigCMemOwn = false;
          XLMinerNative.delete_DAG_Lorrolor_StageMetrics(swigCPtr);
        }
        // With the handle zeroed, any later Dispose skips this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like id, type, kind, solveTimestamp and statusText, the setter converts to a native wide
  /// string and the getter reads back through data().
  /// </summary>
  public string name {
    set {
      iName = XLMiner.Util.convert(value);
    } 
    get {
      return iName.data();
    } 
  }

  /// <summary>
  /// The getter wraps the returned pointer with ownership false because the string belongs to the
  /// native record; a zero pointer yields null.
  /// </summary>
  private XLMiner.WString iName {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_iName_set(swigCPtr, XLMiner.WString.getCPtr(value));
      // This check follows every native call in the file: an exception recorded on the native side
      // is retrieved and thrown here instead of returning normally.
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageMetrics_iName_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same conversion path as name, backed by the native iId field.
  /// </summary>
  public string id {
    set {
      iId = XLMiner.Util.convert(value);
    } 
    get {
      return iId.data();
    } 
  }

  private XLMiner.WString iId {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_iId_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageMetrics_iId_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same conversion path as name, backed by the native iType field.
  /// </summary>
  public string type {
    set {
      iType = XLMiner.Util.convert(value);
    } 
    get {
      return iType.data();
    } 
  }

  private XLMiner.WString iType {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_iType_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageMetrics_iType_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same conversion path as name, backed by the native iKind field.
  /// </summary>
  public string kind {
    set {
      iKind = XLMiner.Util.convert(value);
    } 
    get {
      return iKind.data();
    } 
  }

  private XLMiner.WString iKind {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_iKind_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageMetrics_iKind_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Booleans cross to native code directly, with no string conversion.
  /// </summary>
  public bool attempted {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_attempted_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = XLMinerNative.DAG_Lorrolor_StageMetrics_attempted_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Stored independently of attempted and skipped; this wrapper enforces no relation between the
  /// three flags.
  /// </summary>
  public bool succeeded {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_succeeded_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = XLMinerNative.DAG_Lorrolor_StageMetrics_succeeded_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Set and read straight through native code like the other flags.
  /// </summary>
  public bool skipped {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_skipped_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = XLMinerNative.DAG_Lorrolor_StageMetrics_skipped_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed through as a 64-bit integer; no unit conversion happens in this wrapper.
  /// </summary>
  public long solveTime {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_solveTime_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = XLMinerNative.DAG_Lorrolor_StageMetrics_solveTime_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Kept as a string, not parsed into a date by this wrapper.
  /// </summary>
  public string solveTimestamp {
    set {
      iSolveTimestamp = XLMiner.Util.convert(value);
    } 
    get {
      return iSolveTimestamp.data();
    } 
  }

  private XLMiner.WString iSolveTimestamp {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_iSolveTimestamp_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageMetrics_iSolveTimestamp_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed as a plain int; this wrapper does not link it to statusText.
  /// </summary>
  public int statusCode {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_statusCode_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = XLMinerNative.DAG_Lorrolor_StageMetrics_statusCode_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string statusText {
    set {
      iStatusText = XLMiner.Util.convert(value);
    } 
    get {
      return iStatusText.data();
    } 
  }

  private XLMiner.WString iStatusText {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_iStatusText_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageMetrics_iStatusText_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Setting passes the given wrapper's handle, or a zero handle for null; getting returns a
  /// non-owning wrapper, so disposing it does not delete the native section.
  /// </summary>
  public OptimizationMetrics optimization {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_optimization_set(swigCPtr, OptimizationMetrics.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageMetrics_optimization_get(swigCPtr);
      // A zero pointer maps to null, so callers can test whether the section is present.
      OptimizationMetrics ret = (cPtr == IntPtr.Zero) ? null : new OptimizationMetrics(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same handle and ownership pattern as optimization, for the simulation section.
  /// </summary>
  public SimulationMetrics simulation {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_simulation_set(swigCPtr, SimulationMetrics.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageMetrics_simulation_get(swigCPtr);
      SimulationMetrics ret = (cPtr == IntPtr.Zero) ? null : new SimulationMetrics(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as optimization, for the calculation section.
  /// </summary>
  public CalculationMetrics calculation {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_calculation_set(swigCPtr, CalculationMetrics.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageMetrics_calculation_get(swigCPtr);
      CalculationMetrics ret = (cPtr == IntPtr.Zero) ? null : new CalculationMetrics(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as optimization, for the datamining section.
  /// </summary>
  public DataMiningMetrics datamining {
    set {
      XLMinerNative.DAG_Lorrolor_StageMetrics_datamining_set(swigCPtr, DataMiningMetrics.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageMetrics_datamining_get(swigCPtr);
      DataMiningMetrics ret = (cPtr == IntPtr.Zero) ? null : new DataMiningMetrics(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The text is built on the native side and converted to a .NET string via data().
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  private XLMiner.WString toString() {
    // Ownership is true here, so this WString wrapper deletes the native string when disposed,
    // unlike the non-owning field getters.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_StageMetrics_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native record and takes ownership, so Dispose or the finalizer deletes it; a
  /// pending native exception is thrown only after the pointer has been stored.
  /// </summary>
  public StageMetrics() : this(XLMinerNative.new_DAG_Lorrolor_StageMetrics(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}
}
