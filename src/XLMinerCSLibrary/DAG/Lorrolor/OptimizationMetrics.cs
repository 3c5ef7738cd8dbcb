namespace DAG.Lorrolor {

using System;
using System.Runtime.InteropServices;

//---------------------------------------------------------------------------
/// <summary>
///Performance goals for optimization models established by company policy or by the user.<para> </para>
/// </summary>
public class OptimizationMetrics : IDisposable {
  /// <summary>
  /// Native object behind this wrapper. The HandleRef names this object as its wrapper, so the
  /// object stays reachable until any native call that takes the handle returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created the native object. Dispose deletes native memory only in
  /// that case.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. cMemoryOwn decides whether disposing this wrapper deletes the
  /// pointer.
  /// </summary>
  internal OptimizationMetrics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OptimizationMetrics obj) {
    // A null wrapper maps to a zero handle, so callers pass a null pointer instead of throwing
    // here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback for wrappers that are never disposed; it takes the same path with disposing false.
  /// </summary>
  ~OptimizationMetrics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already released, so the finalizer would have nothing left to do.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent Dispose calls so the native delete runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a repeated call cannot free the same memory twice.
          swigCMemOwn = false;
          XLMinerNative.delete_DAG_Lorrolor_OptimizationMetrics(swigCPtr);
}
        // Zeroed for owned and borrowed pointers alike, so any later Dispose call does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  ///Specifies the type of constraint to use for the optimization metric.<para>
  /// Allowed types are LOWER_BOUND and UPPER_BOUND.</para><para>
  /// </para><para>
  /// Setting to UPPER_BOUND specifies that a metric value equal to or smaller<para>
  /// than the bound value is acceptable.</para><para>
  /// </para><para>
  /// Setting to LOWER_BOUND specifies that a metric value equal to or larger<para>
  /// than the bound value is acceptable.</para>
  /// </summary>
  public string type {
    set {
      // The text is converted to a native wide string and stored through iType.
      iType = XLMiner.Util.convert(value);
    } 
    get {
      return iType.data();
    } 
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  ///The number of variables in the model.
  ///<para>
  /// Corresponds to the total number of variables in the problem.</para>
  /// </summary>
  public int numVariables {
    set {
      XLMinerNative.DAG_Lorrolor_OptimizationMetrics_numVariables_set(swigCPtr, value);
      // Errors raised on the native side are recorded there, and each wrapper call rethrows them
      // as managed exceptions once control returns.
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = XLMinerNative.DAG_Lorrolor_OptimizationMetrics_numVariables_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  ///The number of objectives and constraints in the model<para>
  ///</para>
  /// </summary>
  public int numFunctions {
    set {
      XLMinerNative.DAG_Lorrolor_OptimizationMetrics_numFunctions_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = XLMinerNative.DAG_Lorrolor_OptimizationMetrics_numFunctions_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  ///The number of integer variables in the model<para>
  ///</para>
  /// </summary>
  public int numIntegerVariables {
    set {
      XLMinerNative.DAG_Lorrolor_OptimizationMetrics_numIntegerVariables_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = XLMinerNative.DAG_Lorrolor_OptimizationMetrics_numIntegerVariables_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iType {
    set {
      XLMinerNative.DAG_Lorrolor_OptimizationMetrics_iType_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_OptimizationMetrics_iType_get(swigCPtr);
      // A zero pointer gives null. Otherwise the wrapper does not own the string, so disposing it
      // frees nothing.
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString toString() {
    // This wrapper owns the returned string; ToString copies the text out with data().
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_OptimizationMetrics_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native allocation happens in the chained constructor, so the pending-error check can only
  /// run afterwards, in the body.
  /// </summary>
  public OptimizationMetrics() : this(XLMinerNative.new_DAG_Lorrolor_OptimizationMetrics(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
