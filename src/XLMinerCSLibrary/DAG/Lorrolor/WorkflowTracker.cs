/*
 * Wraps a native workflow tracker that reports stage progress and lets managed subclasses override
 * three callbacks the native side invokes. On construction, SwigDirectorConnect uses reflection to
 * find which of onStageSolve, stopCallback and progressCallback a subclass overrides and registers
 * a delegate only for those. The virtual methods call the base native implementation, taking the
 * explicit entry point when overridden, so a subclass calling base does not loop back into itself.
 * Properties such as Stages, CurrentStage and Terminate forward to methods that each call native
 * code and rethrow any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace DAG.Lorrolor {

public class WorkflowTracker : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal WorkflowTracker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(WorkflowTracker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WorkflowTracker() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_DAG_Lorrolor_WorkflowTracker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Must run after swigCPtr is set, since the native connect call needs the handle; unregistered
  /// callbacks are passed as null delegates.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onStageSolve", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateWorkflowTracker_0(SwigDirectorMethodonStageSolve);
    if (SwigDerivedClassHasMethod("stopCallback", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateWorkflowTracker_1(SwigDirectorMethodstopCallback);
    if (SwigDerivedClassHasMethod("progressCallback", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateWorkflowTracker_2(SwigDirectorMethodprogressCallback);
    XLMinerNative.DAG_Lorrolor_WorkflowTracker_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Finds the parameterless method on the runtime type and counts it as overridden only when its
  /// declaring type is a strict subclass; for example, Foo : WorkflowTracker overriding
  /// stopCallback yields DeclaringType Foo, so true, while a plain WorkflowTracker yields false for
  /// all three.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(WorkflowTracker));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Signatures match the three callbacks: onStageSolve and progressCallback return nothing,
  /// stopCallback returns bool.
  /// </summary>
  internal delegate void SwigDelegateWorkflowTracker_0();
  internal delegate bool SwigDelegateWorkflowTracker_1();
  internal delegate void SwigDelegateWorkflowTracker_2();

  /// <summary>
  /// Empty type arrays make the reflection lookup select the parameterless overloads.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  /// <summary>
  /// Kept in fields so each delegate stays reachable as long as this wrapper; otherwise the
  /// collector could free a delegate while native code still holds its function pointer.
  /// </summary>
  private SwigDelegateWorkflowTracker_0 swigDelegate0;
  private SwigDelegateWorkflowTracker_1 swigDelegate1;
  private SwigDelegateWorkflowTracker_2 swigDelegate2;

  /// <summary>
  /// Called from native code, these dispatch virtually, so the subclass override runs.
  /// </summary>
  private void SwigDirectorMethodonStageSolve() {
    onStageSolve();
  }

  private bool SwigDirectorMethodstopCallback() {
    return stopCallback();
  }

  private void SwigDirectorMethodprogressCallback() {
    progressCallback();
  }

  /// <summary>
  /// Each read makes a native call; nothing is cached in this wrapper.
  /// </summary>
  public int NumStages { get {
    return getNumStages();
  } }


  public int NumSolvedStages { get {
    return getNumSolvedStages();
  } }


  /// <summary>
  /// Converts the native string vector to a managed array; iGetSolvedStages wraps that vector with
  /// ownership true, so its wrapper frees it.
  /// </summary>
  public string[] getSolvedStages() {
    return XLMiner.Util.convert(iGetSolvedStages());
  }

  public string[] SolvedStages { get {
    return getSolvedStages();
  } }


  /// <summary>
  /// Unlike getSolvedStages, the vector is wrapped without ownership, so the tracker keeps its
  /// storage.
  /// </summary>
  public string[] getStages() {
    return XLMiner.Util.convert(iGetStages());
  }

  public string[] Stages { get {
    return getStages();
  } }


  /// <summary>
  /// Re-read from native code on every access.
  /// </summary>
  public string CurrentStage { get {
    return iGetCurrentStage().data();
  } }


  public string CurrentStageType { get {
    return iGetCurrentStageType().data();
  } }


  public string ProgressMessage { get {
    return iGetProgressMessage().data();
  } }


  /// <summary>
  /// The flag lives in the native tracker, not in this wrapper; setting and getting both cross the
  /// native boundary.
  /// </summary>
  public bool Terminate { set {
    setTerminated(value);
  } get {
    return getTerminated();
  } }


  /// <summary>
  /// Same forwarding as Terminate, through setTimedOut and getTimedOut.
  /// </summary>
  public bool TimedOut { set {
    setTimedOut(value);
  } get {
    return getTimedOut();
  } }


  /// <summary>
  /// The returned ProgressInfo is non-owning; see getProgressInformation.
  /// </summary>
  public ProgressInfo ProgressInformation { get {
    return getProgressInformation();
  } }

  /// <summary>
  /// Creates and owns a new native tracker, then registers the overrides once the handle exists.
  /// </summary>
  public WorkflowTracker() : this(XLMinerNative.new_DAG_Lorrolor_WorkflowTracker__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds a new native tracker from the given one's handle; null passes a zero handle. The new
  /// wrapper owns its copy and registers its own overrides.
  /// </summary>
  public WorkflowTracker(WorkflowTracker workflowTracker) : this(XLMinerNative.new_DAG_Lorrolor_WorkflowTracker__SWIG_1(DAG.Lorrolor.WorkflowTracker.getCPtr(workflowTracker)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public int getNumStages() {
    int ret = XLMinerNative.DAG_Lorrolor_WorkflowTracker_getNumStages(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumSolvedStages() {
    int ret = XLMinerNative.DAG_Lorrolor_WorkflowTracker_getNumSolvedStages(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership true: the returned vector is freed by its wrapper, not by the tracker.
  /// </summary>
  private XLMiner.StringVector iGetSolvedStages() {
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_WorkflowTracker_iGetSolvedStages(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.WString iGetCurrentStage() {
    // Ownership false: the string stays owned by the native tracker.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_WorkflowTracker_iGetCurrentStage(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.WString iGetCurrentStageType() {
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_WorkflowTracker_iGetCurrentStageType(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.StringVector iGetStages() {
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_WorkflowTracker_iGetStages(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getCompleted() {
    bool ret = XLMinerNative.DAG_Lorrolor_WorkflowTracker_getCompleted(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public ProgressInfo getProgressInformation() {
    // Non-owning wrapper, so disposing the returned ProgressInfo leaves the tracker's data in
    // place.
    ProgressInfo ret = new ProgressInfo(XLMinerNative.DAG_Lorrolor_WorkflowTracker_getProgressInformation(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.WString iGetProgressMessage() {
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_WorkflowTracker_iGetProgressMessage(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getTerminated() {
    bool ret = XLMinerNative.DAG_Lorrolor_WorkflowTracker_getTerminated(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTerminated(bool value) {
    XLMinerNative.DAG_Lorrolor_WorkflowTracker_setTerminated(swigCPtr, value);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool getTimedOut() {
    bool ret = XLMinerNative.DAG_Lorrolor_WorkflowTracker_getTimedOut(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTimedOut(bool value) {
    XLMinerNative.DAG_Lorrolor_WorkflowTracker_setTimedOut(swigCPtr, value);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts the path to a wide string; errors raised natively surface as the pending exception
  /// thrown in iSaveDatabase.
  /// </summary>
  public void saveDatabase(string file) {
    iSaveDatabase(XLMiner.Util.convert(file));
  }

  private void iSaveDatabase(XLMiner.WString file) {
    XLMinerNative.DAG_Lorrolor_WorkflowTracker_iSaveDatabase(swigCPtr, XLMiner.WString.getCPtr(file));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When a subclass overrides this and calls base, the explicit native entry point runs the base
  /// implementation directly instead of dispatching back through the registered delegate into the
  /// same override.
  /// </summary>
  public virtual void onStageSolve() {
    if (SwigDerivedClassHasMethod("onStageSolve", swigMethodTypes0))
      XLMinerNative.DAG_Lorrolor_WorkflowTracker_onStageSolveSwigExplicitWorkflowTracker(swigCPtr);
    else 
      XLMinerNative.DAG_Lorrolor_WorkflowTracker_onStageSolve(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch rule as onStageSolve; the native bool result is returned after the
  /// pending-exception check.
  /// </summary>
  public virtual bool stopCallback() {
    bool ret = (SwigDerivedClassHasMethod("stopCallback", swigMethodTypes1)) ? XLMinerNative.DAG_Lorrolor_WorkflowTracker_stopCallbackSwigExplicitWorkflowTracker(swigCPtr) : XLMinerNative.DAG_Lorrolor_WorkflowTracker_stopCallback(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as onStageSolve, choosing the explicit entry point when overridden.
  /// </summary>
  public virtual void progressCallback() {
    if (SwigDerivedClassHasMethod("progressCallback", swigMethodTypes2))
      XLMinerNative.DAG_Lorrolor_WorkflowTracker_progressCallbackSwigExplicitWorkflowTracker(swigCPtr);
    else 
      XLMinerNative.DAG_Lorrolor_WorkflowTracker_progressCallback(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
