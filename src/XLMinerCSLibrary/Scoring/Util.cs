/*
 * Static checks that ask the native library whether a PMML text describes a classifier, regressor,
 * predictor, forecaster or transformer. Each string overload converts its argument with
 * XLMiner.Util.convert and calls the matching WString overload. That overload passes it to
 * XLMinerNative and rethrows any error the native side left pending.
 */
namespace XLMiner.Scoring {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Has no public constructor, so instances come only from internal code. The static checks need no
/// instance.
/// </summary>
public class Util : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Util(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Util obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Util() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An owning wrapper throws MethodAccessException here instead of deleting. The flag is cleared
  /// first, so a second call skips the throw and zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool isClassifier(string pmml) {
    // The converted argument picks the WString overload below, so this does not call itself.
    return isClassifier(XLMiner.Util.convert(pmml));
  }

  public static bool isRegressor(string pmml) {
    return isRegressor(XLMiner.Util.convert(pmml));
  }

  public static bool isPredictor(string pmml) {
    return isPredictor(XLMiner.Util.convert(pmml));
  }

  public static bool isForecaster(string pmml) {
    return isForecaster(XLMiner.Util.convert(pmml));
  }

  public static bool isTransformer(string pmml) {
    return isTransformer(XLMiner.Util.convert(pmml));
  }

  public static bool isClassifier(WString pmml) {
    // The answer comes from the native side. A pending native error is thrown before any result is
    // returned.
    bool ret = XLMinerNative.XLMiner_Scoring_Util_isClassifier(WString.getCPtr(pmml));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isRegressor(WString pmml) {
    bool ret = XLMinerNative.XLMiner_Scoring_Util_isRegressor(WString.getCPtr(pmml));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isPredictor(WString pmml) {
    bool ret = XLMinerNative.XLMiner_Scoring_Util_isPredictor(WString.getCPtr(pmml));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isForecaster(WString pmml) {
    bool ret = XLMinerNative.XLMiner_Scoring_Util_isForecaster(WString.getCPtr(pmml));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isTransformer(WString pmml) {
    bool ret = XLMinerNative.XLMiner_Scoring_Util_isTransformer(WString.getCPtr(pmml));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
