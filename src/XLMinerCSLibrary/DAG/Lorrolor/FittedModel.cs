/*
 * Wraps a native fitted-model record that holds two strings, a name and a model name, plus a
 * native string form. The public string properties convert values with XLMiner.Util.convert and
 * pass through the private WString properties, which call XLMinerNative setters and getters. After
 * each native call the code checks for a pending native exception and rethrows it. The constructor
 * flag sets ownership, and Dispose deletes the native object only when this wrapper owns it.
 */
namespace DAG.Lorrolor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// As a data miner's product, or as an input to one, a FittedModel encapsulates a trained data-mining model.
/// </summary>
public class FittedModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FittedModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FittedModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, and Dispose(true) suppresses finalization so that cleanup does not
  /// run a second time.
  /// </summary>
  ~FittedModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_DAG_Lorrolor_FittedModel(swigCPtr);
        }
        // Zeroing the handle after the delete marks this wrapper as disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Gets the name of this FittedModel.</summary>
  public string name {
    set {
      // The value becomes a WString first, and the private setter hands its native pointer to
      // XLMinerNative.
      iName = XLMiner.Util.convert(value);
    } 
    get {
      return iName.data();
    } 
  }

  /// <summary>
  /// Gets the name of the model that was or is to be trained.
  /// </summary>
  /// <value> the name of the miner model represented by this FittedModel object</value>
  public string modelName {
    set {
      iModelName = XLMiner.Util.convert(value);
    } 
    get {
      return iModelName.data();
    } 
  }

  public override string ToString() {
    return toString().data();
  }

  private XLMiner.WString iName {
    set {
      XLMinerNative.DAG_Lorrolor_FittedModel_iName_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_FittedModel_iName_get(swigCPtr);
      // A zero pointer gives null, and a nonzero one gets a non-owning WString (false), so the
      // native record keeps ownership of the string.
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iModelName {
    set {
      XLMinerNative.DAG_Lorrolor_FittedModel_iModelName_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_FittedModel_iModelName_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString toString() {
    // Unlike the field getters, this result is wrapped as owning (true), so disposing it frees the
    // native string.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_FittedModel_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constructs an empty FM.
  /// </summary>
  public FittedModel() : this(XLMinerNative.new_DAG_Lorrolor_FittedModel(), true) {
    // If native construction fails, the pending exception is thrown here, before the caller gets
    // the object.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}
}
