/*
 * Wraps a native simple random sampler in a disposable managed object that forwards every
 * property, setter and sampling call to XLMinerNative through the stored HandleRef. After each
 * native call, the code checks SWIGPendingException and rethrows any native error before the
 * result is used. Ownership is tracked per wrapper. The public constructors own their native
 * object and free it once on Dispose or finalization, while wrappers returned by the setters are
 * marked non-owning. Settings are applied through the properties or chained setters, then
 * transform or getSampledIndexes run with them.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Sampling {
  public class SimpleRandomSampler : IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper, so the wrapper stays reachable during each native
    /// call that receives it; replaced by a zero handle once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object; Dispose clears it before
    /// deleting, so the delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// The public constructors pass ownership true and the setters pass false, so the caller
    /// decides who frees cPtr.
    /// </summary>
    internal SimpleRandomSampler(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr    = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers hand this sampler to native code; a null sampler becomes a zero handle
    /// instead of throwing.
    /// </summary>
    internal static HandleRef getCPtr(SimpleRandomSampler obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SimpleRandomSampler() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public string Name {
      get {
        // The name WString is non-owning, so its text is copied out with data() immediately
        // instead of keeping the wrapper.
        return getName().data();
      }
      set {
        // The non-owning wrapper returned by setName is discarded; dropping it frees no native
        // memory.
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
    public int SampleSize {
      get {
        return getSampleSize();
      }
      set {
        setSampleSize(value);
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
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the object is already disposed, so repeated Dispose calls do
        // nothing.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            XLMinerNative.delete_XLMiner_Sampling_SimpleRandomSampler(swigCPtr);
          }
          // Resetting the handle marks the wrapper disposed even when it never owned the object;
          // later calls then hand native code a zero handle.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public SimpleRandomSampler() : this(XLMinerNative.new_XLMiner_Sampling_SimpleRandomSampler__SWIG_0(), true) {
      // The owning wrapper already exists when this check throws, so any nonzero pointer it holds
      // is still freed by its finalizer.
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The new wrapper owns whatever native copy construction returns; a null sampler is passed as
    /// a zero handle via getCPtr.
    /// </summary>
    public SimpleRandomSampler(SimpleRandomSampler sampler) : this(XLMinerNative.new_XLMiner_Sampling_SimpleRandomSampler__SWIG_1(SimpleRandomSampler.getCPtr(sampler)), true) {
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    public void fromLorrolorString(WString lorrolorString) {
      XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    public WString toLorrolor() {
      WString ret = new WString(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_toLorrolor(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrame toDataFrame() {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_toDataFrame(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// inputData is passed only by handle, and the caller keeps its ownership; the returned
    /// DataFrame is owned and must be disposed separately.
    /// </summary>
    public DataFrame transform(DataFrame inputData) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_transform(swigCPtr, DataFrame.getCPtr(inputData)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public WString getName() {
      WString ret = new WString(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_getName(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public ReplaceType getReplaceOption() {
      int ret = XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_getReplaceOption(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      // The native int is cast without validation, so an unknown value yields an undefined
      // ReplaceType value instead of an exception.
      return (ReplaceType)ret;
    }

    public int getSampleSize() {
      int ret = XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_getSampleSize(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getSeed() {
      int ret = XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_getSeed(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public SortIndexesType getSortIndexes() {
      int ret = XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_getSortIndexes(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return (SortIndexesType)ret;
    }

    public IntVector getSampledIndexes(int populationSize) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_getSampledIndexes(swigCPtr, populationSize), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public SimpleRandomSampler setName(WString name) {
      // Every setter returns a non-owning wrapper, so chaining setters never frees the native
      // sampler; only the constructed instance deletes it.
      SimpleRandomSampler ret = new SimpleRandomSampler(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_setName(swigCPtr, WString.getCPtr(name)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public SimpleRandomSampler setReplaceOption(ReplaceType value) {
      SimpleRandomSampler ret = new SimpleRandomSampler(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_setReplaceOption(swigCPtr, (int)value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public SimpleRandomSampler setSampleSize(int value) {
      SimpleRandomSampler ret = new SimpleRandomSampler(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_setSampleSize(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public SimpleRandomSampler setSeed(int value) {
      SimpleRandomSampler ret = new SimpleRandomSampler(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_setSeed(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public SimpleRandomSampler setSortIndexes(SortIndexesType value) {
      SimpleRandomSampler ret = new SimpleRandomSampler(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_setSortIndexes(swigCPtr, (int)value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public WString getModelName() {
      WString ret = new WString(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_getModelName(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public SimpleRandomSampler setModelName(WString name) {
      SimpleRandomSampler ret = new SimpleRandomSampler(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_setModelName(swigCPtr, WString.getCPtr(name)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Backs ToString; the WString owns its native string, and ToString keeps only the copied text.
    /// </summary>
    private WString toString() {
      WString ret = new WString(XLMinerNative.XLMiner_Sampling_SimpleRandomSampler_toString(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
