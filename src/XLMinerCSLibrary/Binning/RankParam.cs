/*
 * Wraps a native pair of rank settings, start and step. Each setting is read and written through
 * XLMinerNative accessors, with a pending-exception check after every call. Model.getRank returns
 * owned instances of this class, and Model.setRank passes one by handle. Disposal deletes the
 * native object only when this wrapper owns it.
 */
using System.Runtime.InteropServices;

namespace XLMiner.Binning {
public class RankParam : global::System.IDisposable {
  /// <summary>
  /// Native address. Dispose sets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RankParam(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RankParam obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RankParam() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked, and it zeroes the handle, so a repeated Dispose or the finalizer does nothing more.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Binning_RankParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

	/// <summary>
	/// Nothing is cached in .NET. Each get and set reaches the native field directly.
	/// </summary>
	public double start
	{
		set {
			XLMinerNative.XLMiner_Binning_RankParam_start_set(swigCPtr, value);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
		} 
		get {
			double ret = XLMinerNative.XLMiner_Binning_RankParam_start_get(swigCPtr);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		} 
	}

	public double step
	{
		set {
			XLMinerNative.XLMiner_Binning_RankParam_step_set(swigCPtr, value);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
		} 
		get {
			double ret = XLMinerNative.XLMiner_Binning_RankParam_step_get(swigCPtr);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		} 
	}

  /// <summary>
  /// Creates a native object that this wrapper owns, so disposing it frees that object.
  /// </summary>
  public RankParam() : this(XLMinerNative.new_XLMiner_Binning_RankParam(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}
}
