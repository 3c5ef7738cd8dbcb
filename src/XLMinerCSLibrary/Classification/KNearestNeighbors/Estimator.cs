/*
 * Exposes a native k-nearest-neighbors classification estimator to .NET through a handle to an
 * object that lives in XLMinerNative. The pattern is to configure the estimator through properties
 * such as NumNeighbors, WeightingScheme or PriorProb, which forward to the get/set methods, and
 * then call fit to get an owned Model. Every native call is followed by a check of
 * XLMinerNative.SWIGPendingException, so an error recorded on the native side surfaces as a
 * managed exception right after the call. Dispose frees the native object only when this wrapper
 * owns it.
 */
namespace XLMiner.Classification.KNearestNeighbors {
    using System;
    using System.Runtime.InteropServices;

    public class Estimator : IDisposable {
        /// <summary>
        /// Handle to the native estimator. HandleRef keeps this wrapper reachable for the duration
        /// of each native call that takes it. Dispose resets it to a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only for wrappers that must delete the native object: those built by the public
        /// constructors. The wrappers returned by the set* methods are built with false.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose will later call
        /// the native delete for it.
        /// </summary>
        internal Estimator(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null Estimator maps to a zero handle instead of throwing. For example, new
        /// Estimator((Estimator)null) passes a null native pointer to the copy constructor.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Estimator obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The finalizer reaches the same cleanup as Dispose, so an owned native object is still
        /// freed if Dispose is never called.
        /// </summary>
        ~Estimator() {
            Dispose(false);
        }

        /// <summary>
        /// Once the native object is released, finalization is suppressed, so the finalizer never
        /// runs the cleanup a second time.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock serializes cleanup on this instance. The owned flag is cleared before the
        /// native delete, and the handle is zeroed for owned and borrowed wrappers alike. Any later
        /// Dispose therefore skips both branches instead of deleting twice.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        XLMinerNative.delete_XLMiner_Classification_KNearestNeighbors_Estimator(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

    /// <summary>
    /// The value travels as a WString in both directions. getName hands back a non-owning WString,
    /// and data() copies it into a managed string.
    /// </summary>
    public string Name {
        set {
            setName(Util.convert(value));
        } 
        get {
        return getName().data();
    } 
}
    /// <summary>
    /// Setting converts the managed array into a Vector. Reading converts the non-owned Vector from
    /// getWeights back into a new managed array, so editing the returned array does not change the
    /// estimator.
    /// </summary>
    public double[] Weights {
        set {
            setWeights(Util.convert(value));
        } 
        get {
        return Util.convert(getWeights());
    } 
}
    /// <summary>
    /// Forwards straight to the native getter and setter. Any range rules are enforced by the
    /// native code, and failures surface through the pending-exception check.
    /// </summary>
    public int NumNeighbors {
        set {
            setNumNeighbors(value);
        } 
        get {
        return getNumNeighbors();
    } 
}
    public bool IncludeTies {
        set {
            setIncludeTies(value);
        } 
        get {
        return getIncludeTies();
    } 
}
    public bool Stable {
        set {
            setStable(value);
        } 
        get {
        return getStable();
    } 
}
    /// <summary>
    /// The native side stores this enum as an int. The set and get methods cast it in each
    /// direction.
    /// </summary>
    public XLMiner.KNearestNeighbors.WeightingScheme WeightingScheme {
        set {
            setWeightingScheme(value);
        } 
        get {
        return getWeightingScheme();
    } 
}
    public PriorProbMethodType PriorProbMethod {
        set {
            setPriorProbMethod(value);
        } 
        get {
        return getPriorProbMethod();
    } 
}
    /// <summary>
    /// Each read builds a new PriorProbType around this estimator, so indexing writes straight
    /// through. For example, est.PriorProb["yes"] = 0.3 calls setPriorProb with the label converted
    /// to a WString.
    /// </summary>
    public PriorProbType PriorProb {
        get {
        return new PriorProbType(this);
    } 
}
        /// <summary>
        /// A per-label indexer over the native prior probabilities. It keeps no values of its own,
        /// only a reference to the estimator.
        /// </summary>
        public class PriorProbType {
            private readonly Estimator _estimator;

            internal PriorProbType(Estimator estimator) {
                _estimator = estimator;
            }

            public double this[string label] {
                get {
                    return _estimator.getPriorProb(Util.convert(label));
                }
                set {
                    _estimator.setPriorProb(Util.convert(label), value);
                }
            }
        }

/// <summary>
/// Copies the owned WString returned by the private toString into a managed string.
/// </summary>
public override string ToString() {
    return toString().data();
}
        /// <summary>
        /// Creates and owns a new native estimator. If the native constructor recorded an error, it
        /// is thrown here after the wrapper has taken the pointer.
        /// </summary>
        public Estimator() : this(XLMinerNative.new_XLMiner_Classification_KNearestNeighbors_Estimator__SWIG_0(), true) {
  if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
}

        /// <summary>
        /// Builds an owned native copy of the given estimator. Passing null sends a zero handle
        /// through getCPtr.
        /// </summary>
        public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Classification_KNearestNeighbors_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
  if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
}

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks the settings against the given data and target column rather than in isolation.
  /// </summary>
  public bool isValid(DataFrame data, DataFrameColumn targetColumn) {
    bool ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(data), DataFrameColumn.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Loads the estimator's state from a string in the Lorrolor form, which toLorrolor produces.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned WString is owned by the caller, so disposing it frees the native string.
  /// </summary>
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Model owns its native object, so the caller should dispose it independently of
  /// this estimator.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned WString is built as non-owning, so disposing it does not free the native string;
  /// its storage stays with the native estimator.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Vector is non-owning, like getName's result, so the Weights getter copies it
  /// right away.
  /// </summary>
  public Vector getWeights() {
    Vector ret = new Vector(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_getWeights(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public PriorProbMethodType getPriorProbMethod() {
    int ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_getPriorProbMethod(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (PriorProbMethodType)ret;
  }

  /// <summary>
  /// Reads the prior for one class label; the PriorProb indexer calls this.
  /// </summary>
  public double getPriorProb(WString label) {
    double ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_getPriorProb(swigCPtr, WString.getCPtr(label));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumNeighbors() {
    int ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_getNumNeighbors(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getIncludeTies() {
    bool ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_getIncludeTies(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getStable() {
    bool ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_getStable(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.KNearestNeighbors.WeightingScheme getWeightingScheme() {
    int ret = XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_getWeightingScheme(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (XLMiner.KNearestNeighbors.WeightingScheme)ret;
  }

  /// <summary>
  /// Every set* method returns a non-owning Estimator around the pointer the native setter returns;
  /// disposing it never deletes anything. The property setters discard this result.
  /// </summary>
  public Estimator setName(WString name) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setWeights(Vector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_setWeights(swigCPtr, Vector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setPriorProbMethod(PriorProbMethodType value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_setPriorProbMethod(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setPriorProb(WString label, double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_setPriorProb(swigCPtr, WString.getCPtr(label), value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the value unchanged; what counts as a legal neighbor count is decided natively.
  /// </summary>
  public Estimator setNumNeighbors(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_setNumNeighbors(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setIncludeTies(bool value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_setIncludeTies(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setStable(bool value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_setStable(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setWeightingScheme(XLMiner.KNearestNeighbors.WeightingScheme value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_setWeightingScheme(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes the target as a DataFrame rather than a DataFrameColumn; otherwise it
  /// matches the other fit, and the result is again an owned Model.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrame targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private so that callers go through the ToString override, which converts the owned result to a
  /// string.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_KNearestNeighbors_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
