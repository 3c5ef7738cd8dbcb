/*
 * Wraps a native record that holds a reusable model's name, workbook and worksheet. Each public
 * string property converts through Util.convert to a private WString property, and that property
 * calls the native accessor. The record is built either empty or from a WString, and
 * createInvokeModel asks the native side for a WString based on the current record. After every
 * native call, an exception left pending by the native layer is thrown here. Dispose or the
 * finalizer deletes the record only when this wrapper owns it.
 */
namespace DAG.Lorrolor {

using System;
using System.Runtime.InteropServices;

//---------------------------------------------------------------------------
/// <summary>
///Contains configuration details about a Reusable Model.
///<para>
/// Determines what a Reusable Model will do when it is invoked, and where the<para>
/// Reusable Model can be found.</para>
/// </summary>
public class ReusableModelInfo : IDisposable {
  /// <summary>
  /// Native pointer. HandleRef keeps this wrapper from being collected while a native call is still
  /// using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native record. The public constructors pass true, while
  /// wrappers made by other objects' getters, such as StageInfo.reusableModelInfo, pass false.
  /// </summary>
  protected bool swigCMemOwn;

  internal ReusableModelInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native setter receives a null pointer instead of
  /// this code throwing.
  /// </summary>
  internal static HandleRef getCPtr(ReusableModelInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReusableModelInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed afterwards,
  /// both under a lock. A second Dispose, or the later finalizer, therefore finds a zero handle and
  /// does nothing. A non-owning wrapper only drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_DAG_Lorrolor_ReusableModelInfo(swigCPtr);
}
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  ///The name of the Reusable Model
  ///<para>
  /// The Reusable Model's name is its name in the Model Browser.</para>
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
  ///The name of the workbook that contains the Reusable Model
  /// </summary>
  public string workbook {
    set {
      iWorkbook = XLMiner.Util.convert(value);
    }
    get {
      return iWorkbook.data();
    }
  }

  /// <summary>
  ///The name of the worksheet that contains the Reusable Model
  /// </summary>
  public string worksheet {
    set {
      iWorksheet = XLMiner.Util.convert(value);
    }
    get {
      return iWorksheet.data();
    }
  }

  public override string ToString() {
    return toString().data();
  }

  private XLMiner.WString iName {
    set {
      XLMinerNative.DAG_Lorrolor_ReusableModelInfo_iName_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_ReusableModelInfo_iName_get(swigCPtr);
      // A zero native pointer yields null; otherwise the WString is wrapped with false, whereas
      // toString and createInvokeModel pass true.
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iWorkbook {
    set {
      XLMinerNative.DAG_Lorrolor_ReusableModelInfo_iWorkbook_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_ReusableModelInfo_iWorkbook_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iWorksheet {
    set {
      XLMinerNative.DAG_Lorrolor_ReusableModelInfo_iWorksheet_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_ReusableModelInfo_iWorksheet_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ReusableModelInfo() : this(XLMinerNative.new_DAG_Lorrolor_ReusableModelInfo__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native record from the given WString instead of from separate name, workbook
  /// and worksheet values.
  /// </summary>
  public ReusableModelInfo(XLMiner.WString invokeModel) : this(XLMinerNative.new_DAG_Lorrolor_ReusableModelInfo__SWIG_1(XLMiner.WString.getCPtr(invokeModel)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public XLMiner.WString createInvokeModel() {
    // The native result is wrapped with true, the same flag this class uses for native objects it
    // owns.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_ReusableModelInfo_createInvokeModel(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.WString toString() {
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_ReusableModelInfo_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
