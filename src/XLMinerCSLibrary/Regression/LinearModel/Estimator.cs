using System;
using System.Runtime.InteropServices;

namespace XLMiner {
namespace Regression {
namespace LinearModel {

/**
 * \class Estimator
 *
 * Represents a linear model.
 * This model is defined as ``Output = Weights X Features``, where Output is the predicted output variables,
 * Weights are the estimated weight vector, and Features are the input data.
 *
 * The Estimator is used to fit a LinearModel on a given DataFrame based on the user-specified column names.
 *
 * The Model can then be used (via its predict method) to predict on the rest of the DataFrame i.e. the
 * prediction is done with appropriate for each row of samples by using the columns specified by the user.
 * This is directly useful in the scenario where the DataFrame is used for training and validation (and
 * perhaps test) purposes. One can use the estimator to fit the model on the training set (and optionally
 * validation set for stopping criterion). One can then predict on the validation set.
 *
 * In the other scenario, the DataFrame is not split into training/validation/etc, and all of it is used
 * for training. Technically, a model can be fit on it and then used to predict on any other DataFrame,
 * but care should be taken that the columns passed to the constructor of the model are also present
 * in the other DataFrame. That is, a model predicting on a DataFrame does not require all the features of
 * the 'training' DataFrame, just those specified by the user.
 *
 * This could lead to other use cases, e.g. training a Model with a series of Estimators over the course of
 * multiple passes of the data.
 */
public class Estimator : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the native estimator while a call on it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Wrappers returned by the setters
  /// are built with false, so disposing them never deletes anything.
  /// </summary>
  protected bool swigCMemOwn;

  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(Estimator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The finalizer and Dispose take the same path, and disposing is never consulted. The lock makes
  /// concurrent calls run one at a time, so only one of them can see a live handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a repeated Dispose, or the finalizer after it, never
          // deletes the native object twice.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Regression_LinearModel_Estimator(swigCPtr);
        }
        // Zeroed even for non-owning wrappers, so any later native call through this wrapper
        // passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter discards the Estimator wrapper that setName returns. Each property setter follows
  /// this pattern.
  /// </summary>
  public string Name {
    set {
      setName(Util.convert(value));
    } get {
      // getName returns a non-owning wrapper, and the text is read through data() while this
      // Estimator is still alive.
      return getName().data();
    } 
  }

  public double[] Weights {
    set {
      setWeights(Util.convert(value));
    } get {
      return Util.convert(getWeights());
    } 
  }

  public int[] CategoricalFeaturesOffsets {
    set {
      setCategoricalFeaturesOffsets(Util.convert(value));
    } get {
      return Util.convert(getCategoricalFeaturesOffsets());
    } 
  }

  public string[] CategoricalFeaturesNames {
    set {
      setCategoricalFeaturesNames(Util.convert(value));
    } get {
      return Util.convert(getCategoricalFeaturesNames());
    } 
  }

  public bool FitIntercept {
    set {
      setFitIntercept(value);
    } get {
      return getFitIntercept();
    } 
  }

  /// <summary>
  /// Delegates to the private toString, which returns an owning WString. Only the text from data()
  /// leaves this method.
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  /**
   * \brief Default Constructor.
   */
  public Estimator() : this(XLMinerNative.new_XLMiner_Regression_LinearModel_Estimator__SWIG_0(), true) {
    // Native errors are parked in SWIGPendingException instead of crossing the boundary. Each call
    // must check it right after the native call and before using the result. In a constructor the
    // check runs after this(...) has already wrapped the pointer as owned. A throw here still
    // leaves that wrapper to be finalized.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /**
   * \brief Copy constructor
   */
  public Estimator(XLMiner.Regression.LinearModel.Estimator estimator) : this(XLMinerNative.new_XLMiner_Regression_LinearModel_Estimator__SWIG_1(XLMiner.Regression.LinearModel.Estimator.getCPtr(estimator)), true) {
    // A null source reaches the native copy constructor as a null pointer through getCPtr.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /**
   * \brief Is valid estimator.
   * A valid model is one that has been properly constructed, with the features that
   * are nominated in the input DataFrames and which has the correct weights.
   * \return A bool typed value TRUE if the model is valid
   */
  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Regression_LinearModel_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Is valid estimator.
   * This is an overloaded version of isValid()
   * A valid model is one that has been properly constructed, with the features that
   * are nominated in the input DataFrames and which has the correct weights.
   * \return A bool typed value TRUE if the model is valid
   */
  public bool isValid(XLMiner.DataFrame inputData, XLMiner.DataFrameColumn targetColumn) {
    // Null arguments are passed as null pointers through getCPtr, and native code decides the
    // outcome.
    bool ret = XLMinerNative.XLMiner_Regression_LinearModel_Estimator_isValid__SWIG_1(swigCPtr, XLMiner.DataFrame.getCPtr(inputData), XLMiner.DataFrameColumn.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Reset to state following default constructor
   */
  public void reset() {
    XLMinerNative.XLMiner_Regression_LinearModel_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /**
   * \brief Construct an Estimator from a Lorrolor string (output of toLorrolor function)
   * \param lorrolorString String representation of the trained model
   * \see toLorrolor()
   */
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Regression_LinearModel_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /**
   * \brief Convert an Estimator to a lorrolor string
   * Lorrolor is a self-describing primitive type.
   * See it used in the fromLorrolorString function.
   * \see fromLorrolorString(WString lorrolorString)
   * \return WString (unicode represenation) of the estimator
   */
  public WString toLorrolor() {
    // The WString is created with ownership (true), so the caller is responsible for disposing it.
    WString ret = new WString(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Convert the Estimator weights to a dataframe.
   * \return DataFrame containing weights
   */
  public XLMiner.DataFrame toDataFrame() {
    // The DataFrame owns its native object (true). Disposing it frees the weight table, not this
    // Estimator.
    XLMiner.DataFrame ret = new XLMiner.DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Fit the model on a set of input data.
   * Note that all other fit methods eventually call this fit method
   * \see fit(XLMiner::DataFrame const & inputData, XLMiner::DataFrame const & targetColumn)
   * \see fit(XLMiner::DataFrame const & inputData, XLMiner::DataFrameColumn const & targetColumn)
   * \param inputData - inputData on which the model should be fit.
   * \param targetColumn - targetColumn on which the model should be fit.
   * \return LinearModel::Model after fitting is complete.
   */
  public XLMiner.Regression.LinearModel.Model fit(XLMiner.DataFrame inputData, XLMiner.DataFrameColumn targetColumn) {
    // The returned Model owns its native object (true), and the caller should dispose it.
    XLMiner.Regression.LinearModel.Model ret = new XLMiner.Regression.LinearModel.Model(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_fit__SWIG_1(swigCPtr, XLMiner.DataFrame.getCPtr(inputData), XLMiner.DataFrameColumn.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Estimator has a name.
   * \return The name describing what the estimator is
   */
  public WString getName() {
    // This wrapper is non-owning (false), so disposing it never frees the native name.
    WString ret = new WString(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Set the id name of the estimator.
   */
  public XLMiner.Regression.LinearModel.Estimator setName(WString name) {
    // The result wraps whatever pointer native setName returns, without ownership (false). It
    // allows chained setters, and disposing it never deletes that object.
    XLMiner.Regression.LinearModel.Estimator ret = new XLMiner.Regression.LinearModel.Estimator(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Return the weights defining the model coefficients.
   * Weights {weights} is defined as:
   * Output = SUM ( F weights ) -> [j = 0, j < k] -> (Fj*weights[j]) + bias
   * Where: j is the index over each of the k features.
   * \return The weight vector real valued vector {result[k-1]={weights,bias}}
   */
  public XLMiner.Vector getWeights() {
    // Per the formula above, features [2, 3] with weights [0.5, 1] and bias 4 give 2*0.5 + 3*1 + 4
    // = 8. The returned wrapper is non-owning (false).
    XLMiner.Vector ret = new XLMiner.Vector(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_getWeights(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Set the weights defining the model coefficients.
   * Weights (weights) is defined as:
   * Output = SUM ( F weights ) -> [j = 0, j < k] -> (Fj*weights[j]) + bias
   * Where: j is the index over each of the k features.
   * \param value - The weight vector real valued vector {result[k-1]={weights,bias}}
   * \return The Estimator with appropriate weights assigned
   */
  public XLMiner.Regression.LinearModel.Estimator setWeights(XLMiner.Vector value) {
    // The returned Estimator wrapper is non-owning (false), so disposing it never deletes the
    // native estimator.
    XLMiner.Regression.LinearModel.Estimator ret = new XLMiner.Regression.LinearModel.Estimator(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_setWeights(swigCPtr, XLMiner.Vector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Get whether or not to fit an intercept.
   * WARNING: Actual effect of this is not supported in all XLMiner linear models.
   * This is an experimental feature.
   * \return boolean value True if fit intercept is ON
   */
  public bool getFitIntercept() {
    bool ret = XLMinerNative.XLMiner_Regression_LinearModel_Estimator_getFitIntercept(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Set whether of not to fit an intercept.
   * WARNING: Actual effect of this is not supported in all XLMiner linear models.
   * This is an experimental feature.
   * \param fitIntercept - Valid values are true or false
   * \return The Estimator with the proper setting for the intercept.
   */
  public XLMiner.Regression.LinearModel.Estimator setFitIntercept(bool fitIntercept) {
    // The returned Estimator wrapper is non-owning (false). The flag is only stored here; fit
    // decides whether it has any effect.
    XLMiner.Regression.LinearModel.Estimator ret = new XLMiner.Regression.LinearModel.Estimator(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_setFitIntercept(swigCPtr, fitIntercept), false);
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
    // This IntVector wrapper is non-owning (false), so disposing it never frees the native
    // offsets.
    XLMiner.IntVector ret = new XLMiner.IntVector(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_getCategoricalFeaturesOffsets(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Set the categorical features offsets
   *
   * \return an vector of ints indicating the offset between each distinct feature column
   * e.g. if the training data has 2 numerical columns and one categorical column age
   * with 5 possible values (10-19, 20-29 etc.), then the DataFrame CategoricalFeaturesOffsets
   * will have values [0, 1, 2, 2, 2, 2, 3] (the difference between consecutive elements represent the
   * number of distinct values of the corresponding feature in the first n-1 columns of the input)
   * these offsets are necessary to index into weights in the 1st layer of the model (their count is equal
   * since the one-hot-encoding creates one input neuron for each distinct value)
   */
  public XLMiner.Regression.LinearModel.Estimator setCategoricalFeaturesOffsets(XLMiner.IntVector value) {
    // The returned Estimator wrapper is non-owning (false), like every setter in this class.
    XLMiner.Regression.LinearModel.Estimator ret = new XLMiner.Regression.LinearModel.Estimator(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_setCategoricalFeaturesOffsets(swigCPtr, XLMiner.IntVector.getCPtr(value)), false);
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
    // Unlike the other getters, this DataFrame owns its native object (true), and the caller
    // should dispose it.
    XLMiner.DataFrame ret = new XLMiner.DataFrame(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_getCategoricalFeaturesInfo(swigCPtr), true);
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
    // This StringVector wrapper is non-owning (false), so disposing it never frees the native
    // names.
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_getCategoricalFeaturesNames(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Set the categorical features names
   *
   * \return a vector of column names.
   */
  public XLMiner.Regression.LinearModel.Estimator setCategoricalFeaturesNames(XLMiner.StringVector value) {
    XLMiner.Regression.LinearModel.Estimator ret = new XLMiner.Regression.LinearModel.Estimator(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_setCategoricalFeaturesNames(swigCPtr, XLMiner.StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * \brief Fit the model on a set of input data.
   * Note that all other fit methods eventually call the base fit method
   * \see fit(XLMiner::DataFrame const & inputData, XLMiner::DataFrame const & targetColumn)
   * \see fit(XLMiner::DataFrame const & inputData, XLMiner::DataFrameColumn const & targetColumn)
   * \param inputData - inputData on which the model should be fit.
   * \param targetColumn - targetColumn on which the model should be fit.
   * \return LinearModel::Model after fitting is complete.
   */
  public XLMiner.Regression.LinearModel.Model fit(XLMiner.DataFrame inputData, XLMiner.DataFrame targetColumn) {
    // Same as the DataFrameColumn overload, but the target is passed as a DataFrame. The Model
    // owns its native object (true).
    XLMiner.Regression.LinearModel.Model ret = new XLMiner.Regression.LinearModel.Model(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_fit__SWIG_2(swigCPtr, XLMiner.DataFrame.getCPtr(inputData), XLMiner.DataFrame.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  //! \cond
  private WString toString() {
    // This WString owns its native string (true), unlike the non-owning one from getName.
    WString ret = new WString(XLMinerNative.XLMiner_Regression_LinearModel_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  //! \endcond
} // class Estimator

} // namespace LinearModel
} // namespace Regression
} // namespace XLMiner
