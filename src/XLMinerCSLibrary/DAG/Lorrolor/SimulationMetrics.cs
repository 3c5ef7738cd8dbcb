/*
 * Wraps a native record of two counts for a simulation model: the number of uncertain variables
 * and the number of uncertain functions. Each property reads or writes its count straight through
 * a native accessor and then rethrows any exception the native side left pending. The default
 * constructor creates and owns the record, and Dispose or the finalizer deletes it once. ToString
 * asks the native side for a text form and unwraps it into a managed string.
 */
namespace DAG.Lorrolor {

using System;
using System.Runtime.InteropServices;

//---------------------------------------------------------------------------
/// <summary>
///Performance goals for simulation models established by the user<para>
///</para><para>
///</para><para>
///</para>
/// </summary>
public class SimulationMetrics : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record; a wrapper built with false only forgets its
  /// pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal SimulationMetrics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulationMetrics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SimulationMetrics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, ownership is cleared before the delete and the handle is zeroed after it, so
  /// repeated Dispose calls or the finalizer cannot delete the record twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_DAG_Lorrolor_SimulationMetrics(swigCPtr);
}
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  ///The number of uncertain variables in the model.<para>
  ///</para>
  /// </summary>
  public int numUncertainVariables {
    set {
      XLMinerNative.DAG_Lorrolor_SimulationMetrics_numUncertainVariables_set(swigCPtr, value);
      // Any native error is thrown here, right after the setter call, so a failed write surfaces
      // at the assignment.
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = XLMinerNative.DAG_Lorrolor_SimulationMetrics_numUncertainVariables_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  ///The number of uncertain functions (outputs) in the model.<para>
  ///</para>
  /// </summary>
  public int numUncertainFunctions {
    set {
      XLMinerNative.DAG_Lorrolor_SimulationMetrics_numUncertainFunctions_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = XLMinerNative.DAG_Lorrolor_SimulationMetrics_numUncertainFunctions_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString toString() {
    // The native text object is wrapped with true, and ToString then takes its managed string
    // through data().
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_SimulationMetrics_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native constructor runs before the exception check. If an error is pending, it is thrown
  /// after the wrapper already holds the pointer with ownership set, so the finalizer can still
  /// delete that record.
  /// </summary>
  public SimulationMetrics() : this(XLMinerNative.new_DAG_Lorrolor_SimulationMetrics(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
