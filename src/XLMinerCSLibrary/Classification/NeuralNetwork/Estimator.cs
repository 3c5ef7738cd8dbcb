/*
 * Wraps a native neural-network classification estimator in a managed class, so callers can
 * configure training settings and fit models. Each public call passes the native handle in
 * swigCPtr to an XLMinerNative entry point. It then checks XLMinerNative.SWIGPendingException and
 * rethrows any exception the native call recorded. Settings are exposed twice: as get/set method
 * pairs that call native code, and as properties that call those pairs, converting managed strings
 * and arrays through Util.convert. Wrappers built with the ownership flag true free their native
 * object on Dispose or finalization; wrappers built with false never do.
 */
namespace XLMiner.Classification.NeuralNetwork {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native handle plus an ownership flag. It implements IDisposable so the native estimator
/// can be freed at a chosen point instead of waiting for the finalizer.
/// </summary>
public class Estimator : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a native
  /// call that receives it returns, so the finalizer cannot free the object mid-call. Set to a zero
  /// handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. The public constructors pass true for ownership. The
  /// setters and non-owning getters pass false, so the wrappers they return never delete anything.
  /// </summary>
  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Extracts the handle to pass into native calls. A null wrapper becomes a zero pointer; for
  /// example, the copy constructor given null forwards IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(Estimator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: passing false runs the same release logic in Dispose(bool) when the caller
  /// never disposed explicitly.
  /// </summary>
  ~Estimator() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now and suppresses the finalizer, since nothing is left for it to
  /// release.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared release logic for Dispose and the finalizer. It runs under a lock on this, so
  /// concurrent calls cannot both see a nonzero handle and delete twice. A later call finds the
  /// zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated call can no longer reach the
          // delete.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Classification_NeuralNetwork_Estimator(swigCPtr);
        }
        // Zeroed even for non-owning wrappers, so afterwards the wrapper passes a zero pointer to
        // any native call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter reads the name through getName, whose WString does not own its native memory, and
  /// copies the text out with data(). The setter converts the string with Util.convert and discards
  /// the wrapper that setName returns.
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
  /// The getter converts the IntVector from getCategoricalFeaturesOffsets into int[] with
  /// Util.convert. The setter converts the array back before sending it to native code, so changing
  /// the offsets means assigning a whole array.
  /// </summary>
  public int[] CategoricalFeaturesOffsets {
    get {
      return Util.convert(getCategoricalFeaturesOffsets());
    }
    set {
      setCategoricalFeaturesOffsets(Util.convert(value));
    }
  }
  
  /// <summary>
  /// Same pattern as CategoricalFeaturesOffsets, with a StringVector converted to and from
  /// string[].
  /// </summary>
  public string[] CategoricalFeaturesNames {
    get {
      return Util.convert(getCategoricalFeaturesNames());
    }
    set {
      setCategoricalFeaturesNames(Util.convert(value));
    }
  }
  
  /// <summary>
  /// Calls getPriorProbMethod and setPriorProbMethod, which move the enum across the native
  /// boundary as an int.
  /// </summary>
  public PriorProbMethodType PriorProbMethod {
    get {
      return getPriorProbMethod();
    }
    set {
      setPriorProbMethod(value);
    }
  }

  /// <summary>
  /// Indexer proxy that lets callers write PriorProb[label] = value. It holds only a reference to
  /// its estimator and owns no native memory, so it has nothing to dispose.
  /// </summary>
  public class PriorProbType {
    private readonly Estimator _estimator;
    internal PriorProbType(Estimator estimator) {
      _estimator = estimator;
    }

    /// <summary>
    /// Converts the label with Util.convert on every access, then reads or writes through
    /// getPriorProb or setPriorProb. For example, est.PriorProb["yes"] = 0.3 calls setPriorProb
    /// with the converted label and 0.3.
    /// </summary>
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
  /// Returns a new proxy on every read. The proxy keeps no values of its own; every read and write
  /// goes through to the estimator.
  /// </summary>
  public PriorProbType PriorProb {
    get {
      return new PriorProbType(this);
    }
  }

  /// <summary>
  /// Overrides object.ToString. It fetches the native text through the private toString, which
  /// returns an owning WString, and copies the text out with data().
  /// </summary>
  public override string ToString() {
    return toString().data();
  }
  
  /// <summary>
  /// Goes through getNumNeurons and setNumNeurons, which wrap the private IntVector-based calls
  /// with array conversion.
  /// </summary>
  public int[] NumNeurons {
    get {
      return getNumNeurons();
    }
    set {
      setNumNeurons(value);
    }
  }

  /// <summary>
  /// Read-only: the count is read from native code, and this class offers no direct way to set it.
  /// </summary>
  public int NumHiddenLayers {
    get {
      return getNumHiddenLayers();
    }
  }
  public int NumEpochs {
    get {
      return getNumEpochs();
    }
    set {
      setNumEpochs(value);
    }
  }

  public double ErrorTolerance {
    get {
      return getErrorTolerance();
    }
    set {
      setErrorTolerance(value);
    }
  }

  public double WeightDecay {
    get {
      return getWeightDecay();
    }
    set {
      setWeightDecay(value);
    }
  }
  
  public double LearningRate {
    get {
      return getLearningRate();
    }
    set {
      setLearningRate(value);
    }
  }
  
  public double WeightMomentum {
    get {
      return getWeightMomentum();
    }
    set {
      setWeightMomentum(value);
    }
  }
  
  public XLMiner.NeuralNetwork.ActivationType HiddenLayerActivation {
    get {
      return getHiddenLayerActivation();
    }
    set {
      setHiddenLayerActivation(value);
    }
  }
  
  public XLMiner.NeuralNetwork.ActivationType OutputLayerActivation {
    get {
      return getOutputLayerActivation();
    }
    set {
      setOutputLayerActivation(value);
    }
  }
  
  /// <summary>
  /// The seed is passed to native code unchanged; the property neither checks nor transforms it.
  /// </summary>
  public int WeightInitSeed {
    get {
      return getWeightInitSeed();
    }
    set {
      setWeightInitSeed(value);
    }
  }
  
  /// <summary>
  /// Read-only property; to change the cost function, call setCostFunction.
  /// </summary>
  public XLMiner.NeuralNetwork.ErrorFunction CostFunction {
    get {
      return getCostFunction();
    }
  }

  /// <summary>
  /// Public array form of the neuron counts. iGetNumNeurons returns a non-owning IntVector, which
  /// Util.convert turns into int[].
  /// </summary>
  public int[] getNumNeurons() {
    return Util.convert(iGetNumNeurons());
  }

  /// <summary>
  /// Unlike the other setters, this returns the same managed wrapper instead of the one produced by
  /// iSetNumNeurons, so chained calls keep using the owning instance. For example,
  /// est.setNumNeurons(new[] {10, 5}) returns est.
  /// </summary>
  public Estimator setNumNeurons(int[] value) {
    iSetNumNeurons(Util.convert(value));
    return this;
  }

  public XLMiner.NeuralNetwork.LearningOrder LearningOrder {
    get {
      return getLearningOrder();
    }
    set {
      setLearningOrder(value);
    }
  }
  
  public int LearningOrderSeed {
    get {
      return getLearningOrderSeed();
    }
    set {
      setLearningOrderSeed(value);
    }
  }
  
  public XLMiner.NeuralNetwork.StoppingRule.DataForErrorComputation DataForErrorComputation {
    get {
      return getDataForErrorComputation();
    }
    set {
      setDataForErrorComputation(value);
    }
  }
  
  public int MaxNumEpochsWithNoImprovement {
    get {
      return getMaxNumEpochsWithNoImprovement();
    }
    set {
      setMaxNumEpochsWithNoImprovement(value);
    }
  }
  
  public double MaxTrainingTimeSeconds {
    get {
      return getMaxTrainingTimeSeconds();
    }
    set {
      setMaxTrainingTimeSeconds(value);
    }
  }
  
  public double MinRelativeErrorChange {
    get {
      return getMinRelativeErrorChange();
    }
    set {
      setMinRelativeErrorChange(value);
    }
  }
  
  public double MinRelativeErrorChangeComparedToNullModel {
    get {
      return getMinRelativeErrorChangeComparedToNullModel();
    }
    set {
      setMinRelativeErrorChangeComparedToNullModel(value);
    }
  }
  
  /// <summary>
  /// Static: needs no estimator handle, only the activation value cast to int. The returned WString
  /// owns its native memory.
  /// </summary>
  public static WString getActivationString(XLMiner.NeuralNetwork.ActivationType activation) {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getActivationString((int)activation), true);
    // Native code records an exception instead of throwing across the boundary. This check
    // rethrows it here, so the caller sees it and the result above is dropped. The same check
    // follows every native call in this class.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native estimator. The chained this(...) call runs first, so the wrapper
  /// already holds the pointer when the pending-exception check runs.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Classification_NeuralNetwork_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: native code builds a new estimator from the given one's handle, and this
  /// wrapper owns the result. Passing null forwards a zero pointer through getCPtr.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Classification_NeuralNetwork_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for a validity result using only this estimator's handle; the overload below
  /// also passes data.
  /// </summary>
  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same native query, also given the training data and target column handles. Null arguments
  /// become zero pointers through getCPtr.
  /// </summary>
  public bool isValid(DataFrame inputData, DataFrameColumn targetColumn) {
    bool ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the native reset. Native code decides what is restored; this wrapper keeps its
  /// handle and ownership.
  /// </summary>
  public void reset() {
    XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned DataFrame is built with ownership true, so its wrapper frees the native frame
  /// when disposed.
  /// </summary>
  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the WString's handle to native code along with this estimator's handle. Nothing is
  /// returned, so a failure surfaces only through the pending-exception check.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned WString owns its native memory.
  /// </summary>
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Trains on one data frame and its target column. Returns a Model built with ownership true, so
  /// disposing the Model frees its native object.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with separate training and validation sets, each with its own DataFrameColumn target.
  /// The argument order is train data, validation data, train target, validation target.
  /// </summary>
  public Model fit(DataFrame trainData, DataFrame validationData, DataFrameColumn trainTargetColumn, DataFrameColumn validationTargetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(trainData), DataFrame.getCPtr(validationData), DataFrameColumn.getCPtr(trainTargetColumn), DataFrameColumn.getCPtr(validationTargetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same four-argument order as the overload above, but the targets are DataFrame objects. C#
  /// picks between the two by the static type of the target arguments.
  /// </summary>
  public Model fit(DataFrame trainData, DataFrame validationData, DataFrame trainTargetColumn, DataFrame validationTargetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_fit__SWIG_3(swigCPtr, DataFrame.getCPtr(trainData), DataFrame.getCPtr(validationData), DataFrame.getCPtr(trainTargetColumn), DataFrame.getCPtr(validationTargetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The WString is created without ownership, so disposing it frees nothing. The Name property
  /// copies its text out with data() right away.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every setter here except setNumNeurons, this wraps the pointer that native code returns
  /// in a new Estimator with ownership false. Disposing that wrapper never deletes a native object.
  /// </summary>
  public Estimator setName(WString name) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public PriorProbMethodType getPriorProbMethod() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getPriorProbMethod(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    // Native code returns the enum as an int. The C# cast does not check that the value is a
    // defined PriorProbMethodType member.
    return (PriorProbMethodType)ret;
  }

  public Estimator setPriorProbMethod(PriorProbMethodType value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setPriorProbMethod(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the prior probability for the label; the PriorProb indexer calls this.
  /// </summary>
  public double getPriorProb(WString label) {
    double ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getPriorProb(swigCPtr, WString.getCPtr(label));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setPriorProb(WString label, double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setPriorProb(swigCPtr, WString.getCPtr(label), value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the offsets and names getters, this returns an owning DataFrame, which frees its native
  /// frame when disposed.
  /// </summary>
  public DataFrame getCategoricalFeaturesInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning IntVector; the CategoricalFeaturesOffsets property converts it straight
  /// to int[].
  /// </summary>
  public IntVector getCategoricalFeaturesOffsets() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setCategoricalFeaturesOffsets(IntVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setCategoricalFeaturesOffsets(swigCPtr, IntVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getCategoricalFeaturesNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setCategoricalFeaturesNames(StringVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setCategoricalFeaturesNames(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Supplies the read-only NumHiddenLayers property.
  /// </summary>
  public int getNumHiddenLayers() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getNumHiddenLayers(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private: outside callers reach it through getNumNeurons, which converts the IntVector to
  /// int[].
  /// </summary>
  private IntVector iGetNumNeurons() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_iGetNumNeurons(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private counterpart used by setNumNeurons, which discards the wrapper returned here.
  /// </summary>
  private Estimator iSetNumNeurons(IntVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_iSetNumNeurons(swigCPtr, IntVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Supplies the read-only CostFunction property. The int from native code is cast to
  /// ErrorFunction without a range check.
  /// </summary>
  public XLMiner.NeuralNetwork.ErrorFunction getCostFunction() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getCostFunction(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (XLMiner.NeuralNetwork.ErrorFunction)ret;
  }

  /// <summary>
  /// The only way to set the cost function from this class, since the CostFunction property has no
  /// setter. The enum is passed to native code as an int.
  /// </summary>
  public Estimator setCostFunction(XLMiner.NeuralNetwork.ErrorFunction value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setCostFunction(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.NeuralNetwork.ActivationType getHiddenLayerActivation() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getHiddenLayerActivation(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (XLMiner.NeuralNetwork.ActivationType)ret;
  }

  public Estimator setHiddenLayerActivation(XLMiner.NeuralNetwork.ActivationType value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setHiddenLayerActivation(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.NeuralNetwork.ActivationType getOutputLayerActivation() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getOutputLayerActivation(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (XLMiner.NeuralNetwork.ActivationType)ret;
  }

  public Estimator setOutputLayerActivation(XLMiner.NeuralNetwork.ActivationType value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setOutputLayerActivation(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumEpochs() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getNumEpochs(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setNumEpochs(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setNumEpochs(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The minibatch size has get and set methods but no matching property in this class.
  /// </summary>
  public int getMinibatchSize() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getMinibatchSize(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMinibatchSize(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setMinibatchSize(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getErrorTolerance() {
    double ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getErrorTolerance(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setErrorTolerance(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setErrorTolerance(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLearningRate() {
    double ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getLearningRate(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setLearningRate(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setLearningRate(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getWeightMomentum() {
    double ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getWeightMomentum(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setWeightMomentum(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setWeightMomentum(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getWeightDecay() {
    double ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getWeightDecay(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setWeightDecay(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setWeightDecay(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getWeightInitSeed() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getWeightInitSeed(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setWeightInitSeed(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setWeightInitSeed(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.NeuralNetwork.LearningOrder getLearningOrder() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getLearningOrder(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (XLMiner.NeuralNetwork.LearningOrder)ret;
  }

  public Estimator setLearningOrder(XLMiner.NeuralNetwork.LearningOrder value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setLearningOrder(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getLearningOrderSeed() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getLearningOrderSeed(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setLearningOrderSeed(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setLearningOrderSeed(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.NeuralNetwork.StoppingRule.DataForErrorComputation getDataForErrorComputation() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getDataForErrorComputation(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (XLMiner.NeuralNetwork.StoppingRule.DataForErrorComputation)ret;
  }

  public Estimator setDataForErrorComputation(XLMiner.NeuralNetwork.StoppingRule.DataForErrorComputation value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setDataForErrorComputation(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getMaxNumEpochsWithNoImprovement() {
    int ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getMaxNumEpochsWithNoImprovement(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMaxNumEpochsWithNoImprovement(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setMaxNumEpochsWithNoImprovement(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxTrainingTimeSeconds() {
    double ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getMaxTrainingTimeSeconds(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMaxTrainingTimeSeconds(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setMaxTrainingTimeSeconds(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMinRelativeErrorChange() {
    double ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getMinRelativeErrorChange(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMinRelativeErrorChange(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setMinRelativeErrorChange(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMinRelativeErrorChangeComparedToNullModel() {
    double ret = XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_getMinRelativeErrorChangeComparedToNullModel(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setMinRelativeErrorChangeComparedToNullModel(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_setMinRelativeErrorChangeComparedToNullModel(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument overload where the target is a DataFrame instead of a DataFrameColumn. Overload
  /// resolution picks it when the second argument's static type is DataFrame.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrame targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_fit__SWIG_4(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private and spelled toString in lower case, so it does not clash with the ToString override,
  /// its only caller in this class.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_NeuralNetwork_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
