/*
 * Wraps a native summarizer object and exposes native statistics routines to C#. The summary,
 * advancedSummary, sixSigma and percentiles families are static: each takes a whole DataFrame or a
 * single DataFrameColumn and returns a new owned DataFrame without using any Summarizer instance.
 * Histograms, the name and model name, per-column bin counts and the string and DataFrame
 * conversions are instance members that pass this object's native pointer along. After every
 * native call, any exception left pending on the native side is rethrown, and disposal deletes the
 * native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner {

public class Summarizer : IDisposable {
  /// <summary>
  /// Native pointer kept in a HandleRef so this object is not collected while a native call is
  /// using it; zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; wrappers returned by the setters carry
  /// false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer as is; ownership decides whether Dispose will delete it.
  /// </summary>
  internal Summarizer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Summarizer obj) {
    // A null Summarizer becomes a zero handle, so the copy constructor and other callers pass a
    // null pointer to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was skipped, since Dispose turns finalization off.
  /// </summary>
  ~Summarizer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked so an explicit Dispose and the finalizer cannot both delete; the ownership flag is
    // cleared before deleting and the handle is zeroed afterwards, so repeated calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Summarizer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter copies text out of the non-owning WString from getName; the setter converts the
  /// string and discards the wrapper setName returns.
  /// </summary>
  public string Name {
    get {
      return getName().data();
    } 
    set {
      setName(Util.convert(value));
    } 
  }

  /// <summary>
  /// The WString from the private toString is owned and not disposed here, so its memory goes when
  /// it is finalized.
  /// </summary>
  public override string ToString() {
    return toString().data();
  }


  /// <summary>
  /// The native object exists and is owned before this check runs, so if an exception is rethrown
  /// here, finalization still deletes it.
  /// </summary>
  public Summarizer() : this(XLMinerNative.new_XLMiner_Summarizer__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native object from the given one; a null argument arrives natively as a
  /// null pointer.
  /// </summary>
  public Summarizer(Summarizer summarizer) : this(XLMinerNative.new_XLMiner_Summarizer__SWIG_1(Summarizer.getCPtr(summarizer)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no Summarizer state is involved; the returned DataFrame owns its native memory and
  /// the caller should dispose it.
  /// </summary>
  public static DataFrame summary(DataFrameColumn input) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_summary__SWIG_0(DataFrameColumn.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the column overload but over a whole DataFrame, through a separate native entry point.
  /// </summary>
  public static DataFrame summary(DataFrame input) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_summary__SWIG_1(DataFrame.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The six advancedSummary overloads for a column differ only in how many trailing parameters are
  /// given, and each reaches its own native entry point. For example, advancedSummary(col, 2.0)
  /// reaches _SWIG_4, and a call with all five doubles reaches _SWIG_0; the values used for omitted
  /// parameters are chosen natively, not in C#.
  /// </summary>
  public static DataFrame advancedSummary(DataFrameColumn input, double semiVariancePower, double semiDeviationPower, double varPercentile, double cvarPercentile, double meanConfidencePercentile) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_advancedSummary__SWIG_0(DataFrameColumn.getCPtr(input), semiVariancePower, semiDeviationPower, varPercentile, cvarPercentile, meanConfidencePercentile), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits meanConfidencePercentile, so _SWIG_1 is called.
  /// </summary>
  public static DataFrame advancedSummary(DataFrameColumn input, double semiVariancePower, double semiDeviationPower, double varPercentile, double cvarPercentile) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_advancedSummary__SWIG_1(DataFrameColumn.getCPtr(input), semiVariancePower, semiDeviationPower, varPercentile, cvarPercentile), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame advancedSummary(DataFrameColumn input, double semiVariancePower, double semiDeviationPower, double varPercentile) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_advancedSummary__SWIG_2(DataFrameColumn.getCPtr(input), semiVariancePower, semiDeviationPower, varPercentile), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame advancedSummary(DataFrameColumn input, double semiVariancePower, double semiDeviationPower) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_advancedSummary__SWIG_3(DataFrameColumn.getCPtr(input), semiVariancePower, semiDeviationPower), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame advancedSummary(DataFrameColumn input, double semiVariancePower) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_advancedSummary__SWIG_4(DataFrameColumn.getCPtr(input), semiVariancePower), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With no parameters beyond the column, every setting comes from the native side.
  /// </summary>
  public static DataFrame advancedSummary(DataFrameColumn input) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_advancedSummary__SWIG_5(DataFrameColumn.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors the column overloads for a whole DataFrame, with native entry points numbered six to
  /// eleven in the same order; a DataFrame with all five doubles reaches _SWIG_6.
  /// </summary>
  public static DataFrame advancedSummary(DataFrame input, double semiVariancePower, double semiDeviationPower, double varPercentile, double cvarPercentile, double meanConfidencePercentile) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_advancedSummary__SWIG_6(DataFrame.getCPtr(input), semiVariancePower, semiDeviationPower, varPercentile, cvarPercentile, meanConfidencePercentile), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame advancedSummary(DataFrame input, double semiVariancePower, double semiDeviationPower, double varPercentile, double cvarPercentile) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_advancedSummary__SWIG_7(DataFrame.getCPtr(input), semiVariancePower, semiDeviationPower, varPercentile, cvarPercentile), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame advancedSummary(DataFrame input, double semiVariancePower, double semiDeviationPower, double varPercentile) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_advancedSummary__SWIG_8(DataFrame.getCPtr(input), semiVariancePower, semiDeviationPower, varPercentile), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame advancedSummary(DataFrame input, double semiVariancePower, double semiDeviationPower) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_advancedSummary__SWIG_9(DataFrame.getCPtr(input), semiVariancePower, semiDeviationPower), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame advancedSummary(DataFrame input, double semiVariancePower) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_advancedSummary__SWIG_10(DataFrame.getCPtr(input), semiVariancePower), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The frame form with no extra parameters reaches _SWIG_11.
  /// </summary>
  public static DataFrame advancedSummary(DataFrame input) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_advancedSummary__SWIG_11(DataFrame.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with advancedSummary, each shorter sixSigma overload picks a different native entry point;
  /// for example, sixSigma(col, a, b) reaches _SWIG_3, and omitted values such as target are
  /// decided natively.
  /// </summary>
  public static DataFrame sixSigma(DataFrameColumn input, double percentileLB, double percentileUB, double shift, double numStdDev, double target) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_sixSigma__SWIG_0(DataFrameColumn.getCPtr(input), percentileLB, percentileUB, shift, numStdDev, target), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame sixSigma(DataFrameColumn input, double percentileLB, double percentileUB, double shift, double numStdDev) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_sixSigma__SWIG_1(DataFrameColumn.getCPtr(input), percentileLB, percentileUB, shift, numStdDev), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame sixSigma(DataFrameColumn input, double percentileLB, double percentileUB, double shift) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_sixSigma__SWIG_2(DataFrameColumn.getCPtr(input), percentileLB, percentileUB, shift), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame sixSigma(DataFrameColumn input, double percentileLB, double percentileUB) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_sixSigma__SWIG_3(DataFrameColumn.getCPtr(input), percentileLB, percentileUB), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame sixSigma(DataFrameColumn input, double percentileLB) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_sixSigma__SWIG_4(DataFrameColumn.getCPtr(input), percentileLB), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The column form with no extra parameters reaches _SWIG_5.
  /// </summary>
  public static DataFrame sixSigma(DataFrameColumn input) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_sixSigma__SWIG_5(DataFrameColumn.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Frame variants use entry points six to eleven; a call with a DataFrame and two doubles reaches
  /// _SWIG_9.
  /// </summary>
  public static DataFrame sixSigma(DataFrame input, double percentileLB, double percentileUB, double shift, double numStdDev, double target) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_sixSigma__SWIG_6(DataFrame.getCPtr(input), percentileLB, percentileUB, shift, numStdDev, target), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame sixSigma(DataFrame input, double percentileLB, double percentileUB, double shift, double numStdDev) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_sixSigma__SWIG_7(DataFrame.getCPtr(input), percentileLB, percentileUB, shift, numStdDev), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame sixSigma(DataFrame input, double percentileLB, double percentileUB, double shift) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_sixSigma__SWIG_8(DataFrame.getCPtr(input), percentileLB, percentileUB, shift), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame sixSigma(DataFrame input, double percentileLB, double percentileUB) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_sixSigma__SWIG_9(DataFrame.getCPtr(input), percentileLB, percentileUB), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame sixSigma(DataFrame input, double percentileLB) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_sixSigma__SWIG_10(DataFrame.getCPtr(input), percentileLB), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame sixSigma(DataFrame input) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_sixSigma__SWIG_11(DataFrame.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static like summary; the caller owns the returned DataFrame.
  /// </summary>
  public static DataFrame percentiles(DataFrameColumn input) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_percentiles__SWIG_0(DataFrameColumn.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame percentiles(DataFrame input) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_percentiles__SWIG_1(DataFrame.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An instance method, unlike the statistics above: it passes this object's pointer, so its
  /// result depends on this native summarizer's state. A column yields one owned DataFrame.
  /// </summary>
  public DataFrame histogram(DataFrameColumn data) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_histogram__SWIG_0(swigCPtr, DataFrameColumn.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A whole DataFrame yields an owned DataFrameVector instead of a single DataFrame.
  /// </summary>
  public DataFrameVector histogram(DataFrame data) {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Summarizer_histogram__SWIG_1(swigCPtr, DataFrame.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces a new owned DataFrame from this summarizer's native state.
  /// </summary>
  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Summarizer_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads native state from the given string; a parse failure surfaces as the rethrown pending
  /// exception.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Summarizer_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned string is owned; toLorrolor and fromLorrolorString act as the pair for moving
  /// this state through a string.
  /// </summary>
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Summarizer_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning, so disposing the result does not free the stored name.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Summarizer_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around the pointer the native call hands back; disposing it never
  /// deletes that object.
  /// </summary>
  public Summarizer setName(WString name) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_Summarizer_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Summarizer_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership rule as setName.
  /// </summary>
  public Summarizer setModelName(WString name) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_Summarizer_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the bin count stored for one column name; an unknown name is handled natively.
  /// </summary>
  public int getNumBins(WString colName) {
    int ret = XLMinerNative.XLMiner_Summarizer_getNumBins(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a bin count for one column and returns a non-owning wrapper, so calls can be chained.
  /// </summary>
  public Summarizer setNumBins(WString colName, int value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_Summarizer_setNumBins(swigCPtr, WString.getCPtr(colName), value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; ToString is the public way in, and it copies the data out of this owned WString.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Summarizer_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
