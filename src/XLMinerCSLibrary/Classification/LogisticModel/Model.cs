/*
 * Wraps a native logistic-regression classification model so .NET code can read its coefficients
 * and diagnostics, score new data, and export it. The model is held through a handle with the same
 * ownership and dispose rules as the other wrappers. Public properties and the toPMML overloads
 * are thin layers over the native getters and the private iToPMML methods, converting WString and
 * vector results into managed strings and arrays. After each native call, a pending native error
 * is rethrown as a managed exception. Results built as owning are the caller's to dispose; the
 * rest stay tied to this model.
 */
namespace XLMiner.Classification.LogisticModel {
    using System;
    using System.Runtime.InteropServices;

    public class Model : IDisposable {
        /// <summary>
        /// Handle to the native model. Dispose sets it to a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when Dispose must delete the native model. The copy constructor sets it, and the
        /// set* methods return wrappers with it false.
        /// </summary>
        protected bool swigCMemOwn;

        internal Model(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null Model yields a zero handle, which is also what the Scaler model overloads receive
        /// when given null.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Model obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~Model() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Cleanup clears the owned flag before deleting and zeroes the handle in every case, so
        /// repeated Dispose calls and the finalizer do not delete the same native model twice.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        XLMinerNative.delete_XLMiner_Classification_LogisticModel_Model(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

    /// <summary>
    /// Round-trips through WString. The getter copies a non-owning WString that points into the
    /// model.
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
    /// Each read calls getCategoricalFeaturesInfo, which builds a new owned DataFrame, so every
    /// access allocates one that the caller should dispose.
    /// </summary>
    public DataFrame CategoricalFeaturesInfo {
        get {
        return getCategoricalFeaturesInfo();
    } 
}
    /// <summary>
    /// Converts the non-owned IntVector into a new managed int array on every read.
    /// </summary>
    public int[] CategoricalFeaturesOffsets {
        get {
        return Util.convert(getCategoricalFeaturesOffsets());
    } 
}
    /// <summary>
    /// Uses the overload without input data, whose StringVector is non-owning, and copies it into a
    /// managed array.
    /// </summary>
    public string[] CategoricalFeaturesNames {
        get {
        return Util.convert(getCategoricalFeaturesNames());
    } 
}
    /// <summary>
    /// Like Name, this converts in both directions through WString.
    /// </summary>
    public string SuccessClass {
        set {
            setSuccessClass(Util.convert(value));
        } 
        get {
        return getSuccessClass().data();
    } 
}
    /// <summary>
    /// Passes the double through unchanged; limits on its range are left to the native setter.
    /// </summary>
    public double SuccessProbability {
        set {
            setSuccessProbability(value);
        } 
        get {
        return getSuccessProbability();
    } 
}
    /// <summary>
    /// Each read returns a new owned DataFrame from the native model.
    /// </summary>
    public DataFrame Coefficients {
        get {
        return getCoefficients();
    } 
}
    public DataFrame PredictorScreeningInfo {
        get {
        return getPredictorScreeningInfo();
    } 
}
    /// <summary>
    /// Read-only here; no setter is offered.
    /// </summary>
    public double EntranceTolerance {
        get {
        return getEntranceTolerance();
    } 
}
/// <summary>
/// Converts the owned WString from the private toString into a managed string.
/// </summary>
public override string ToString() {
    return toString().data();
}
        /// <summary>
        /// Returns the PMML text as a string. The WString from iToPMML is owned, and data() copies
        /// its contents.
        /// </summary>
        public string toPMML() {
            return iToPMML().data();
        }

        /// <summary>
        /// Passes the file name to the native export and returns nothing.
        /// </summary>
        public void toPMML(string fileName) {
            iToPMML(Util.convert(fileName));
        }

        /// <summary>
        /// Same as the parameterless overload, except that a Scaler model is passed along with this
        /// one to the native export.
        /// </summary>
        public string toPMML(XLMiner.Scaler.Model scalerModel) {
            return iToPMML(scalerModel).data();
        }

        /// <summary>
        /// File-name variant that also passes the Scaler model. A null scaler becomes a zero handle
        /// through getCPtr.
        /// </summary>
        public void toPMML(string fileName, XLMiner.Scaler.Model scalerModel) {
            iToPMML(Util.convert(fileName), scalerModel);
        }

        /// <summary>
        /// The only public constructor shown; it builds an owned native copy of the given model.
        /// </summary>
        public Model(Model model) : this(XLMinerNative.new_XLMiner_Classification_LogisticModel_Model__SWIG_0(Model.getCPtr(model)), true) {
  if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Returns an owned DataFrameVector built natively from this model.
  /// </summary>
  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Classification_LogisticModel_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private, like the other iToPMML overloads, so callers use the toPMML wrappers that take and
  /// return managed strings.
  /// </summary>
  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_LogisticModel_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML(XLMiner.Scaler.Model scaler) {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_LogisticModel_Model_iToPMML__SWIG_2(swigCPtr, XLMiner.Scaler.Model.getCPtr(scaler)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_LogisticModel_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_LogisticModel_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the model's state from a Lorrolor-form string, the form toLorrolor emits.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Classification_LogisticModel_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing; a failed check can only reach the caller as the exception rethrown after the
  /// call.
  /// </summary>
  public void validate() {
    XLMinerNative.XLMiner_Classification_LogisticModel_Model_validate(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scores inputData and returns an owned DataFrame of probabilities.
  /// </summary>
  public DataFrame posteriorProbability(DataFrame inputData) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_LogisticModel_Model_posteriorProbability(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame priorProbability() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_LogisticModel_Model_priorProbability(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Model around the native setter's result, which the Name property
  /// discards.
  /// </summary>
  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_LogisticModel_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getSuccessClass() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getSuccessClass(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setSuccessClass(WString value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_LogisticModel_Model_setSuccessClass(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSuccessProbability() {
    double ret = XLMinerNative.XLMiner_Classification_LogisticModel_Model_getSuccessProbability(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other set* methods, it returns a non-owning wrapper; disposing that wrapper leaves
  /// the native model alone.
  /// </summary>
  public Model setSuccessProbability(double value) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_LogisticModel_Model_setSuccessProbability(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector getCategoricalFeaturesOffsets() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without input data, the returned StringVector is non-owning and tied to this model's storage.
  /// </summary>
  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getCategoricalFeaturesNames__SWIG_0(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With inputData, the StringVector is built as owned, so here the caller must dispose it.
  /// </summary>
  public StringVector getCategoricalFeaturesNames(DataFrame inputData) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getCategoricalFeaturesNames__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getCategoricalFeaturesInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getTargetColName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getTargetColName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each diagnostic method here takes a training-side DataFrame and returns a new owned DataFrame.
  /// </summary>
  public DataFrame getRegressionSummary(DataFrame trainingResponse) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getRegressionSummary(swigCPtr, DataFrame.getCPtr(trainingResponse)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getCoefficients() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getCoefficients(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a variance-covariance DataFrame, such as the one getVarianceCovariance returns, as its
  /// input.
  /// </summary>
  public DataFrame getDetailedCoefficients(DataFrame varianceCovariance) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getDetailedCoefficients(swigCPtr, DataFrame.getCPtr(varianceCovariance)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getMulticollinearityDiagnostics(DataFrame training) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getMulticollinearityDiagnostics(swigCPtr, DataFrame.getCPtr(training)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getVarianceCovariance(DataFrame training) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getVarianceCovariance(swigCPtr, DataFrame.getCPtr(training)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame getPredictorScreeningInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getPredictorScreeningInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getEntranceTolerance() {
    double ret = XLMinerNative.XLMiner_Classification_LogisticModel_Model_getEntranceTolerance(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name vectors returned here and by getIndexColNames are non-owning.
  /// </summary>
  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getIndexColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_LogisticModel_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate from setName; it calls a different native setter and returns a non-owning Model.
  /// </summary>
  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_LogisticModel_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_LogisticModel_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// File-name export without a scaler. It is private and reached only through toPMML(string).
  /// </summary>
  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Classification_LogisticModel_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private void iToPMML(WString fileName, XLMiner.Scaler.Model model) {
    XLMinerNative.XLMiner_Classification_LogisticModel_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), XLMiner.Scaler.Model.getCPtr(model));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned DataFrame of predictions for inputData.
  /// </summary>
  public DataFrame predict(DataFrame inputData) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_LogisticModel_Model_predict(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
