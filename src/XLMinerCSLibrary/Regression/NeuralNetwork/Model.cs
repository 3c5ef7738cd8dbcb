using System;
using System.Runtime.InteropServices;

namespace XLMiner {
namespace Regression {
namespace NeuralNetwork {

/**
 * \brief A model resulting from the neural network training
 */
public class Model : IDisposable {
  /// <summary>
  /// Native object pointer. HandleRef keeps this wrapper reachable for the length of each native
  /// call, so the finalizer cannot free the object while a call is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Wrappers built by setName and
  /// setModelName get false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes cPtr. Pass false for pointers whose storage is
  /// owned elsewhere.
  /// </summary>
  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null model maps to a zero handle, so the native side receives a null pointer and no
  /// NullReferenceException is thrown here.
  /// </summary>
  internal static HandleRef getCPtr(Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose() suppresses finalization.
  /// </summary>
  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released, so a later finalizer run would have nothing to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent: after the first run the handle is zero, so later calls from Dispose or the
  /// finalizer do nothing. The disposing flag is not read, so both paths release the same native
  /// object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serialises Dispose with a concurrent finalizer or another Dispose, so the native delete
    // happens at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so no later call can delete the same native object again.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Regression_NeuralNetwork_Model(swigCPtr);
        }
        // Non-owning wrappers also drop the handle, so any later member call passes a null
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name {
    // setName returns a non-owning wrapper, which is discarded here.
    set {
      setName(Util.convert(value));
    } get {
      // getName returns a WString that does not own its native string.
      return getName().data();
    } 
  }

  public DataFrame CategoricalFeaturesInfo {
    get {
      // Each read builds a new owning DataFrame, which the caller should dispose.
      return getCategoricalFeaturesInfo();
    } 
  }

  public int[] CategoricalFeaturesOffsets {
    get {
      // Builds a new managed array from the non-owning native vector on every read.
      return Util.convert(getCategoricalFeaturesOffsets());
    } 
  }

  public string[] CategoricalFeaturesNames {
    get {
      return Util.convert(getCategoricalFeaturesNames());
    } 
  }

  public DataFrameVector NeuronWeights {
    get {
      // Each read creates a new owning DataFrameVector, the same as calling getNeuronWeights.
      return getNeuronWeights();
    } 
  }

  public DataFrame TrainingLog {
    get {
      // Each read creates a new owning DataFrame. Nothing is cached.
      return getTrainingLog();
    } 
  }

  public XLMiner.NeuralNetwork.StoppingRule.Type StoppingReason {
    get {
      // Each read calls the native side again. No value is cached.
      return getStoppingReason();
    } 
  }

  public XLMiner.NeuralNetwork.StoppingRule.Partition PartitionCausedStopping {
    get {
      return getPartitionCausedStopping();
    } 
  }

  public override string ToString() {
    return toString().data();
  }

  //! \cond
  public string toPMML() {
    // Returns PMML text. The fileName overloads return nothing.
    return iToPMML().data();
  }

  public void toPMML(string fileName) {
    iToPMML(Util.convert(fileName));
  }

  public string toPMML(XLMiner.Scaler.Model scalerModel) {
    return iToPMML(scalerModel).data();
  }

  public void toPMML(string fileName, XLMiner.Scaler.Model scalerModel) {
    iToPMML(Util.convert(fileName), scalerModel);
  }
  //! \endcond

  /**
   * \brief   Copy constructor
   */
  public Model(XLMiner.Regression.NeuralNetwork.Model model) : this(XLMinerNative.new_XLMiner_Regression_NeuralNetwork_Model__SWIG_0(XLMiner.Regression.NeuralNetwork.Model.getCPtr(model)), true) {
    // Native errors are recorded as a pending exception rather than thrown across the boundary. It
    // is rethrown here after the owning wrapper already exists, so the finalizer still releases
    // whatever was allocated.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /**
   * \brief Construct a Model from a Lorrolor string (output of toLorrolor function)
   * \param lorrolorString String representation of the XLMiner.Regression.NeuralNetwork.Model
   * \see toLorrolor()
   */
  public void fromLorrolorString(WString lorrolorString) {
    // Loads into this instance's native object. No new Model is returned.
    XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /**
   * \brief Convert the model to a DataFrame vector
   */
  public DataFrameVector toDataFrameVector() {
    // true means the returned vector owns its native memory and frees it on Dispose.
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_toDataFrameVector(swigCPtr), true);
    // Checked before returning, so a failed native call never hands back ret.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  //! \cond
  private WString iToPMML() {
    // The returned string is owned by the caller. The public toPMML unwraps it with data().
    WString ret = new WString(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }


  private WString iToPMML(XLMiner.Scaler.Model scaler) {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_iToPMML__SWIG_2(swigCPtr, XLMiner.Scaler.Model.getCPtr(scaler)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  //! \endcond
  /**
   * \brief Returns a full description of the trained Neural Network model.
   * \return A Lorrolor structure containing the entire trained model
   * including weights, number of hidden layers etc.
   */
  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Returns a full description of the trained Neural Network model.
   * \return A JSON string containing the entire trained model
   * including weights, number of hidden layers etc.
   */
  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Runs a forward pass with a trained neural network, with the test data.
   * \param data - DataFrame with test data (where each row represents a sample)
   * \return Final layer of the network, with a row for each sample in the test data,
   * and a column for each output neuron.
   */
  public DataFrame predict(DataFrame data) {
    // The result is owning, so each call yields a separate DataFrame to dispose.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_predict(swigCPtr, DataFrame.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Weights of the model.
   * This consists of a vector of matrices. The length of the vector is the
   * number of layers in the network - 1. The kth element of the vector is a matrix of
   * of the weights of the kth layer.
   */
  public DataFrameVector getNeuronWeights() {
    // Owning result. The NeuronWeights property calls this on every read.
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getNeuronWeights(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Get the dataframe describing the training history
   */
  public DataFrame getTrainingLog() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getTrainingLog(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Indicates how many epochs were completed in the training process.
   * Note that if early stopping is used, this may be lesser than the original
   * `numEpochs` parameter used in the neural net estimator.
   * \return An integer equal to the number of epochs actually used.
   */
  public int getNumEpochsUsed() {
    int ret = XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getNumEpochsUsed(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Returns the time of training in milliseconds
   */
  public double getTrainingTime() {
    double ret = XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getTrainingTime(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Stopping reason 
   */
  public XLMiner.NeuralNetwork.StoppingRule.Type getStoppingReason() {
    // The int is cast without a range check. A value with no matching member becomes an unnamed
    // enum value.
    int ret = XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getStoppingReason(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (XLMiner.NeuralNetwork.StoppingRule.Type)ret;
  }

  /**
   * The partition (if any) that caused the stopping
   */
  public XLMiner.NeuralNetwork.StoppingRule.Partition getPartitionCausedStopping() {
    // Same unchecked int-to-enum cast as getStoppingReason.
    int ret = XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getPartitionCausedStopping(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (XLMiner.NeuralNetwork.StoppingRule.Partition)ret;
  }

  /**
   * Id name of the model.
   */
  public WString getName() {
    // false means the string stays owned by the native model, so disposing ret frees nothing.
    WString ret = new WString(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Set the id name of the trained network.
   */
  public XLMiner.Regression.NeuralNetwork.Model setName(WString name) {
    // The returned wrapper never owns its pointer, so disposing it cannot delete the native
    // object.
    XLMiner.Regression.NeuralNetwork.Model ret = new XLMiner.Regression.NeuralNetwork.Model(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Get the offsets of the categorical features
   *
   * \return an vector of ints indicating the offset between each distinct feature column
   * e.g. if the training data has 2 numerical columns and one categorical column age
   * with 5 possible values (10-19, 20-29 etc.), then the DataFrame NumericalAndCategoricalFeaturesOffsets
   * will have values [0, 1, 2, 2, 2, 2, 3] (the difference between consecutive elements represent the
   * number of distinct values of the corresponding feature in the first n-1 columns of the input)
   * these offsets are necessary to index into weights in the 1st layer of the model (their count is equal
   * since the one-hot-encoding creates one input neuron for each distinct value)
   */
  public XLMiner.IntVector getCategoricalFeaturesOffsets() {
    // false means the vector belongs to the model, and disposing ret does not free it.
    XLMiner.IntVector ret = new XLMiner.IntVector(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Get the names of the columns after the data preparation (i.e. constituents of NumericalAndCategoricalFeaturesOffsets)
   * This is the same as NumericalCatergoicalColumnName that was created in the estimator.
   *
   * These names come in handy if you want to extract the weights (from the model attribute 'NeuronWeights')
   * corresponding to a particular feature (column).
   *
   * \return a vector of column names.
   */
  public XLMiner.StringVector getCategoricalFeaturesNames() {
    // Non-owning, like the offsets vector.
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getCategoricalFeaturesNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Get the ranges of the categorical features
   *
   * \return a DataFrame demarcating the intervals of the categorical features. The DataFrame will have 3 rows per categorical feature,
   * two for the start and end of the range, and one more equaling to "Interval" in the third row. if the interval is open, the start will
   * be -Inf, and the end will be Inf. If the interval is open on the left, the start will be -Inf. If the interval is open on the right,
   * the end will be Inf. The columns will be named the same as the output of getCategoricalFeaturesCount
   */
  public XLMiner.DataFrame getCategoricalFeaturesInfo() {
    // Unlike the other categorical getters, this one returns an owning result.
    XLMiner.DataFrame ret = new XLMiner.DataFrame(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getCategoricalFeaturesInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Returns the names of the features used in training.
   */
  public XLMiner.StringVector getColNames() {
    // Non-owning vector. Disposing it leaves the model's column names intact.
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Returns the names of the index columns used in training.
   */
  public XLMiner.StringVector getIndexColNames() {
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getIndexColNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Name of the model type.
   */
  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Set the name of the model type.
   */
  public XLMiner.Regression.NeuralNetwork.Model setModelName(WString name) {
    // Same non-owning return as setName.
    XLMiner.Regression.NeuralNetwork.Model ret = new XLMiner.Regression.NeuralNetwork.Model(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  //! \cond
  private WString toString() {
    // Owning string. ToString unwraps it with data().
    WString ret = new WString(XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }


  private void iToPMML(WString fileName, XLMiner.Scaler.Model model) {
    XLMinerNative.XLMiner_Regression_NeuralNetwork_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), XLMiner.Scaler.Model.getCPtr(model));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  //! \endcond
} // class Model

} // namespace NeuralNetwork
} // namespace Regression
} // namespace XLMiner
