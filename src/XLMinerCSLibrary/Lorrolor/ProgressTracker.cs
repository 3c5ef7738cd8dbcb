/*
 * Wraps a native progress tracker that reports how many actions exist and how many are solved, and
 * exposes a terminate flag. It can also call back into managed code when an action is solved. The
 * public constructors create the native object and then connect the director, so native code can
 * reach an onActionSolve override through swigDelegate0. Every method passes swigCPtr to
 * XLMinerNative and rethrows any exception left pending by the call. Disposal deletes the native
 * object only when this wrapper owns it.
 */
namespace XLMiner.Lorrolor {
using System;
using System.Runtime.InteropServices;

public class ProgressTracker : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in a field so the callback delegate stays reachable for as long as this wrapper is, while
  /// native code may call it. It stays null unless a subclass overrides onActionSolve.
  /// </summary>
  private SwigDelegateProgressTracker_0 swigDelegate0;

  internal ProgressTracker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef also references this wrapper, which keeps it from being collected while a
    // native call that uses the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProgressTracker obj) {
    // A null tracker maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProgressTracker() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The owner flag is cleared before the delete and the handle is zeroed afterward, so a second
  /// Dispose finds nothing more to free. Wrappers that never owned their pointer only drop the
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Lorrolor_ProgressTracker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int NumActions { get { return getNumActions(); } }

  public int NumSolvedActions { get { return getNumSolvedActions(); } }

  /// <summary>
  /// Converts the non-owning StringVector from iGetSolvedActions into a managed string array.
  /// </summary>
  public string[] getSolvedActions() { return Util.convert(iGetSolvedActions()); }

  public string[] SolvedActions { get { return getSolvedActions(); } }

  public bool Terminate { get { return getTerminated(); } set { setTerminated(value); } }

  public ProgressTracker() : this(XLMinerNative.new_XLMiner_Lorrolor_ProgressTracker__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    // Runs only after the pending-exception check, so a failed native construction throws before
    // any callback is connected.
    SwigDirectorConnect();
  }

  public ProgressTracker(ProgressTracker progressTracker) : this(XLMinerNative.new_XLMiner_Lorrolor_ProgressTracker__SWIG_1(ProgressTracker.getCPtr(progressTracker)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public int getNumActions() {
    int ret = XLMinerNative.XLMiner_Lorrolor_ProgressTracker_getNumActions(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumSolvedActions() {
    int ret = XLMinerNative.XLMiner_Lorrolor_ProgressTracker_getNumSolvedActions(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private StringVector iGetSolvedActions() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Lorrolor_ProgressTracker_iGetSolvedActions(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getTerminated() {
    bool ret = XLMinerNative.XLMiner_Lorrolor_ProgressTracker_getTerminated(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTerminated(bool value) {
    XLMinerNative.XLMiner_Lorrolor_ProgressTracker_setTerminated(swigCPtr, value);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When an override is present the explicit native entry is used. A base call made from that
  /// override therefore reaches a different native function than the one a plain tracker uses.
  /// </summary>
  public virtual void onActionSolve() {
    if (SwigDerivedClassHasMethod("onActionSolve", swigMethodTypes0))
      XLMinerNative.XLMiner_Lorrolor_ProgressTracker_onActionSolveSwigExplicitProgressTracker(swigCPtr);
    else
      XLMinerNative.XLMiner_Lorrolor_ProgressTracker_onActionSolve(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Only overriding subclasses get a delegate; for a plain ProgressTracker a null swigDelegate0
    // is passed to director_connect.
    if (SwigDerivedClassHasMethod("onActionSolve", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateProgressTracker_0(SwigDirectorMethodonActionSolve);
    XLMinerNative.XLMiner_Lorrolor_ProgressTracker_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Looks up the instance method with the given parameter types on the runtime type. For a plain
  /// ProgressTracker the declaring type is ProgressTracker itself, and IsSubclassOf returns false.
  /// For a subclass T that overrides onActionSolve, the method is declared on T, so the result is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ProgressTracker));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodonActionSolve() {
    onActionSolve();
  }

  internal delegate void SwigDelegateProgressTracker_0();

  /// <summary>
  /// Empty, so the lookup selects the parameterless onActionSolve.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
}

}
