namespace DAG.Lorrolor {

using System;
using System.Runtime.InteropServices;

//---------------------------------------------------------------------------
/// <summary>
///Class to store progress information of an individual stage while solving<para>
///suspense loop problems.</para><para>
///</para>
/// </summary>
public class ProgressInfo : IDisposable {
  /// <summary>
  /// Native object behind this wrapper. The HandleRef keeps this object reachable while a native
  /// call that uses the handle is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for instances created by the public constructor or passed as owned. Only those
  /// delete native memory on Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating. Ownership follows cMemoryOwn.
  /// </summary>
  internal ProgressInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProgressInfo obj) {
    // Null becomes a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ProgressInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // One lock per instance, so a second Dispose waits and then finds a zero handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Reset first so the delete below cannot happen twice for the same pointer.
          swigCMemOwn = false;
          XLMinerNative.delete_DAG_Lorrolor_ProgressInfo(swigCPtr);
}
        // After this, the wrapper no longer refers to any native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  ///Total time taken to solve the problem (in milliseconds).
  ///<para>
  /// Until it is finished, this value is either 0 or the time taken to achieve the<para>
  /// current level of solution refinement.</para>
  /// </summary>
  public int elapsedMilliseconds {
    set {
      XLMinerNative.DAG_Lorrolor_ProgressInfo_elapsedMilliseconds_set(swigCPtr, value);
      // Every accessor checks for a pending native error right after the call, so a failure
      // surfaces at the statement that caused it.
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      // An int of milliseconds tops out at 2,147,483,647, which is about 24.8 days of solving.
      int ret = XLMinerNative.DAG_Lorrolor_ProgressInfo_elapsedMilliseconds_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  ///Total number of iterations taken to solve the problem.
  /// </summary>
  public int iterations {
    set {
      XLMinerNative.DAG_Lorrolor_ProgressInfo_iterations_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = XLMinerNative.DAG_Lorrolor_ProgressInfo_iterations_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  ///Total number of problems handled by the solver.
  /// </summary>
  public int subProblems {
    set {
      XLMinerNative.DAG_Lorrolor_ProgressInfo_subProblems_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = XLMinerNative.DAG_Lorrolor_ProgressInfo_subProblems_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  ///Total number of subproblems that were solved to a local optimal solution.
  /// </summary>
  public int localSolutions {
    set {
      XLMinerNative.DAG_Lorrolor_ProgressInfo_localSolutions_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = XLMinerNative.DAG_Lorrolor_ProgressInfo_localSolutions_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  ///Objective value of the current solution.
  /// </summary>
  public double objective {
    set {
      XLMinerNative.DAG_Lorrolor_ProgressInfo_objective_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = XLMinerNative.DAG_Lorrolor_ProgressInfo_objective_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  ///Relative integrality gap between root relaxation value and best solution<para>
  ///found for integer problems.</para>
  /// </summary>
  public double integerGap {
    set {
      XLMinerNative.DAG_Lorrolor_ProgressInfo_integerGap_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = XLMinerNative.DAG_Lorrolor_ProgressInfo_integerGap_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString toString() {
    // The result is owned and freed with its wrapper; ToString returns a managed copy from data().
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_ProgressInfo_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is allocated before this body runs, and the wrapper owns it from then on.
  /// </summary>
  public ProgressInfo() : this(XLMinerNative.new_DAG_Lorrolor_ProgressInfo(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
