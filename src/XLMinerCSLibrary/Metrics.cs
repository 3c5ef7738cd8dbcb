/*
 * Provides classification and regression scoring functions as static methods that forward to
 * native entry points in XLMinerNative. Each wrapper turns its managed arguments into HandleRefs
 * with getCPtr and makes one native call. It then checks XLMinerNative.SWIGPendingException, so an
 * error recorded on the native side is thrown as a managed exception instead of coming back as a
 * number. The string overloads of the class-based metrics pass the success class through
 * Util.convert and hand off to a typed overload. The class also keeps the native-handle and
 * ownership-flag pattern used by the other wrappers, although every scoring method is static.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner
{
    /// <summary>
    /// Holds a native pointer only when built from the interop layer through the internal
    /// constructor; all scoring goes through the static methods and needs no instance.
    /// </summary>
    public class Metrics : IDisposable
    {
        /// <summary>
        /// HandleRef keeps this managed object reachable while any native call that receives the
        /// pointer is running; Dispose resets it to IntPtr.Zero.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper is responsible for the native object; Dispose clears it before
        /// acting so the owned-object branch runs at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Internal only: instances come from native pointers handed over by the interop layer, and
        /// cMemoryOwn says whether the wrapper takes ownership.
        /// </summary>
        internal Metrics(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Maps a null wrapper to a zero handle so a missing argument reaches native code as a null
        /// pointer instead of raising a NullReferenceException here; otherwise returns the stored
        /// handle unchanged.
        /// </summary>
        internal static HandleRef getCPtr(Metrics obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Runs on the finalizer thread with disposing set to false and shares the cleanup path of
        /// Dispose.
        /// </summary>
        ~Metrics()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already handled the pointer, so the finalizer is suppressed to
            // avoid a second pass.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Locks the instance so an explicit Dispose and the finalizer cannot act on the handle
            // at the same time.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero) {
                // Owned native objects of this type cannot be destroyed from managed code, so
                // ownership leads to a MethodAccessException; because the flag is cleared first, a
                // repeated call skips the throw and goes on to zero the handle.
                if (swigCMemOwn) {
                swigCMemOwn = false;
                throw new MethodAccessException("C++ destructor does not have public access");
                }
                // Once zeroed, later Dispose calls do nothing and getCPtr hands out a zero pointer
                // for this instance.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// String convenience overload: Util.convert transforms the success class text, and the
        /// call binds to whichever typed overload matches the converted value. The same pattern is
        /// used for sensitivity, recall, precision and f1 below.
        /// </summary>
        public static double specificity(DataFrame actualLabels, DataFrame predictedLabels, string successClass)
        {
            return specificity(actualLabels, predictedLabels, Util.convert(successClass));
        }

        public static double sensitivity(DataFrame actualLabels, DataFrame predictedLabels, string successClass)
        {
            return sensitivity(actualLabels, predictedLabels, Util.convert(successClass));
        }

        public static double recall(DataFrame actualLabels, DataFrame predictedLabels, string successClass)
        {
            return recall(actualLabels, predictedLabels, Util.convert(successClass));
        }

        public static double precision(DataFrame actualLabels, DataFrame predictedLabels, string successClass)
        {
            return precision(actualLabels, predictedLabels, Util.convert(successClass));
        }

        public static double f1(DataFrame actualLabels, DataFrame predictedLabels, string successClass)
        {
            return f1(actualLabels, predictedLabels, Util.convert(successClass));
        }

        /// <summary>
        /// Error metric on DataFrame inputs. The native result is read first and the
        /// pending-exception flag is checked next; if the native side recorded an error, that
        /// exception is thrown and ret is discarded.
        /// </summary>
        public static double SSE(DataFrame actualLabels, DataFrame predictedLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_SSE__SWIG_0(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the actual values, so it measures one set of labels instead of comparing two.
  /// </summary>
  public static double SS(DataFrame actualLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_SS__SWIG_0(DataFrame.getCPtr(actualLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double MSE(DataFrame actualLabels, DataFrame predictedLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_MSE__SWIG_0(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double RMSE(DataFrame actualLabels, DataFrame predictedLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_RMSE__SWIG_0(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double SST(DataFrame actualLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_SST__SWIG_0(DataFrame.getCPtr(actualLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double MAD(DataFrame actualLabels, DataFrame predictedLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_MAD__SWIG_0(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double R2(DataFrame actualLabels, DataFrame predictedLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_R2__SWIG_0(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vector overloads mirror the DataFrame ones but call distinct native entry points, so the
  /// static argument type alone decides which native routine runs.
  /// </summary>
  public static double SSE(Vector actualLabels, Vector predictedLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_SSE__SWIG_1(Vector.getCPtr(actualLabels), Vector.getCPtr(predictedLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double SS(Vector actualLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_SS__SWIG_1(Vector.getCPtr(actualLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double MSE(Vector actualLabels, Vector predictedLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_MSE__SWIG_1(Vector.getCPtr(actualLabels), Vector.getCPtr(predictedLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double RMSE(Vector actualLabels, Vector predictedLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_RMSE__SWIG_1(Vector.getCPtr(actualLabels), Vector.getCPtr(predictedLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double SST(Vector actualLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_SST__SWIG_1(Vector.getCPtr(actualLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double MAD(Vector actualLabels, Vector predictedLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_MAD__SWIG_1(Vector.getCPtr(actualLabels), Vector.getCPtr(predictedLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double R2(Vector actualLabels, Vector predictedLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_R2__SWIG_1(Vector.getCPtr(actualLabels), Vector.getCPtr(predictedLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads accept Vector, DataFrame or DataFrameColumn pairs, and each binds to its own
  /// native entry point; the two arguments must share one type.
  /// </summary>
  public static double rrocAOC(Vector actualValues, Vector predictedValues) {
    double ret = XLMinerNative.XLMiner_Metrics_rrocAOC__SWIG_0(Vector.getCPtr(actualValues), Vector.getCPtr(predictedValues));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double rrocAOC(DataFrame actualValues, DataFrame predictedValues) {
    double ret = XLMinerNative.XLMiner_Metrics_rrocAOC__SWIG_1(DataFrame.getCPtr(actualValues), DataFrame.getCPtr(predictedValues));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double rrocAOC(DataFrameColumn actualValues, DataFrameColumn predictedValues) {
    double ret = XLMinerNative.XLMiner_Metrics_rrocAOC__SWIG_2(DataFrameColumn.getCPtr(actualValues), DataFrameColumn.getCPtr(predictedValues));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// normalize is passed straight to native code, which decides how it shapes the result.
  /// </summary>
  public static double accuracy(DataFrame actualLabels, DataFrame predictedLabels, bool normalize) {
    double ret = XLMinerNative.XLMiner_Metrics_accuracy__SWIG_0(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), normalize);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload omits normalize and calls its own native entry instead of forwarding a fixed
  /// value, so any default is chosen on the native side.
  /// </summary>
  public static double accuracy(DataFrame actualLabels, DataFrame predictedLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_accuracy__SWIG_1(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// StringVector overloads let text labels be scored without building a DataFrame.
  /// </summary>
  public static double accuracy(StringVector actualLabels, StringVector predictedLabels, bool normalize) {
    double ret = XLMinerNative.XLMiner_Metrics_accuracy__SWIG_2(StringVector.getCPtr(actualLabels), StringVector.getCPtr(predictedLabels), normalize);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double accuracy(StringVector actualLabels, StringVector predictedLabels) {
    double ret = XLMinerNative.XLMiner_Metrics_accuracy__SWIG_3(StringVector.getCPtr(actualLabels), StringVector.getCPtr(predictedLabels));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The success class comes in three typed forms: WString for text labels, and int or double for
  /// numeric ones. Each form calls a different native entry point.
  /// </summary>
  public static double specificity(DataFrame actualLabels, DataFrame predictedLabels, WString successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_specificity__SWIG_0(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), WString.getCPtr(successClass));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Example: specificity(a, p, 1) binds here, while specificity(a, p, 1.0) binds to the double
  /// overload below, so the literal's type selects the native routine.
  /// </summary>
  public static double specificity(DataFrame actualLabels, DataFrame predictedLabels, int successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_specificity__SWIG_1(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), successClass);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double specificity(DataFrame actualLabels, DataFrame predictedLabels, double successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_specificity__SWIG_2(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), successClass);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double sensitivity(DataFrame actualLabels, DataFrame predictedLabels, WString successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_sensitivity__SWIG_0(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), WString.getCPtr(successClass));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double sensitivity(DataFrame actualLabels, DataFrame predictedLabels, int successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_sensitivity__SWIG_1(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), successClass);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double sensitivity(DataFrame actualLabels, DataFrame predictedLabels, double successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_sensitivity__SWIG_2(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), successClass);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double recall(DataFrame actualLabels, DataFrame predictedLabels, WString successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_recall__SWIG_0(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), WString.getCPtr(successClass));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double recall(DataFrame actualLabels, DataFrame predictedLabels, int successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_recall__SWIG_1(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), successClass);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double recall(DataFrame actualLabels, DataFrame predictedLabels, double successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_recall__SWIG_2(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), successClass);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double precision(DataFrame actualLabels, DataFrame predictedLabels, WString successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_precision__SWIG_0(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), WString.getCPtr(successClass));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double precision(DataFrame actualLabels, DataFrame predictedLabels, int successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_precision__SWIG_1(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), successClass);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double precision(DataFrame actualLabels, DataFrame predictedLabels, double successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_precision__SWIG_2(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), successClass);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double f1(DataFrame actualLabels, DataFrame predictedLabels, WString successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_f1__SWIG_0(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), WString.getCPtr(successClass));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double f1(DataFrame actualLabels, DataFrame predictedLabels, int successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_f1__SWIG_1(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), successClass);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double f1(DataFrame actualLabels, DataFrame predictedLabels, double successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_f1__SWIG_2(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(predictedLabels), successClass);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every ROC area overload takes the success class as a WString and has no int, double or string
  /// form. Actual labels come as a DataFrame or StringVector, and scores as a Vector, DataFrame or
  /// DataFrameColumn.
  /// </summary>
  public static double rocAUC(DataFrame actualLabels, Vector scores, WString successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_rocAUC__SWIG_0(DataFrame.getCPtr(actualLabels), Vector.getCPtr(scores), WString.getCPtr(successClass));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double rocAUC(StringVector actualLabels, Vector scores, WString successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_rocAUC__SWIG_1(StringVector.getCPtr(actualLabels), Vector.getCPtr(scores), WString.getCPtr(successClass));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Posterior probabilities given as a whole DataFrame; which column is scored against
  /// successClass is decided natively.
  /// </summary>
  public static double rocAUC(DataFrame actualLabels, DataFrame posteriorProbs, WString successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_rocAUC__SWIG_2(DataFrame.getCPtr(actualLabels), DataFrame.getCPtr(posteriorProbs), WString.getCPtr(successClass));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double rocAUC(DataFrame actualLabels, DataFrameColumn posteriorProbs, WString successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_rocAUC__SWIG_3(DataFrame.getCPtr(actualLabels), DataFrameColumn.getCPtr(posteriorProbs), WString.getCPtr(successClass));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument reaches native code as a zero pointer through getCPtr; whatever error results
  /// comes back through the pending-exception check.
  /// </summary>
  public static double rocAUC(StringVector actualLabels, DataFrame posteriorProbs, WString successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_rocAUC__SWIG_4(StringVector.getCPtr(actualLabels), DataFrame.getCPtr(posteriorProbs), WString.getCPtr(successClass));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double rocAUC(StringVector actualLabels, DataFrameColumn posteriorProbs, WString successClass) {
    double ret = XLMinerNative.XLMiner_Metrics_rocAUC__SWIG_5(StringVector.getCPtr(actualLabels), DataFrameColumn.getCPtr(posteriorProbs), WString.getCPtr(successClass));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  }

}
