/*
 * Exposes a native stratified sampler as a disposable managed object. Settings pass through
 * properties or chainable setters to XLMinerNative, and each call rethrows any pending native
 * exception afterwards. The strata column can be handed to the sampler with setStrata or the
 * write-only Strata property, or passed directly to getSampledIndexes. The static minNumStrata
 * takes only a column and needs no sampler instance. Constructed instances own their native object
 * and free it once on Dispose or finalization; wrappers returned from setters do not.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Sampling {
  public class StratifiedSampler : IDisposable {
    /// <summary>
    /// Handle to the native stratified sampler, carrying this wrapper so it cannot be collected
    /// mid-call; replaced by a zero handle after disposal.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Checked by Dispose: only owning wrappers delete the native sampler, and setter results are
    /// always created with false.
    /// </summary>
    protected bool swigCMemOwn;

    internal StratifiedSampler(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr    = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null sampler maps to a zero handle, so the copy constructor accepts null without a managed
    /// exception here.
    /// </summary>
    internal static HandleRef getCPtr(StratifiedSampler obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~StratifiedSampler() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public string Name {
      get {
        return getName().data();
      }
      set {
        // The wrapper returned by setName is non-owning and is dropped; the change is applied
        // through swigCPtr.
        setName(Util.convert(value));
      }
    }
    public ReplaceType ReplaceOption {
      get {
        return getReplaceOption();
      }
      set {
        setReplaceOption(value);
      }
    }
    public int Seed {
      get {
        return getSeed();
      }
      set {
        setSeed(value);
      }
    }
    public SortIndexesType SortIndexes {
      get {
        return getSortIndexes();
      }
      set {
        setSortIndexes(value);
      }
    }
    override public string ToString() {
      return toString().data();
    }
    public StratificationType StratificationMethod {
      get {
        return getStratificationMethod();
      }
      set {
        setStratificationMethod(value);
      }
    }
    public int StratumSampleSize {
      get {
        return getStratumSampleSize();
      }
      set {
        setStratumSampleSize(value);
      }
    }
    public int SampleSize {
      get {
        return getSampleSize();
      }
      set {
        setSampleSize(value);
      }
    }
    /// <summary>
    /// There is no getter, so the strata column cannot be read back from this wrapper once set.
    /// </summary>
    public DataFrameColumn Strata {
      set {
        setStrata(value);
      }
    }
    /// <summary>
    /// Deletes at most once: the zero-handle test makes repeat calls no-ops, and the flag is
    /// cleared before the native delete.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            XLMinerNative.delete_XLMiner_Sampling_StratifiedSampler(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public StratifiedSampler() : this(XLMinerNative.new_XLMiner_Sampling_StratifiedSampler__SWIG_0(), true) {
      // Thrown after the owning wrapper exists, so a nonzero pointer it holds is still freed by
      // the finalizer.
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The argument is another sampler to copy; the new wrapper owns what native copy construction
    /// returns, and null becomes a zero handle.
    /// </summary>
    public StratifiedSampler(StratifiedSampler estimator) : this(XLMinerNative.new_XLMiner_Sampling_StratifiedSampler__SWIG_1(StratifiedSampler.getCPtr(estimator)), true) {
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only the handle of lorrolorString crosses to native code, so the caller's WString keeps its
    /// own ownership and must still be disposed by the caller.
    /// </summary>
    public void fromLorrolorString(WString lorrolorString) {
      XLMinerNative.XLMiner_Sampling_StratifiedSampler_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    public WString toLorrolor() {
      WString ret = new WString(XLMinerNative.XLMiner_Sampling_StratifiedSampler_toLorrolor(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrame toDataFrame() {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Sampling_StratifiedSampler_toDataFrame(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrame transform(DataFrame inputData) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Sampling_StratifiedSampler_transform(swigCPtr, DataFrame.getCPtr(inputData)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public WString getName() {
      // Non-owning result, unlike toLorrolor and toString; the Name getter copies its text out
      // immediately with data().
      WString ret = new WString(XLMinerNative.XLMiner_Sampling_StratifiedSampler_getName(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public ReplaceType getReplaceOption() {
      int ret = XLMinerNative.XLMiner_Sampling_StratifiedSampler_getReplaceOption(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return (ReplaceType)ret;
    }

    public int getSeed() {
      int ret = XLMinerNative.XLMiner_Sampling_StratifiedSampler_getSeed(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public SortIndexesType getSortIndexes() {
      int ret = XLMinerNative.XLMiner_Sampling_StratifiedSampler_getSortIndexes(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return (SortIndexesType)ret;
    }

    public StratificationType getStratificationMethod() {
      int ret = XLMinerNative.XLMiner_Sampling_StratifiedSampler_getStratificationMethod(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      // The cast from int is unchecked, so a native value outside StratificationType's members
      // still returns without error.
      return (StratificationType)ret;
    }

    public int getStratumSampleSize() {
      int ret = XLMinerNative.XLMiner_Sampling_StratifiedSampler_getStratumSampleSize(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getSampleSize() {
      int ret = XLMinerNative.XLMiner_Sampling_StratifiedSampler_getSampleSize(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the simple sampler, indexes are drawn using a strata column instead of a population
    /// size; the column goes by handle, and the returned IntVector is owned by the caller.
    /// </summary>
    public IntVector getSampledIndexes(DataFrameColumn strata) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Sampling_StratifiedSampler_getSampledIndexes(swigCPtr, DataFrameColumn.getCPtr(strata)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StratifiedSampler setName(WString name) {
      StratifiedSampler ret = new StratifiedSampler(XLMinerNative.XLMiner_Sampling_StratifiedSampler_setName(swigCPtr, WString.getCPtr(name)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StratifiedSampler setStrata(DataFrameColumn strata) {
      // Returns a non-owning wrapper like the other setters; the Strata property discards it.
      StratifiedSampler ret = new StratifiedSampler(XLMinerNative.XLMiner_Sampling_StratifiedSampler_setStrata(swigCPtr, DataFrameColumn.getCPtr(strata)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StratifiedSampler setReplaceOption(ReplaceType value) {
      StratifiedSampler ret = new StratifiedSampler(XLMinerNative.XLMiner_Sampling_StratifiedSampler_setReplaceOption(swigCPtr, (int)value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StratifiedSampler setSeed(int value) {
      StratifiedSampler ret = new StratifiedSampler(XLMinerNative.XLMiner_Sampling_StratifiedSampler_setSeed(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StratifiedSampler setSortIndexes(SortIndexesType value) {
      StratifiedSampler ret = new StratifiedSampler(XLMinerNative.XLMiner_Sampling_StratifiedSampler_setSortIndexes(swigCPtr, (int)value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StratifiedSampler setStratificationMethod(StratificationType value) {
      StratifiedSampler ret = new StratifiedSampler(XLMinerNative.XLMiner_Sampling_StratifiedSampler_setStratificationMethod(swigCPtr, (int)value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StratifiedSampler setStratumSampleSize(int value) {
      // The value is passed to native code unchecked; negative or oversized sizes are not rejected
      // on the managed side, and any native error surfaces through the check below.
      StratifiedSampler ret = new StratifiedSampler(XLMinerNative.XLMiner_Sampling_StratifiedSampler_setStratumSampleSize(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StratifiedSampler setSampleSize(int value) {
      StratifiedSampler ret = new StratifiedSampler(XLMinerNative.XLMiner_Sampling_StratifiedSampler_setSampleSize(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public WString getModelName() {
      WString ret = new WString(XLMinerNative.XLMiner_Sampling_StratifiedSampler_getModelName(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StratifiedSampler setModelName(WString name) {
      StratifiedSampler ret = new StratifiedSampler(XLMinerNative.XLMiner_Sampling_StratifiedSampler_setModelName(swigCPtr, WString.getCPtr(name)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    private WString toString() {
      WString ret = new WString(XLMinerNative.XLMiner_Sampling_StratifiedSampler_toString(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so no sampler handle is sent; a null strata column reaches native code as a zero
    /// handle through getCPtr.
    /// </summary>
    public static int minNumStrata(DataFrameColumn strata) {
      int ret = XLMinerNative.XLMiner_Sampling_StratifiedSampler_minNumStrata(DataFrameColumn.getCPtr(strata));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
