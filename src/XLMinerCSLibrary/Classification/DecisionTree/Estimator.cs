namespace XLMiner.Classification.DecisionTree {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>This class implements a top-down Top-down Decision Tree estimator.</para>
/// <div class="display-name">Estimator</div>
/// </summary>
public class Estimator : global::System.IDisposable {
  /// <summary>
  /// Pointer to the native estimator, wrapped in a HandleRef so this wrapper stays reachable during
  /// each native call and the finalizer cannot free the object mid-call. It becomes IntPtr.Zero
  /// after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Wrappers returned by the setters
  /// are built with false, so disposing or finalizing them never deletes anything.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes a raw native pointer. When cMemoryOwn is true, this instance becomes responsible for the
  /// single delete of that pointer.
  /// </summary>
  internal Estimator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// .NET NullReferenceException being thrown here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Estimator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called. It passes false because other managed objects may
  /// already be finalized at this point.
  /// </summary>
  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose there is nothing left for the finalizer to do, so it is
    // suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Dispose and the finalizer can run on different threads. The lock makes the ownership check
    // and the delete happen once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete. If Dispose runs again, or runs after a failed
          // delete, it cannot free the same pointer twice.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Classification_DecisionTree_Estimator(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned it. Any later call on a disposed
        // instance then passes a null pointer to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// <para>Gets or sets the Name (Stores the model name entered by the user in the Name text box on the Build tab).</para>
  /// <div class="display-name">Name</div>
  /// </summary>
  public string Name {
    get {
      // getName returns a non-owning WString. Its text is read at once, while the estimator is
      // still alive.
      return getName().data();
    }
    set {
      // The Estimator returned by setName does not own its pointer and is discarded here. Only
      // this instance's ownership matters.
      setName(Util.convert(value));
    }
  }

  /// <summary>
  /// <para>Gets or sets the MinNumRecordsInLeaves (Min # records in any terminal node).</para>
  /// <div class="display-name">MinNumRecordsInLeaves</div>
  /// </summary>
  public int MinNumRecordsInLeaves {
    get {
      return getMinNumRecordsInLeaves();
    }
    set {
      setMinNumRecordsInLeaves(value);
    }
  }

  /// <summary>
  /// <para>Gets or sets the MaxNumNodes (Specifies # Nodes condition).</para>
  /// <div class="display-name">MaxNumNodes</div>
  /// </summary>
  public int MaxNumNodes {
    get {
      return getMaxNumNodes();
    }
    set {
      setMaxNumNodes(value);
    }
  }

  /// <summary>
  /// <para>Gets or sets the MaxNumLevels (Specifies User Specified Number of Tree Levels).</para>
  /// <div class="display-name">MaxNumLevels</div>
  /// </summary>
  public int MaxNumLevels {
    get {
      return getMaxNumLevels();
    }
    set {
      setMaxNumLevels(value);
    }
  }

  /// <summary>
  /// <para>Gets or sets the MaxNumSplits (Maximum number of splits in the decision tree).</para>
  /// <div class="display-name">MaxNumSplits</div>
  /// </summary>
  public int MaxNumSplits {
    get {
      return getMaxNumSplits();
    }
    set {
      setMaxNumSplits(value);
    }
  }

  /// <summary>
  /// <para>Gets or sets the PriorProbMethod (Method for assigning prior probabilities).</para>
  /// <div class="display-name">PriorProbMethod</div>
  /// </summary>
  public PriorProbMethodType PriorProbMethod {
    get {
      // The int from native code is cast without a range check. A value outside
      // PriorProbMethodType still comes back as that enum type.
      return getPriorProbMethod();
    }
    set {
      setPriorProbMethod(value);
    }
  }

  /// <summary>
  /// <para>Gets or sets the PriorProb (Prior probabilities for records in each class if there are hints of probabilities by class). Name is by label ("1", actual numeric name, "2", and so on). Value is the prior probability for that label. If a label from data is missing in prior probabilities, it will be assigned 0.</para>
  /// <div class="display-name">PriorProb</div>
  /// </summary>
  public PriorProbType PriorProb {
    get {
      // Each read creates a new PriorProbType holding a reference to this estimator. Indexing it
      // reads and writes the estimator's live values, not a snapshot, and it keeps this estimator
      // reachable.
      return new PriorProbType(this);
    }
  }

  /// <summary>
  /// <para>Gets the estimator  details in the estimator.toString .</para>
  /// <div class="display-name">ToString</div>
  /// </summary>
  public override string ToString() {
    // The owning WString from toString is read with data(). That WString is left for its own
    // finalizer to release.
    return toString().data();
  }

  /// <summary>
  /// <para>Gets or sets the CategoricalFeaturesOffsets (list of column indexes of categorical variables in the predictor list).</para>
  /// <div class="display-name">CategoricalFeaturesOffsets</div>
  /// </summary>
  public int[] CategoricalFeaturesOffsets {
    get {
      // The IntVector behind this getter does not own its memory, so it is converted to a managed
      // array right away. The returned array is then independent of later native changes.
      return Util.convert(getCategoricalFeaturesOffsets());
    }
    set {
      // A new array reaches native code only through this setter. Changing elements of an array
      // read earlier does not update the estimator.
      setCategoricalFeaturesOffsets(Util.convert(value));
    }
  }

  /// <summary>
  /// <para>Gets or sets the CategoricalFeaturesNames (List of categorical predictor names).</para>
  /// <div class="display-name">CategoricalFeaturesNames</div>
  /// </summary>
  public string[] CategoricalFeaturesNames {
    get {
      // Same rule as CategoricalFeaturesOffsets: a managed copy is returned, and edits to that
      // array are not written back.
      return Util.convert(getCategoricalFeaturesNames());
    }
    set {
      setCategoricalFeaturesNames(Util.convert(value));
    }
  }

  /// <summary>
  /// <para>Constructs a Estimator object with default values of parameters.</para>
  /// <div class="display-name">Estimator</div>
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Classification_DecisionTree_Estimator__SWIG_0(), true) {
    // The native constructor runs in the chained this(...) before this body. If it reported an
    // error, the wrapper already exists with ownership set, so the finalizer still deletes any
    // non-zero pointer it received.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Constructs a Estimator object from an existing input Estimator estimator.</para>
  /// <div class="display-name">Estimator</div>
  /// <param name="estimator">Estimator object from which to create a new instance.</param>
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Classification_DecisionTree_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    // Copy construction happens natively. The new wrapper owns its own native object and is
    // disposed separately from the source.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Method to validate the estimator parameters andthrow an exceptionincase of improper parameter values.</para>
  /// <div class="display-name">IsValid</div>
  /// </summary>
  public bool isValid() {
    // According to its summary, invalid parameters can end in an exception rather than a false
    // result. Callers should be ready for both.
    bool ret = XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_isValid__SWIG_0(swigCPtr);
    // Every native call is followed by this check. Native failures are recorded as a pending
    // exception, and without rethrowing it here the returned value would be used as if the call
    // had succeeded.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Method to validate the estimator parameters and throw an exception in case of improper parameter values, does not validate input data.</para>
  /// <div class="display-name">IsValid</div>
  /// <param name="data">Input training data as DataFrame.</param>
  /// <param name="targetColumn">Target column in the input training data.</param>
  /// </summary>
  public bool isValid(DataFrame data, DataFrameColumn targetColumn) {
    // This overload also takes the training data and target column, but its summary says it still
    // does not validate the input data.
    bool ret = XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(data), DataFrameColumn.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Resets the estimator parameters to default values.</para>
  /// <div class="display-name">Reset</div>
  /// </summary>
  public void reset() {
    XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>This function convert the estimator parameters to a DataFrame.  When we call the method Estimator.Train , we will be passing the resulting DataFrame to the method and setting following parameters in the training dialog.The DataFrame returned contains the executed parameters in a column called Execution_Info.</para>
  /// <div class="display-name">ToDataFrame</div>
  /// </summary>
  public DataFrame toDataFrame() {
    // The returned DataFrame owns its native memory, so disposing it does not affect this
    // estimator.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    // The returned WString owns its native memory.
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Method to train the estimator on unpartitioned data, trainData has predictors and outcome as well.</para>
  /// <div class="display-name">Train</div>
  /// </summary>
  public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
    // Each fit returns an owning Model, separate in lifetime from this estimator. Disposing the
    // estimator afterward leaves the Model usable as far as this wrapper is concerned.
    Model ret = new Model(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Method to train the estimator on partitioned data.</para>
  /// <div class="display-name">Train</div>
  /// </summary>
  public Model fit(DataFrame trainData, DataFrame validationData, DataFrameColumn trainTargetColumn, DataFrameColumn validationTargetColumn) {
    // Partitioned training. The training and validation frames and their target columns are passed
    // in that fixed order.
    Model ret = new Model(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(trainData), DataFrame.getCPtr(validationData), DataFrameColumn.getCPtr(trainTargetColumn), DataFrameColumn.getCPtr(validationTargetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the partitioned overload, but the targets are DataFrames. Calling fit with null
  /// literals for the targets is ambiguous between the two overloads in C#, so a typed null or a
  /// cast is needed.
  /// </summary>
  public Model fit(DataFrame trainData, DataFrame validationData, DataFrame trainTargetColumn, DataFrame validationTargetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_fit__SWIG_3(swigCPtr, DataFrame.getCPtr(trainData), DataFrame.getCPtr(validationData), DataFrame.getCPtr(trainTargetColumn), DataFrame.getCPtr(validationTargetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for Name parameter in Estimator. Retrieves the model name entered by the user in the Name text box on the Build tab.</para>
  /// <div class="display-name">GetName</div>
  /// </summary>
  public WString getName() {
    // The WString does not own its memory. It must not be used after this estimator is disposed,
    // unless native code keeps that memory alive.
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for Weights parameter in Estimator. Vector of costs/weights for each class.</para>
  /// <div class="display-name">GetWeights</div>
  /// </summary>
  public Vector getWeights() {
    // Non-owning Vector. The same lifetime rule as getName applies.
    Vector ret = new Vector(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getWeights(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for PriorProbMethod parameter in Estimator. Method for assigning prior probabilities.</para>
  /// <div class="display-name">GetPriorProbMethod</div>
  /// </summary>
  public PriorProbMethodType getPriorProbMethod() {
    // Enum values cross the native boundary as plain ints. The order of PriorProbMethodType
    // members must match what native code uses.
    int ret = XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getPriorProbMethod(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (PriorProbMethodType)ret;
  }

  /// <summary>
  /// <para>Getter method for prior probabilities. Prior probabilities for records in each class if there are hints of probabilities by class. Name is by label ("1", actual numeric name, "2", and so on). Value is the prior probability for that label. If a label from data is missing in prior probabilities, it will be assigned 0.</para>
  /// <div class="display-name">GetPriorProb</div>
  /// <param name="label">Label for the value being fetched.</param>
  /// </summary>
  public double getPriorProb(WString label) {
    double ret = XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getPriorProb(swigCPtr, WString.getCPtr(label));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for MinNumRecordsInLeaves parameter in Estimator. Minimum number records in any terminal node.</para>
  /// <div class="display-name">GetMinNumRecordsInLeaves</div>
  /// </summary>
  public int getMinNumRecordsInLeaves() {
    int ret = XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getMinNumRecordsInLeaves(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for MaxNumNodes parameter in Estimator. Specifies the ending condition is when number of nodes reaches user specified value MaxNumNodes.</para>
  /// <div class="display-name">GetMaxNumNodes</div>
  /// </summary>
  public int getMaxNumNodes() {
    int ret = XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getMaxNumNodes(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for MaxNumLevels parameter in Estimator. Specifies the ending condition is number of tree levels reaches user specified value.</para>
  /// <div class="display-name">GetMaxNumLevels</div>
  /// </summary>
  public int getMaxNumLevels() {
    int ret = XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getMaxNumLevels(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for MaxNumSplits parameter in Estimator. Maximum number of splits in the decision tree.</para>
  /// <div class="display-name">GetMaxNumSplits</div>
  /// </summary>
  public int getMaxNumSplits() {
    int ret = XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getMaxNumSplits(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for CategoricalFeaturesOffsets parameter in Estimator. Vector containing list of column indexes of categorical variables in the predictor list.</para>
  /// <div class="display-name">GetCategoricalFeaturesOffsets</div>
  /// </summary>
  public IntVector getCategoricalFeaturesOffsets() {
    // Non-owning vector. Prefer the CategoricalFeaturesOffsets property, which copies the values
    // out immediately.
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for CategoricalFeaturesNames parameter in Estimator. Vector containing List of categorical predictor names.</para>
  /// <div class="display-name">GetCategoricalFeaturesNames</div>
  /// </summary>
  public StringVector getCategoricalFeaturesNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getCategoricalFeaturesNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for CategoricalFeaturesInfo parameter in Estimator. DataFrame containing details related to all the categorical variables, rows are sequentially arranged and contains info for each categorical variable one row at a time.</para>
  /// <div class="display-name">GetCategoricalFeaturesInfo</div>
  /// </summary>
  public DataFrame getCategoricalFeaturesInfo() {
    // Unlike the other getters, this DataFrame is owned by the caller and is freed when it is
    // disposed.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for MaxNumLevelsTreeDiagram parameter in Estimator.</para>
  /// <div class="display-name">GetMaxNumLevelsTreeDiagram</div>
  /// </summary>
  public int getMaxNumLevelsTreeDiagram() {
    int ret = XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getMaxNumLevelsTreeDiagram(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for SuccessClass parameter in Estimator. Class of interest for success probability.</para>
  /// <div class="display-name">GetSuccessClass</div>
  /// </summary>
  public WString getSuccessClass() {
    // Non-owning WString. Read it before this estimator can be disposed.
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getSuccessClass(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Getter method for SuccessProbability parameter in Estimator. Cutoff probability for success probability. If the probability for success class is above this value then that class is considered as success class.</para>
  /// <div class="display-name">GetSuccessProbability</div>
  /// </summary>
  public double getSuccessProbability() {
    double ret = XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_getSuccessProbability(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for Name parameter in Estimator. Stores the model name entered by the user in the Name text box on the Build tab.</para>
  /// <div class="display-name">SetName</div>
  /// <param name="name">Updated parameter value.</param>
  /// </summary>
  public Estimator setName(WString name) {
    // Every setter returns a new wrapper with ownership false, even though the pointer comes from
    // native code. Disposing it never deletes anything, and it should not be used after this
    // estimator is disposed.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for Weights parameter in Estimator. Vector of costs/weights for each class.</para>
  /// <div class="display-name">SetWeights</div>
  /// <param name="value">Updated parameter value.</param>
  /// </summary>
  public Estimator setWeights(Vector value) {
    // The Vector is passed by handle. The caller's Vector wrapper keeps its own ownership.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setWeights(swigCPtr, Vector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for PriorProbMethod parameter in Estimator. Method for assigning prior probabilities.</para>
  /// <div class="display-name">SetPriorProbMethod</div>
  /// <param name="value">Updated parameter value.</param>
  /// </summary>
  public Estimator setPriorProbMethod(PriorProbMethodType value) {
    // The enum is passed as its underlying int. No range check is done on the managed side.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setPriorProbMethod(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for prior probabilities. Prior probabilities for records in each class if there are hints of probabilities by class. Name is by label ("1", actual numeric name, "2", and so on). Value is the prior probability for that label. If a label from data is missing in prior probabilities, it will be assigned 0.</para>
  /// <div class="display-name">SetPriorProb</div>
  /// <param name="label">Label for the value being set.</param>
  /// <param name="value">Updated parameter value.</param>
  /// </summary>
  public Estimator setPriorProb(WString label, double value) {
    // One label per call. Writing a label again just passes the new value to native code.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setPriorProb(swigCPtr, WString.getCPtr(label), value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for MinNumRecordsInLeaves parameter in Estimator. Minimum number records in any terminal node.</para>
  /// <div class="display-name">SetMinNumRecordsInLeaves</div>
  /// <param name="value">Updated parameter value.</param>
  /// </summary>
  public Estimator setMinNumRecordsInLeaves(int value) {
    // Limits such as this one are stored without managed-side checks. Bad values surface through
    // isValid or during fit, as a pending exception.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setMinNumRecordsInLeaves(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for MaxNumNodes parameter in Estimator. Specifies the ending condition is when number of nodes reaches user specified value MaxNumNodes.</para>
  /// <div class="display-name">SetMaxNumNodes</div>
  /// <param name="value">Updated parameter value.</param>
  /// </summary>
  public Estimator setMaxNumNodes(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setMaxNumNodes(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for MaxNumLevels parameter in Estimator. Specifies the ending condition is number of tree levels reaches user specified value.</para>
  /// <div class="display-name">SetMaxNumLevels</div>
  /// <param name="value">Updated parameter value.</param>
  /// </summary>
  public Estimator setMaxNumLevels(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setMaxNumLevels(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for MaxNumSplits parameter in Estimator. Maximum number of splits in the decision tree.</para>
  /// <div class="display-name">SetMaxNumSplits</div>
  /// <param name="value">Updated parameter value.</param>
  /// </summary>
  public Estimator setMaxNumSplits(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setMaxNumSplits(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for CategoricalFeaturesOffsets parameter in Estimator. Vector containing list of column indexes of categorical variables in the predictor list.</para>
  /// <div class="display-name">SetCategoricalFeaturesOffsets</div>
  /// <param name="value">Updated parameter value.</param>
  /// </summary>
  public Estimator setCategoricalFeaturesOffsets(IntVector value) {
    // The IntVector is passed by handle. It remains owned by the caller after the call.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setCategoricalFeaturesOffsets(swigCPtr, IntVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for CategoricalFeaturesNames parameter in Estimator. Vector containing List of categorical predictor names.</para>
  /// <div class="display-name">SetCategoricalFeaturesNames</div>
  /// <param name="value">Updated parameter value.</param>
  /// </summary>
  public Estimator setCategoricalFeaturesNames(StringVector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setCategoricalFeaturesNames(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for MaxNumLevelsTreeDiagram parameter in Estimator.</para>
  /// <div class="display-name">SetMaxNumLevelsTreeDiagram</div>
  /// <param name="value">Updated parameter value.</param>
  /// </summary>
  public Estimator setMaxNumLevelsTreeDiagram(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setMaxNumLevelsTreeDiagram(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for SuccessClass parameter in Estimator. Class of interest for success probability.</para>
  /// <div class="display-name">SetSuccessClass</div>
  /// <param name="value">Updated parameter value.</param>
  /// </summary>
  public Estimator setSuccessClass(WString value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setSuccessClass(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Setter method for SuccessProbability parameter in Estimator. Cutoff probability for success probability. If the probability for success class is above this value then that class is considered as success class.</para>
  /// <div class="display-name">SetSuccessProbability</div>
  /// <param name="value">Updated parameter value.</param>
  /// </summary>
  public Estimator setSuccessProbability(double value) {
    // The value is passed as given. Any range check for a probability cutoff is left to native
    // code.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_setSuccessProbability(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Method to train the estimator on unpartitioned data, trainData has predictors and outcome as well.</para>
  /// <div class="display-name">Train</div>
  /// </summary>
  public Model fit(DataFrame inputData, DataFrame targetColumn) {
    // Unpartitioned overload that takes the target as a DataFrame instead of a DataFrameColumn.
    Model ret = new Model(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_fit__SWIG_4(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private, and named so that it does not clash with the public ToString override, which is the
  /// only caller here.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Classification_DecisionTree_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Prior Probabilities type structure which gives users the ability to use 'PriorProb' parameter as an indexer for particular categories.</para>
  /// <div class="display-name">PriorProbType</div>
  /// </summary>
  public class PriorProbType {
    /// <summary>
    /// Holds the estimator itself rather than a copy. While this indexer object is alive, the
    /// estimator cannot be collected.
    /// </summary>
    private readonly Estimator _estimator;

    internal PriorProbType(Estimator estimator) {
      _estimator = estimator;
    }

    public double this[string label] {
      get {
        // The label string is converted to a WString for each access. Per the summary, a label
        // with no stored prior reads back as 0.
        return _estimator.getPriorProb(Util.convert(label));
      }
      set {
        // The Estimator returned by setPriorProb does not own its pointer and is discarded. The
        // value is written into the referenced estimator.
        _estimator.setPriorProb(Util.convert(label), value);
      }
    }
  }
}
}
