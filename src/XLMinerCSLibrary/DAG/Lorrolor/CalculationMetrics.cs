/*
 * Wraps a native calculation-metrics object behind a HandleRef and forwards the observation count
 * and the string form to XLMinerNative calls. After each native call the code checks for a pending
 * native exception and rethrows it in managed code. The ownership flag given at construction
 * decides whether disposal deletes the native object.
 */
namespace DAG.Lorrolor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// To encapsulate a calculation's result, its dependencies, and relevant attributes.
/// </summary>
public class CalculationMetrics : IDisposable {
  /// <summary>
  /// Native handle; it is reset to zero on disposal, so a later Dispose finds nothing to release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before the delete so
  /// the delete runs once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CalculationMetrics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CalculationMetrics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalculationMetrics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check keep an explicit Dispose and the finalizer from deleting
  /// the same object twice; a non-owning wrapper only drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_DAG_Lorrolor_CalculationMetrics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Gets or sets the number of observations of the calculation.
  /// </summary>
  public int numObservations {
    set {
      XLMinerNative.DAG_Lorrolor_CalculationMetrics_numObservations_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = XLMinerNative.DAG_Lorrolor_CalculationMetrics_numObservations_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public override string ToString() {
    return toString().data();
  }

  private XLMiner.WString toString() {
    // Wrapped as owning (true), so disposing the returned WString frees its native string.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_CalculationMetrics_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constructs an empty CalculationMetrics. </summary>
  public CalculationMetrics() : this(XLMinerNative.new_DAG_Lorrolor_CalculationMetrics(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}
}
