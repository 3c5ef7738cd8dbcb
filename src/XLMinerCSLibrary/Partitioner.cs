/*
 * Wraps a native partitioner that splits a DataFrame into a DataFrameVector and carries its
 * settings: name, partition method, seed, per-label ratios, partition variable and model name. The
 * Name, PartitionMethod, Seed and PartitionRatio properties sit on top of the get and set methods
 * and convert strings with Util.convert. Every call passes swigCPtr to XLMinerNative and then
 * rethrows any pending native exception. Unlike Metrics and Parse, this wrapper can delete its
 * native object. Instances from the public constructors own their memory, while setters and
 * several getters return non-owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner
{
    public class Partitioner : IDisposable
    {
        /// <summary>
        /// Native pointer for this partitioner; each instance method passes it as the first native
        /// argument.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native partitioner; wrappers returned by the setters have
        /// it false.
        /// </summary>
        protected bool swigCMemOwn;

        internal Partitioner(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Partitioner obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        ~Partitioner()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                swigCMemOwn = false;
                // The flag is cleared before the delete so a repeated Dispose, or the finalizer
                // after an explicit call, cannot delete the same object twice.
                XLMinerNative.delete_XLMiner_Partitioner(swigCPtr);
                }
                // The handle is zeroed for owning and non-owning wrappers alike, so later calls
                // see a zero pointer.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public string Name
        {
            get
            {
                // getName yields a non-owning WString, and data() reads its text out at once.
                return getName().data();
            }

            set
            {
                // The Partitioner that setName returns is discarded; only the change made through
                // this object's handle matters.
                setName(Util.convert(value));
            }
        }
 
        public PartitionType PartitionMethod
        {
            get
            {
                return getPartitionMethod();
            }

            set
            {
                // The Partitioner view that setPartitionMethod returns is likewise dropped; the
                // same holds for the Seed setter below.
                setPartitionMethod(value);
            }
        }
 
        public int Seed
        {
            get
            {
                return getSeed();
            }

            set
            {
                setSeed(value);
            }
        }
 
        public Partitioner.PartitionRatioType PartitionRatio
        {
            get
            {
                // Each read builds a fresh PartitionRatioType bound to this instance. It stores no
                // ratios itself, so every index read or write goes to the native partitioner.
                // Example: p.PartitionRatio["A"] = 0.6 calls setPartitionRatio with the converted
                // "A" and 0.6.
                return new PartitionRatioType(this);
            }
        }

        public override string ToString()
        {
            // toString returns an owned WString whose text is copied out with data().
            return toString().data();
        }

        /// <summary>
        /// Default constructor: owns the new native object, so Dispose deletes it.
        /// </summary>
        public Partitioner() : this(XLMinerNative.new_XLMiner_Partitioner__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built from another partitioner through its own native constructor and owned by this wrapper,
  /// so disposing it does not dispose the source wrapper.
  /// </summary>
  public Partitioner(Partitioner partitioner) : this(XLMinerNative.new_XLMiner_Partitioner__SWIG_1(Partitioner.getCPtr(partitioner)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame toDataFrame() {
    // The returned DataFrame is owned by the caller.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Partitioner_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so a problem with the input shows up only as the pending-exception throw.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Partitioner_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    // Owned result: the caller holds the returned WString and disposes it.
    WString ret = new WString(XLMinerNative.XLMiner_Partitioner_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Splits inputData natively; the caller owns the returned DataFrameVector.
  /// </summary>
  public DataFrameVector partition(DataFrame inputData) {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Partitioner_partition(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // Created with ownership false, so disposing this WString leaves the native string alone.
    WString ret = new WString(XLMinerNative.XLMiner_Partitioner_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public PartitionType getPartitionMethod() {
    int ret = XLMinerNative.XLMiner_Partitioner_getPartitionMethod(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    // The native int is cast directly to PartitionType, and a number outside the enum's named
    // members still converts without error.
    return (PartitionType)ret;
  }

  public int getSeed() {
    int ret = XLMinerNative.XLMiner_Partitioner_getSeed(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; reached only through the PartitionRatioType indexer.
  /// </summary>
  private double getPartitionRatio(WString label) {
    double ret = XLMinerNative.XLMiner_Partitioner_getPartitionRatio(swigCPtr, WString.getCPtr(label));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getPartitionVariable() {
    // Non-owning, like getName: disposing the returned StringVector does not free the native data.
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Partitioner_getPartitionVariable(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setName(WString name) {
    // Setters return a non-owning Partitioner built from the native result, so they can be chained
    // and disposing the returned wrapper never deletes a native object.
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Partitioner_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setPartitionMethod(PartitionType value) {
    // (int)value sends the enum's underlying number, which getPartitionMethod casts back.
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Partitioner_setPartitionMethod(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setSeed(int value) {
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Partitioner_setSeed(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setPartitionRatio(WString label, double value) {
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Partitioner_setPartitionRatio(swigCPtr, WString.getCPtr(label), value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setPartitionVariable(StringVector value) {
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Partitioner_setPartitionVariable(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Partitioner_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Partitioner setModelName(WString name) {
    Partitioner ret = new Partitioner(XLMinerNative.XLMiner_Partitioner_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private backing for ToString.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Partitioner_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

        public class PartitionRatioType
        {
            /// <summary>
            /// Owning partitioner; all ratio storage lives in its native object.
            /// </summary>
            private readonly Partitioner _partitioner;

            internal PartitionRatioType(Partitioner partitioner)
            {
                _partitioner = partitioner;
            }

            public double this[string label]
            {
                get
                {
                    // Label text is converted first, then looked up natively; an unknown label's
                    // outcome is decided by native code and reported through the pending
                    // exception.
                    return _partitioner.getPartitionRatio(Util.convert(label));
                }

                set
                {
                    // The chaining wrapper that setPartitionRatio returns is ignored.
                    _partitioner.setPartitionRatio(Util.convert(label), value);
                }
            }
        }
  }

}
