/*
 * Gives managed callers a static toolkit over the native XLMiner utility functions. Most methods
 * pass their arguments' native handles or plain values to one XLMinerNative entry point, check
 * XLMinerNative.SWIGPendingException straight after the call and rethrow any stored failure, and
 * wrap a returned pointer in a new wrapper built with its ownership flag set. A second layer of
 * overloads accepts C# arrays and strings, turns them into IntVector, Vector, StringVector,
 * DataFrameVector or WString through the convert overloads, and then calls the native-facing
 * overload of the same name. The free overloads end an object's use by disposing it and nulling
 * the caller's variable.
 */
namespace XLMiner
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Utility functions for manipulating our library, e.g. converting from c# arrays to c++ vectors
    /// </summary>

    public class Util : IDisposable
    {
        /// <summary>
        /// Pairs the native pointer with this wrapper object; a HandleRef keeps the wrapper from
        /// being collected while a native call that received the handle is still running.
        /// Dispose(bool) sets it to a zero handle, and that zero handle is what later calls test to
        /// see that disposal already happened.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper is responsible for the native object it points at. Dispose(bool)
        /// reads it and clears it; it is protected so that a derived wrapper can inspect it in its
        /// own override.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Internal, so only code in this assembly can build a Util around an existing native
        /// pointer. cMemoryOwn decides which branch Dispose(bool) takes later; the other wrappers
        /// below pass true as the same second argument when they wrap a returned pointer.
        /// </summary>
        internal Util(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Hands a native call the handle to pass. A null Util becomes a HandleRef over IntPtr.Zero
        /// instead of throwing, so a null argument reaches the native side as a zero pointer and
        /// any check happens there.
        /// </summary>
        internal static HandleRef getCPtr(Util obj) {
            return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only when Dispose() never completed, either because it was not called or because
        /// Dispose(true) threw before SuppressFinalize. It passes false, the usual signal that
        /// other managed objects may already have been finalized and must not be touched.
        /// </summary>
        ~Util() {
            Dispose(false);
        }

        /// <summary>
        /// Dispose(true) runs first; SuppressFinalize is only reached when it returns normally. For
        /// an owning wrapper Dispose(true) throws, so the finalizer stays armed and later runs
        /// Dispose(false), which by then finds the flag cleared and only zeroes the handle.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Trace for an owning wrapper: the first call sees a nonzero handle and swigCMemOwn true,
        /// clears the flag and throws MethodAccessException without zeroing the handle; a second
        /// call, explicit or from the finalizer, finds the flag false and only zeroes the handle. A
        /// non-owning wrapper zeroes the handle on its first call, and any later call does nothing
        /// because the handle is already zero. Derived wrappers can override this to change both
        /// paths.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            // Serializes concurrent calls, such as an explicit Dispose racing the finalizer
            // thread, so the flag and the handle change together and one caller never sees a
            // half-updated pair.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the throw, so a repeated call takes the non-throwing
                        // branch and reaches the handle reset on the next line instead of throwing
                        // a second time.
                        swigCMemOwn = false;
                        throw new MethodAccessException("C++ destructor does not have public access");
                    }
                    // Replacing the handle with a zero one is what makes every later Dispose call
                    // a no-op, because the outer test then fails.
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Builds a new WString from a managed string. Every separator, braces, prefix, expression
        /// and JSON argument in the array-accepting overloads below passes through here before
        /// reaching a native call.
        /// </summary>
        public static WString convert(string value) {
            return new WString(value);
        }

        /// <summary>
        /// Reads the managed text back through WString.data(); callers use it on the WString
        /// results of join and mode when they need an ordinary string.
        /// </summary>
        public static string convert(WString value) {
            return value.data();
        }

        /// <summary>
        /// Copies each element of a native DataFrameVector into a managed array sized from size().
        /// size() is read again on every loop test, so for a vector of three frames the array has
        /// length 3 and indexes 0, 1 and 2 are filled in order; an empty vector yields an empty
        /// array, not null.
        /// </summary>
        public static DataFrame[] convert(DataFrameVector vec) {
            DataFrame[] arr = new DataFrame[vec.size()];
            for (uint index = 0; index < vec.size(); index++) {
                // Each slot receives whatever the DataFrameVector indexer returns for that
                // position; what that object refers to on the native side is decided by the
                // indexer.
                arr[index] = vec[index];
            }
            return arr;
        }

        /// <summary>
        /// Builds a fresh DataFrameVector and appends each array element in order with push_back,
        /// so element i of the array lands at position i. A null array throws
        /// NullReferenceException at arr.Length after the empty vector has already been created.
        /// rowBind(DataFrame[]) and colBind(DataFrame[]) depend on this order being kept.
        /// </summary>
        public static DataFrameVector convert(DataFrame[] arr) {
            DataFrameVector vec = new DataFrameVector();
            for (uint index = 0; index < arr.Length; index++) {
                // Appending one element at a time keeps the vector's order identical to the
                // array's; an empty array leaves the vector empty and it is still returned.
                vec.push_back(arr[index]);
            }
            return vec;
        }

        /// <summary>
        /// Same copy loop as the DataFrameVector version, giving an int array whose length is the
        /// vector's size at allocation; generateNames and other callers that want managed results
        /// use these reverse conversions.
        /// </summary>
        public static int[] convert(IntVector vec) {
            int[] arr = new int[vec.size()];
            for (uint index = 0; index < vec.size(); index++)
            {
                arr[index] = vec[index];
            }
            return arr;
        }

        /// <summary>
        /// Appends the ints one by one; for the array {4, 7} the resulting IntVector holds 4 at
        /// position 0 and 7 at position 1. Every int[] overload below reaches the native side
        /// through this conversion, including index lists for except, bind, sort and join.
        /// </summary>
        public static IntVector convert(int[] arr) {
            IntVector vec = new IntVector();
            for (uint index = 0; index < arr.Length; index++) {
                vec.push_back(arr[index]);
            }
            return vec;
        }

        /// <summary>
        /// Copies a Vector's double elements into a managed array in index order; for a Vector of
        /// size zero the result is an empty double array.
        /// </summary>
        public static double[] convert(Vector vec) {
            double[] arr = new double[vec.size()];
            for (uint index = 0; index < vec.size(); index++)
            {
                arr[index] = vec[index];
            }
            return arr;
        }

        /// <summary>
        /// Builds a Vector from a double array by repeated push_back; the sample, diag,
        /// numUniqueElements, uniqueElements, join, bind and argSort array overloads all start
        /// here.
        /// </summary>
        public static Vector convert(double[] arr) {
            Vector vec = new Vector();
            for (uint index = 0; index < arr.Length; index++) {
                vec.push_back(arr[index]);
            }
            return vec;
        }

        /// <summary>
        /// Reads each StringVector element into a managed string array in index order;
        /// generateNames(String, ...) uses this to hand back string[] instead of a native
        /// container.
        /// </summary>
        public static string[] convert(StringVector vec) {
            string[] arr = new string[vec.size()];
            for (uint index = 0; index < vec.size(); index++)
            {
                arr[index] = vec[index];
            }
            return arr;
        }

        /// <summary>
        /// Unlike the numeric versions, each string is first wrapped in its own new WString before
        /// push_back, so a three-string array creates three WString objects plus the vector.
        /// </summary>
        public static StringVector convert(string[] arr) {
            StringVector vec = new StringVector();
            for (uint index = 0; index < arr.Length; index++) {
                // A null element of arr is handed to the WString constructor as is; whatever
                // WString does with it decides the outcome.
                vec.push_back(new WString(arr[index]));
            }
            return vec;
        }

        /// <summary>
        /// Turns the expression text into a WString and dispatches to
        /// calculateExpression(DataFrame, WString), which makes the native call and the
        /// pending-exception check.
        /// </summary>
        public static DataFrame calculateExpression(DataFrame input, string expression) {
            return calculateExpression(input, convert(expression));
        }
        
        /// <summary>
        /// Converts the distributions array to a Vector and calls sample(Vector); no seed is
        /// passed, so the native entry point without a seed parameter is used and the seeding it
        /// applies is not set here.
        /// </summary>
        public static IntVector sample(double[] distributions) {
            return sample(convert(distributions));
        }
        
        /// <summary>
        /// Seeded form of the array wrapper: the same Vector conversion, then sample(Vector, uint)
        /// with the seed unchanged, so equal arrays and seeds reach the native call identically.
        /// </summary>
        public static IntVector sample(double[] distributions, uint seed) {
            return sample(convert(distributions), seed);
        }
        
        /// <summary>
        /// Passes level 0 explicitly, so this reaches the native diag entry point that takes a
        /// level (__SWIG_1) rather than the one-argument diag(Vector) overload, which uses its own
        /// entry point.
        /// </summary>
        public static Matrix diag(double[] diagElements) {
            return diag(diagElements, 0);
        }
        
        /// <summary>
        /// Converts the array to a Vector and calls diag(Vector, int); level is forwarded
        /// unchanged, negative values included, with no range check on this side.
        /// </summary>
        public static Matrix diag(double[] diagElements, int level) {
            return diag(convert(diagElements), level);
        }

        /// <summary>
        /// Copies the ints into an IntVector and forwards to numUniqueElements(IntVector), whose
        /// int result is returned directly.
        /// </summary>
        public static int numUniqueElements(int[] input) {
            return numUniqueElements(convert(input));
        }

        /// <summary>
        /// Copies the doubles into a Vector and forwards to numUniqueElements(Vector); how equal
        /// doubles are compared is left to the native call.
        /// </summary>
        public static int numUniqueElements(double[] input) {
            return numUniqueElements(convert(input));
        }

        /// <summary>
        /// Wraps each string as a WString inside a StringVector, then forwards to
        /// numUniqueElements(StringVector).
        /// </summary>
        public static int numUniqueElements(string[] input) {
            return numUniqueElements(convert(input));
        }

        /// <summary>
        /// Returns the native IntVector from uniqueElements(IntVector), not an int[]; pass it to
        /// convert(IntVector) for a managed array and to free when done.
        /// </summary>
        public static IntVector uniqueElements(int[] input) {
            return uniqueElements(convert(input));
        }

        /// <summary>
        /// Returns the native Vector produced by uniqueElements(Vector); convert(Vector) turns it
        /// into double[] if needed.
        /// </summary>
        public static Vector uniqueElements(double[] input) {
            return uniqueElements(convert(input));
        }

        /// <summary>
        /// Returns a native StringVector; convert(StringVector) turns it into string[].
        /// </summary>
        public static StringVector uniqueElements(string[] input) {
            return uniqueElements(convert(input));
        }

        /// <summary>
        /// Round trip: the prefix becomes a WString, the four-argument native generateNames is
        /// called, and its StringVector is copied into string[]. step defaults to 1 and is always
        /// passed, so the three-argument generateNames(WString, int, int) overload is never reached
        /// from here. For generateNames("X", 1, 3) the native call receives start 1, stop 3 and
        /// step 1.
        /// </summary>
        public static string[] generateNames(String prefix, int start, int stop, int step = 1) {
            return convert(generateNames(convert(prefix), start, stop, step));
        }

        /// <summary>
        /// Packs the managed array into a DataFrameVector in array order and calls
        /// rowBind(DataFrameVector), so the order of dataFrames is the order the native side
        /// receives.
        /// </summary>
        public static DataFrame rowBind(DataFrame[] dataFrames) {
            return rowBind(convert(dataFrames));
        }

        /// <summary>
        /// Same packing as rowBind, then colBind(DataFrameVector); frame i of the array is element
        /// i of the vector handed over.
        /// </summary>
        public static DataFrame colBind(DataFrame[] dataFrames) {
            return colBind(convert(dataFrames));
        }

        /// <summary>
        /// Copies the index array into an IntVector and calls except(IntVector), returning the
        /// resulting Except.
        /// </summary>
        public static Except except(int[] indexes) {
            return except(convert(indexes));
        }

        /// <summary>
        /// Converts the strings to a StringVector of WString values and calls except(StringVector);
        /// the parameter is named indexes but is handed over as names.
        /// </summary>
        public static Except except(string[] indexes) {
            return except(convert(indexes));
        }

        /// <summary>
        /// Converts the ints to an IntVector and both separator and braces to WString, then calls
        /// the three-argument native join; the result stays a WString, so use convert(WString) for
        /// a managed string.
        /// </summary>
        public static WString join(int[] input, string separator, string braces) {
            return join(convert(input), convert(separator), convert(braces));
        }

        /// <summary>
        /// Two-argument form: no braces argument is built, so it reaches the native join entry
        /// point without braces and whatever that entry point does instead.
        /// </summary>
        public static WString join(int[] input, string separator) {
            return join(convert(input), convert(separator));
        }

        /// <summary>
        /// Double counterpart of the int join with braces; the array goes over as a Vector.
        /// </summary>
        public static WString join(double[] input, string separator, string braces) {
            return join(convert(input), convert(separator), convert(braces));
        }

        /// <summary>
        /// Double counterpart without braces.
        /// </summary>
        public static WString join(double[] input, string separator) {
            return join(convert(input), convert(separator));
        }

        /// <summary>
        /// String counterpart with braces; each element and both text arguments become WString
        /// objects before the call.
        /// </summary>
        public static WString join(string[] input, string separator, string braces) {
            return join(convert(input), convert(separator), convert(braces));
        }

        /// <summary>
        /// String counterpart without braces.
        /// </summary>
        public static WString join(string[] input, string separator) {
            return join(convert(input), convert(separator));
        }

        /// <summary>
        /// Converts both int arrays to IntVector values and calls bind(IntVector, IntVector); outer
        /// and inner keep their order.
        /// </summary>
        public static IntVector bind(int[] outer, int[] inner) {
            return bind(convert(outer), convert(inner));
        }

        /// <summary>
        /// Only inner is converted; the DataFrameColumn goes straight to bind(DataFrameColumn,
        /// IntVector), which returns a DataFrame rather than a column.
        /// </summary>
        public static DataFrame bind(DataFrameColumn outer, int[] inner) {
            return bind(outer, convert(inner));
        }

        /// <summary>
        /// outer becomes a Vector and inner an IntVector, then bind(Vector, IntVector) returns a
        /// new Vector.
        /// </summary>
        public static Vector bind(double[] outer, int[] inner) {
            return bind(convert(outer), convert(inner));
        }

        /// <summary>
        /// outer becomes a StringVector of WString values and inner an IntVector, then
        /// bind(StringVector, IntVector) is called.
        /// </summary>
        public static StringVector bind(string[] outer, int[] inner) {
            return bind(convert(outer), convert(inner));
        }

        /// <summary>
        /// Converts the doubles to a Vector and calls argSort(Vector) with no sort type, so the
        /// native default order applies; the result is an IntVector of positions.
        /// </summary>
        public static IntVector argSort(double[] value) {
            return argSort(convert(value));
        }

        /// <summary>
        /// Column names become a StringVector and sort(DataFrame, StringVector) is called; no
        /// per-column sort types are passed.
        /// </summary>
        public static DataFrame sort(DataFrame data, string[] colNames) {
            return sort(data, convert(colNames));
        }

        /// <summary>
        /// Both arrays are converted, names to StringVector and sortType to IntVector, before
        /// sort(DataFrame, StringVector, IntVector) is called.
        /// </summary>
        public static DataFrame sort(DataFrame data, string[] colNames, int[] sortType) {
            return sort(data, convert(colNames), convert(sortType));
        }

        /// <summary>
        /// Column positions become an IntVector and reach sort(DataFrame, IntVector), whose
        /// parameter is named colNames although it carries positions.
        /// </summary>
        public static DataFrame sort(DataFrame data, int[] colIndexes) {
            return sort(data, convert(colIndexes));
        }

        /// <summary>
        /// Positions and sort types both become IntVector values and reach sort(DataFrame,
        /// IntVector, IntVector).
        /// </summary>
        public static DataFrame sort(DataFrame data, int[] colIndexes, int[] sortType) {
            return sort(data, convert(colIndexes), convert(sortType));
        }

        /// <summary>
        /// The only public route to the private iDataFrameFromJsonString: the JSON text is
        /// converted to a WString first, and the parsed DataFrame comes back wrapped with ownership
        /// set.
        /// </summary>
        public static DataFrame dataFrameFromJsonString(string dfJsonString) {
            return iDataFrameFromJsonString(convert(dfJsonString));
        }

        /// <summary>
        /// Disposes the object and then sets the caller's variable to null through the ref
        /// parameter. A null variable throws NullReferenceException at Dispose, so calling free
        /// twice on the same variable throws on the second call. Other references to the same
        /// object are not cleared and still point at the disposed wrapper.
        /// </summary>
        public static void free(ref Except xlmObject) {
            // Dispose runs before the assignment, so if Dispose throws, the caller's variable
            // keeps its reference and the null assignment below never happens.
            xlmObject.Dispose();
            xlmObject = null;
        }

        /// <summary>
        /// A ref argument must be a variable of exactly the parameter's type, which is why each
        /// wrapper type has its own free overload instead of one taking IDisposable.
        /// </summary>
        public static void free(ref Matrix xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// DataFrame results from rowBind, sort, summary and the other frame-returning calls are
        /// released through this overload.
        /// </summary>
        public static void free(ref DataFrame xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// For Vector results such as those of diag(Matrix), meanColumns or sort(Vector).
        /// </summary>
        public static void free(ref Vector xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// For IntVector results such as argSort, range, sample and the index helpers.
        /// </summary>
        public static void free(ref IntVector xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// For StringVector results; string[] arrays from generateNames are managed and never need
        /// this.
        /// </summary>
        public static void free(ref StringVector xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// The qualified type names here and below, like Sampling.SimpleRandomSampler, resolve to
        /// distinct types, and each one needs its own overload for the ref binding to compile.
        /// </summary>
        public static void free(ref Sampling.SimpleRandomSampler xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Sampling.StratifiedSampler xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// Top-level Partitioner; Oversampling.Partitioner below is a separate type and has its own
        /// overload.
        /// </summary>
        public static void free(ref Partitioner xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Oversampling.Partitioner xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// Estimator and Model types come in pairs from here on; freeing one only disposes and
        /// nulls that one variable, leaving its partner untouched.
        /// </summary>
        public static void free(ref Factor.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Factor.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Binning.EqualInterval.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Binning.EqualInterval.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Binning.EqualCount.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Binning.EqualCount.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// Association has only a Model overload here; no Association.Estimator overload is
        /// declared in this class.
        /// </summary>
        public static void free(ref Association.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref PrincipalComponents.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref PrincipalComponents.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// Classification and Regression families both have DecisionTree, RandomTrees, Boosting,
        /// Bagging, NeuralNetwork, KNearestNeighbors and FeatureSelection pairs; the namespace
        /// prefix picks the right overload.
        /// </summary>
        public static void free(ref Classification.DiscriminantAnalysis.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.DiscriminantAnalysis.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.DecisionTree.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.DecisionTree.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.RandomTrees.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.RandomTrees.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.Boosting.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.Boosting.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.Bagging.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.Bagging.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.Bagging.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.Bagging.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.DecisionTree.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.DecisionTree.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.RandomTrees.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.RandomTrees.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.Boosting.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.Boosting.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Clustering.KMeans.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Clustering.KMeans.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Clustering.Hierarchical.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Clustering.Hierarchical.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.LinearModel.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.LinearModel.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.NeuralNetwork.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.NeuralNetwork.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.LogisticModel.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.LogisticModel.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.NeuralNetwork.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.NeuralNetwork.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.NaiveBayes.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.NaiveBayes.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.KNearestNeighbors.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.KNearestNeighbors.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.KNearestNeighbors.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.KNearestNeighbors.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// The unprefixed FeatureSelection pair is distinct from Regression.FeatureSelection and
        /// Classification.FeatureSelection further down.
        /// </summary>
        public static void free(ref FeatureSelection.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref FeatureSelection.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.FeatureSelection.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Regression.FeatureSelection.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.FeatureSelection.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Classification.FeatureSelection.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref TextMining.TfIdf.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref TextMining.TfIdf.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref TextMining.LatentSemanticAnalysis.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref TextMining.LatentSemanticAnalysis.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Imputer.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Imputer.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref OneHotEncoder.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref OneHotEncoder.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref CategoryReduction.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref CategoryReduction.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Smoothing.Exponential.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Smoothing.Exponential.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Smoothing.DoubleExponential.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Smoothing.DoubleExponential.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Smoothing.AddHoltWinters.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Smoothing.AddHoltWinters.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Smoothing.MulHoltWinters.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Smoothing.MulHoltWinters.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref CanonicalVariate.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref CanonicalVariate.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Smoothing.NoTrendHoltWinters.Estimator xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref Smoothing.NoTrendHoltWinters.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// Smoothing.MovingAverage has only a Model overload, unlike the other Smoothing families
        /// which have Estimator and Model pairs.
        /// </summary>
        public static void free(ref Smoothing.MovingAverage.Model xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// For DataFrameVector values, including the ones the DataFrame[] conversion builds when a
        /// caller keeps one.
        /// </summary>
        public static void free(ref DataFrameVector xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// BigData.Sampler and BigData.Summarizer each get a single overload; neither is part of an
        /// Estimator and Model pair.
        /// </summary>
        public static void free(ref BigData.Sampler xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        public static void free(ref BigData.Summarizer xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }
        /// <summary>
        /// Same dispose-then-null pattern for Lorrolor.Modeler.
        /// </summary>
        public static void free(ref Lorrolor.Modeler xlmObject) {
            xlmObject.Dispose();
            xlmObject = null;
        }

        
    /// <summary>
    /// Single member with value -1; nested in Util, so callers write Util.All.
    /// </summary>
    public enum All {
      value = -1
    }

    /// <summary>
    /// Fetches an int from XLMiner_Util_all_get on every read and casts it to Util.All. The cast
    /// accepts any int, so a native value other than -1 still yields a Util.All without error.
    /// </summary>
    public static Util.All all {
      get {
        Util.All ret = (Util.All)XLMinerNative.XLMiner_Util_all_get();
        // Failures recorded during the native call are held in XLMinerNative.SWIGPendingException;
        // this check rethrows the stored exception before any result is returned. Every
        // native-calling method below follows the same call-then-check order, so a caller sees the
        // failure as an ordinary exception.
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
      }
    }
    
    /// <summary>
    /// Takes a WString handle, not a managed string; callers holding a string build one with
    /// convert(string) first. The bool comes back unwrapped, so nothing needs freeing.
    /// </summary>
    public static bool isNaN(WString value) {
      bool ret = XLMinerNative.XLMiner_Util_isNaN(WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Public static and not readonly, so any caller can reassign it and every later reader in the
    /// process sees the new value.
    /// </summary>
    public static string NA_VALUE = "nan";
    
    /// <summary>
    /// Target of except(int[]); passes the IntVector's handle and returns a new Except built with
    /// ownership set to true.
    /// </summary>
    public static Except except(IntVector indexes) {
      // The Except wrapper is built before the pending check, so when a native failure is rethrown
      // that wrapper is simply dropped and never reaches the caller; the same holds for every
      // wrapper-returning method below.
      Except ret = new Except(XLMinerNative.XLMiner_Util_except__SWIG_0(IntVector.getCPtr(indexes)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of except(string[]); the same shape as the IntVector form but routed to entry point
    /// __SWIG_1.
    /// </summary>
    public static Except except(StringVector names) {
      Except ret = new Except(XLMinerNative.XLMiner_Util_except__SWIG_1(StringVector.getCPtr(names)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A single index passed by value with no handle; none of the array wrappers above reaches this
    /// overload.
    /// </summary>
    public static Except except(int index) {
      Except ret = new Except(XLMinerNative.XLMiner_Util_except__SWIG_2(index), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A single name as a WString; there is no except(string) convenience overload, so a managed
    /// name needs convert(string) first.
    /// </summary>
    public static Except except(WString name) {
      Except ret = new Except(XLMinerNative.XLMiner_Util_except__SWIG_3(WString.getCPtr(name)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both arguments are native handles; the C# side wraps the returned pointer in a fresh
    /// IntVector, and whether the input changes is up to the native code.
    /// </summary>
    public static IntVector select(IntVector vector, IntVector indices) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_select__SWIG_0(IntVector.getCPtr(vector), IntVector.getCPtr(indices)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Indices stay an IntVector even when the values are doubles; the result type follows the
    /// first argument.
    /// </summary>
    public static Vector select(Vector vector, IntVector indices) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_select__SWIG_1(Vector.getCPtr(vector), IntVector.getCPtr(indices)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String form of select; the StringVector result can be read as string[] through
    /// convert(StringVector).
    /// </summary>
    public static StringVector select(StringVector vector, IntVector indices) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_select__SWIG_2(StringVector.getCPtr(vector), IntVector.getCPtr(indices)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes an Except, such as one from an except overload, in place of explicit indices; routed
    /// to __SWIG_3.
    /// </summary>
    public static IntVector select(IntVector vector, Except indices) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_select__SWIG_3(IntVector.getCPtr(vector), Except.getCPtr(indices)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double-valued counterpart of the Except form, entry point __SWIG_4.
    /// </summary>
    public static Vector select(Vector vector, Except indices) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_select__SWIG_4(Vector.getCPtr(vector), Except.getCPtr(indices)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String counterpart of the Except form; the three Except forms use entry points __SWIG_3 to
    /// __SWIG_5.
    /// </summary>
    public static StringVector select(StringVector vector, Except indices) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_select__SWIG_5(StringVector.getCPtr(vector), Except.getCPtr(indices)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an int straight from the native call; no wrapper is created, so there is nothing to
    /// free.
    /// </summary>
    public static int numUniqueElements(DataFrame dataFrame) {
      int ret = XLMinerNative.XLMiner_Util_numUniqueElements__SWIG_0(DataFrame.getCPtr(dataFrame));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column form; DataFrameColumn.getCPtr supplies the handle for the native count.
    /// </summary>
    public static int numUniqueElements(DataFrameColumn column) {
      int ret = XLMinerNative.XLMiner_Util_numUniqueElements__SWIG_1(DataFrameColumn.getCPtr(column));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reached from numUniqueElements(int[]) after the array copy.
    /// </summary>
    public static int numUniqueElements(IntVector vector) {
      int ret = XLMinerNative.XLMiner_Util_numUniqueElements__SWIG_2(IntVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reached from numUniqueElements(double[]) after the array copy.
    /// </summary>
    public static int numUniqueElements(Vector vector) {
      int ret = XLMinerNative.XLMiner_Util_numUniqueElements__SWIG_3(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reached from numUniqueElements(string[]) after each string was wrapped as a WString.
    /// </summary>
    public static int numUniqueElements(StringVector vector) {
      int ret = XLMinerNative.XLMiner_Util_numUniqueElements__SWIG_4(StringVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the vector forms, a column yields a DataFrame rather than a vector of the same kind.
    /// </summary>
    public static DataFrame uniqueElements(DataFrameColumn column) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_uniqueElements__SWIG_0(DataFrameColumn.getCPtr(column)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new IntVector built with ownership set; target of uniqueElements(int[]).
    /// </summary>
    public static IntVector uniqueElements(IntVector vector) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_uniqueElements__SWIG_1(IntVector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector; target of uniqueElements(double[]).
    /// </summary>
    public static Vector uniqueElements(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_uniqueElements__SWIG_2(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new StringVector; target of uniqueElements(string[]).
    /// </summary>
    public static StringVector uniqueElements(StringVector vector) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_uniqueElements__SWIG_3(StringVector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both columns are passed in the given order, x first and y second, and a plain bool comes
    /// back.
    /// </summary>
    public static bool uniqueElementsOfXexistInY(DataFrameColumn x, DataFrameColumn y) {
      bool ret = XLMinerNative.XLMiner_Util_uniqueElementsOfXexistInY(DataFrameColumn.getCPtr(x), DataFrameColumn.getCPtr(y));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without braces this reaches entry point __SWIG_0; the returned WString is built with
    /// ownership set.
    /// </summary>
    public static WString join(IntVector vector, WString separator) {
      WString ret = new WString(XLMinerNative.XLMiner_Util_join__SWIG_0(IntVector.getCPtr(vector), WString.getCPtr(separator)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// With braces all three text-bearing arguments go over as WString handles to __SWIG_1.
    /// </summary>
    public static WString join(IntVector vector, WString separator, WString braces) {
      WString ret = new WString(XLMinerNative.XLMiner_Util_join__SWIG_1(IntVector.getCPtr(vector), WString.getCPtr(separator), WString.getCPtr(braces)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double form without braces, entry point __SWIG_2.
    /// </summary>
    public static WString join(Vector vector, WString separator) {
      WString ret = new WString(XLMinerNative.XLMiner_Util_join__SWIG_2(Vector.getCPtr(vector), WString.getCPtr(separator)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double form with braces, entry point __SWIG_3.
    /// </summary>
    public static WString join(Vector vector, WString separator, WString braces) {
      WString ret = new WString(XLMinerNative.XLMiner_Util_join__SWIG_3(Vector.getCPtr(vector), WString.getCPtr(separator), WString.getCPtr(braces)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String form without braces, entry point __SWIG_4.
    /// </summary>
    public static WString join(StringVector vector, WString separator) {
      WString ret = new WString(XLMinerNative.XLMiner_Util_join__SWIG_4(StringVector.getCPtr(vector), WString.getCPtr(separator)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String form with braces, entry point __SWIG_5; target of join(string[], string, string).
    /// </summary>
    public static WString join(StringVector vector, WString separator, WString braces) {
      WString ret = new WString(XLMinerNative.XLMiner_Util_join__SWIG_5(StringVector.getCPtr(vector), WString.getCPtr(separator), WString.getCPtr(braces)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both frames go over as handles and a new DataFrame is wrapped around the result.
    /// </summary>
    public static DataFrame bind(DataFrame outer, DataFrame inner) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_bind__SWIG_0(DataFrame.getCPtr(outer), DataFrame.getCPtr(inner)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column plus IntVector yields a DataFrame, not a DataFrameColumn; target of
    /// bind(DataFrameColumn, int[]).
    /// </summary>
    public static DataFrame bind(DataFrameColumn outer, IntVector inner) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_bind__SWIG_1(DataFrameColumn.getCPtr(outer), IntVector.getCPtr(inner)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of bind(int[], int[]); returns a new IntVector.
    /// </summary>
    public static IntVector bind(IntVector outer, IntVector inner) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_bind__SWIG_2(IntVector.getCPtr(outer), IntVector.getCPtr(inner)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of bind(double[], int[]); the inner IntVector is shared in shape with the other bind
    /// forms.
    /// </summary>
    public static Vector bind(Vector outer, IntVector inner) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_bind__SWIG_3(Vector.getCPtr(outer), IntVector.getCPtr(inner)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of bind(string[], int[]); returns a new StringVector.
    /// </summary>
    public static StringVector bind(StringVector outer, IntVector inner) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_bind__SWIG_4(StringVector.getCPtr(outer), IntVector.getCPtr(inner)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// oldValue and newValue pass by value; a new IntVector wraps the result rather than the C#
    /// code editing the argument.
    /// </summary>
    public static IntVector replace(IntVector vector, int oldValue, int newValue) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_replace__SWIG_0(IntVector.getCPtr(vector), oldValue, newValue), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Doubles pass by value; how the native side matches oldValue against stored doubles is not
    /// set here.
    /// </summary>
    public static Vector replace(Vector vector, double oldValue, double newValue) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_replace__SWIG_1(Vector.getCPtr(vector), oldValue, newValue), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both values go over as WString handles; a managed string needs convert(string) first.
    /// </summary>
    public static StringVector replace(StringVector vector, WString oldValue, WString newValue) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_replace__SWIG_2(StringVector.getCPtr(vector), WString.getCPtr(oldValue), WString.getCPtr(newValue)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The unique flag passes through to __SWIG_0 unchanged.
    /// </summary>
    public static IntVector vectorUnion(IntVector vector1, IntVector vector2, bool unique) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_vectorUnion__SWIG_0(IntVector.getCPtr(vector1), IntVector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Omitting unique selects __SWIG_1, so the setting used is decided natively, not by a C#
    /// default.
    /// </summary>
    public static IntVector vectorUnion(IntVector vector1, IntVector vector2) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_vectorUnion__SWIG_1(IntVector.getCPtr(vector1), IntVector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double form with an explicit unique flag.
    /// </summary>
    public static Vector vectorUnion(Vector vector1, Vector vector2, bool unique) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_vectorUnion__SWIG_2(Vector.getCPtr(vector1), Vector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double form leaving unique to the native entry point.
    /// </summary>
    public static Vector vectorUnion(Vector vector1, Vector vector2) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_vectorUnion__SWIG_3(Vector.getCPtr(vector1), Vector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String form with an explicit unique flag.
    /// </summary>
    public static StringVector vectorUnion(StringVector vector1, StringVector vector2, bool unique) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_vectorUnion__SWIG_4(StringVector.getCPtr(vector1), StringVector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String form leaving unique to the native entry point.
    /// </summary>
    public static StringVector vectorUnion(StringVector vector1, StringVector vector2) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_vectorUnion__SWIG_5(StringVector.getCPtr(vector1), StringVector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// merge follows the same six-overload layout as vectorUnion: three element types, each with
    /// and without unique.
    /// </summary>
    public static IntVector merge(IntVector vector1, IntVector vector2, bool unique) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_merge__SWIG_0(IntVector.getCPtr(vector1), IntVector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without unique the native __SWIG_1 entry point supplies the setting.
    /// </summary>
    public static IntVector merge(IntVector vector1, IntVector vector2) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_merge__SWIG_1(IntVector.getCPtr(vector1), IntVector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double merge with an explicit unique flag.
    /// </summary>
    public static Vector merge(Vector vector1, Vector vector2, bool unique) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_merge__SWIG_2(Vector.getCPtr(vector1), Vector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double merge without it.
    /// </summary>
    public static Vector merge(Vector vector1, Vector vector2) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_merge__SWIG_3(Vector.getCPtr(vector1), Vector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String merge with an explicit unique flag.
    /// </summary>
    public static StringVector merge(StringVector vector1, StringVector vector2, bool unique) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_merge__SWIG_4(StringVector.getCPtr(vector1), StringVector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String merge without it.
    /// </summary>
    public static StringVector merge(StringVector vector1, StringVector vector2) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_merge__SWIG_5(StringVector.getCPtr(vector1), StringVector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// intersection uses the same layout; the argument order vector1 then vector2 is passed
    /// unchanged.
    /// </summary>
    public static IntVector intersection(IntVector vector1, IntVector vector2, bool unique) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_intersection__SWIG_0(IntVector.getCPtr(vector1), IntVector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without unique, entry point __SWIG_1 decides the setting.
    /// </summary>
    public static IntVector intersection(IntVector vector1, IntVector vector2) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_intersection__SWIG_1(IntVector.getCPtr(vector1), IntVector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double intersection with unique.
    /// </summary>
    public static Vector intersection(Vector vector1, Vector vector2, bool unique) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_intersection__SWIG_2(Vector.getCPtr(vector1), Vector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double intersection without unique.
    /// </summary>
    public static Vector intersection(Vector vector1, Vector vector2) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_intersection__SWIG_3(Vector.getCPtr(vector1), Vector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String intersection with unique.
    /// </summary>
    public static StringVector intersection(StringVector vector1, StringVector vector2, bool unique) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_intersection__SWIG_4(StringVector.getCPtr(vector1), StringVector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String intersection without unique.
    /// </summary>
    public static StringVector intersection(StringVector vector1, StringVector vector2) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_intersection__SWIG_5(StringVector.getCPtr(vector1), StringVector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// For difference the order of vector1 and vector2 is kept exactly as given, so swapping them
    /// changes what the native call receives.
    /// </summary>
    public static IntVector difference(IntVector vector1, IntVector vector2, bool unique) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_difference__SWIG_0(IntVector.getCPtr(vector1), IntVector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same without unique.
    /// </summary>
    public static IntVector difference(IntVector vector1, IntVector vector2) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_difference__SWIG_1(IntVector.getCPtr(vector1), IntVector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double difference with unique.
    /// </summary>
    public static Vector difference(Vector vector1, Vector vector2, bool unique) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_difference__SWIG_2(Vector.getCPtr(vector1), Vector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double difference without unique.
    /// </summary>
    public static Vector difference(Vector vector1, Vector vector2) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_difference__SWIG_3(Vector.getCPtr(vector1), Vector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String difference with unique.
    /// </summary>
    public static StringVector difference(StringVector vector1, StringVector vector2, bool unique) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_difference__SWIG_4(StringVector.getCPtr(vector1), StringVector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String difference without unique.
    /// </summary>
    public static StringVector difference(StringVector vector1, StringVector vector2) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_difference__SWIG_5(StringVector.getCPtr(vector1), StringVector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// symmetricDifference completes the set operations with the same six-overload layout.
    /// </summary>
    public static IntVector symmetricDifference(IntVector vector1, IntVector vector2, bool unique) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_symmetricDifference__SWIG_0(IntVector.getCPtr(vector1), IntVector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without unique.
    /// </summary>
    public static IntVector symmetricDifference(IntVector vector1, IntVector vector2) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_symmetricDifference__SWIG_1(IntVector.getCPtr(vector1), IntVector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double form with unique.
    /// </summary>
    public static Vector symmetricDifference(Vector vector1, Vector vector2, bool unique) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_symmetricDifference__SWIG_2(Vector.getCPtr(vector1), Vector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double form without unique.
    /// </summary>
    public static Vector symmetricDifference(Vector vector1, Vector vector2) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_symmetricDifference__SWIG_3(Vector.getCPtr(vector1), Vector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String form with unique.
    /// </summary>
    public static StringVector symmetricDifference(StringVector vector1, StringVector vector2, bool unique) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_symmetricDifference__SWIG_4(StringVector.getCPtr(vector1), StringVector.getCPtr(vector2), unique), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String form without unique.
    /// </summary>
    public static StringVector symmetricDifference(StringVector vector1, StringVector vector2) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_symmetricDifference__SWIG_5(StringVector.getCPtr(vector1), StringVector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Parameters are passed in the order k then n, unchanged; the result is a double, so this
    /// layer applies no int range to it.
    /// </summary>
    public static double choose(int k, int n) {
      double ret = XLMinerNative.XLMiner_Util_choose(k, n);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// confidence_level passes by value; no range check happens before the native call.
    /// </summary>
    public static double deviateFactor(double confidence_level) {
      double ret = XLMinerNative.XLMiner_Util_deviateFactor(confidence_level);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of rowBind(DataFrame[]); the vector handle goes over and a new DataFrame comes back.
    /// </summary>
    public static DataFrame rowBind(DataFrameVector dfv) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_rowBind(DataFrameVector.getCPtr(dfv)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of colBind(DataFrame[]); same handling as rowBind.
    /// </summary>
    public static DataFrame colBind(DataFrameVector dfv) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_colBind(DataFrameVector.getCPtr(dfv)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No row count is passed, so the number of rows kept is decided by the native __SWIG_0 entry
    /// point.
    /// </summary>
    public static DataFrame head(DataFrame df) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_head__SWIG_0(DataFrame.getCPtr(df)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// numOutputRows passes by value with no check for zero or negative values on this side.
    /// </summary>
    public static DataFrame head(DataFrame df, int numOutputRows) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_head__SWIG_1(DataFrame.getCPtr(df), numOutputRows), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tail without a count, native default applies.
    /// </summary>
    public static DataFrame tail(DataFrame df) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_tail__SWIG_0(DataFrame.getCPtr(df)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tail with an explicit count passed by value.
    /// </summary>
    public static DataFrame tail(DataFrame df, int numOutputRows) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_tail__SWIG_1(DataFrame.getCPtr(df), numOutputRows), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Matrix wrapped with ownership set; the argument's own wrapper is not replaced.
    /// </summary>
    public static Matrix transpose(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_transpose(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same handle-in, new Matrix out shape as transpose.
    /// </summary>
    public static Matrix switchMatrixOrder(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_switchMatrixOrder(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The (int) cast passes the enum's underlying number, so an undefined PermutationType value
    /// passes through unchecked to the native call.
    /// </summary>
    public static Matrix permuteRows(Matrix matrix, IntVector permutation, PermutationType permutationType) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_permuteRows__SWIG_0(Matrix.getCPtr(matrix), IntVector.getCPtr(permutation), (int)permutationType), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without a PermutationType the native entry point applies its own choice.
    /// </summary>
    public static Matrix permuteRows(Matrix matrix, IntVector permutation) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_permuteRows__SWIG_1(Matrix.getCPtr(matrix), IntVector.getCPtr(permutation)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column counterpart of permuteRows with an explicit PermutationType.
    /// </summary>
    public static Matrix permuteCols(Matrix matrix, IntVector permutation, PermutationType permutationType) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_permuteCols__SWIG_0(Matrix.getCPtr(matrix), IntVector.getCPtr(permutation), (int)permutationType), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column counterpart without one.
    /// </summary>
    public static Matrix permuteCols(Matrix matrix, IntVector permutation) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_permuteCols__SWIG_1(Matrix.getCPtr(matrix), IntVector.getCPtr(permutation)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Not reached by the double[] wrappers, which always pass a level; only callers holding a
    /// Vector use this entry point.
    /// </summary>
    public static Matrix diag(Vector diagElements) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_diag__SWIG_0(Vector.getCPtr(diagElements)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reached by diag(double[]) and diag(double[], int); level passes by value.
    /// </summary>
    public static Matrix diag(Vector diagElements, int level) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_diag__SWIG_1(Vector.getCPtr(diagElements), level), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The Matrix-to-Vector direction: the overload is picked by argument type, so a Matrix gives
    /// back a Vector.
    /// </summary>
    public static Vector diag(Matrix matrix) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_diag__SWIG_2(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix form with a level, returning a Vector.
    /// </summary>
    public static Vector diag(Matrix matrix, int level) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_diag__SWIG_3(Matrix.getCPtr(matrix), level), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns one Vector for the whole Matrix; the caller frees it with free(ref Vector).
    /// </summary>
    public static Vector meanColumns(Matrix matrix) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_meanColumns(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The sample flag passes through unchanged to __SWIG_0.
    /// </summary>
    public static Vector stdDeviationColumns(Matrix matrix, bool sample) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_stdDeviationColumns__SWIG_0(Matrix.getCPtr(matrix), sample), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Omitting sample leaves that setting to __SWIG_1.
    /// </summary>
    public static Vector stdDeviationColumns(Matrix matrix) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_stdDeviationColumns__SWIG_1(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector from the native call.
    /// </summary>
    public static Vector minColumns(Matrix matrix) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_minColumns(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector from the native call.
    /// </summary>
    public static Vector maxColumns(Matrix matrix) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_maxColumns(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// normType is cast to int and squared passes unchanged; twelve norm overloads cover
    /// MatrixColumn, MatrixRow, Vector and IntVector with three argument lists each.
    /// </summary>
    public static double norm(MatrixColumn column, NormType normType, bool squared) {
      double ret = XLMinerNative.XLMiner_Util_norm__SWIG_0(MatrixColumn.getCPtr(column), (int)normType, squared);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without squared, __SWIG_1 decides that setting.
    /// </summary>
    public static double norm(MatrixColumn column, NormType normType) {
      double ret = XLMinerNative.XLMiner_Util_norm__SWIG_1(MatrixColumn.getCPtr(column), (int)normType);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// With neither normType nor squared, both choices are made natively by __SWIG_2.
    /// </summary>
    public static double norm(MatrixColumn column) {
      double ret = XLMinerNative.XLMiner_Util_norm__SWIG_2(MatrixColumn.getCPtr(column));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form with both options.
    /// </summary>
    public static double norm(MatrixRow row, NormType normType, bool squared) {
      double ret = XLMinerNative.XLMiner_Util_norm__SWIG_3(MatrixRow.getCPtr(row), (int)normType, squared);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form without squared.
    /// </summary>
    public static double norm(MatrixRow row, NormType normType) {
      double ret = XLMinerNative.XLMiner_Util_norm__SWIG_4(MatrixRow.getCPtr(row), (int)normType);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form with native defaults for both options.
    /// </summary>
    public static double norm(MatrixRow row) {
      double ret = XLMinerNative.XLMiner_Util_norm__SWIG_5(MatrixRow.getCPtr(row));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form with both options.
    /// </summary>
    public static double norm(Vector vector, NormType normType, bool squared) {
      double ret = XLMinerNative.XLMiner_Util_norm__SWIG_6(Vector.getCPtr(vector), (int)normType, squared);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form without squared.
    /// </summary>
    public static double norm(Vector vector, NormType normType) {
      double ret = XLMinerNative.XLMiner_Util_norm__SWIG_7(Vector.getCPtr(vector), (int)normType);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form with native defaults.
    /// </summary>
    public static double norm(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_norm__SWIG_8(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector inputs still yield a double result.
    /// </summary>
    public static double norm(IntVector vector, NormType normType, bool squared) {
      double ret = XLMinerNative.XLMiner_Util_norm__SWIG_9(IntVector.getCPtr(vector), (int)normType, squared);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector form without squared.
    /// </summary>
    public static double norm(IntVector vector, NormType normType) {
      double ret = XLMinerNative.XLMiner_Util_norm__SWIG_10(IntVector.getCPtr(vector), (int)normType);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector form with native defaults.
    /// </summary>
    public static double norm(IntVector vector) {
      double ret = XLMinerNative.XLMiner_Util_norm__SWIG_11(IntVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a Vector over the matrix's columns; same option passing as norm.
    /// </summary>
    public static Vector normColumns(Matrix matrix, NormType normType, bool squared) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_normColumns__SWIG_0(Matrix.getCPtr(matrix), (int)normType, squared), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without squared.
    /// </summary>
    public static Vector normColumns(Matrix matrix, NormType normType) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_normColumns__SWIG_1(Matrix.getCPtr(matrix), (int)normType), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// With both options left to the native entry point.
    /// </summary>
    public static Vector normColumns(Matrix matrix) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_normColumns__SWIG_2(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row-wise counterpart returning a Vector.
    /// </summary>
    public static Vector normRows(Matrix matrix, NormType normType, bool squared) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_normRows__SWIG_0(Matrix.getCPtr(matrix), (int)normType, squared), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without squared.
    /// </summary>
    public static Vector normRows(Matrix matrix, NormType normType) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_normRows__SWIG_1(Matrix.getCPtr(matrix), (int)normType), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// With both options native.
    /// </summary>
    public static Vector normRows(Matrix matrix) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_normRows__SWIG_2(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two matrices and a squared flag; the order lhs, rhs is kept.
    /// </summary>
    public static Matrix pairwiseDistance(Matrix lhs, Matrix rhs, bool squared) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_pairwiseDistance__SWIG_0(Matrix.getCPtr(lhs), Matrix.getCPtr(rhs), squared), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two matrices without squared.
    /// </summary>
    public static Matrix pairwiseDistance(Matrix lhs, Matrix rhs) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_pairwiseDistance__SWIG_1(Matrix.getCPtr(lhs), Matrix.getCPtr(rhs)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// matrixOrder is cast to int before squared; an undefined MatrixOrderType value is not
    /// rejected here.
    /// </summary>
    public static Matrix pairwiseDistance(Matrix lhs, Matrix rhs, MatrixOrderType matrixOrder, bool squared) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_pairwiseDistance__SWIG_2(Matrix.getCPtr(lhs), Matrix.getCPtr(rhs), (int)matrixOrder, squared), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two matrices with matrixOrder only.
    /// </summary>
    public static Matrix pairwiseDistance(Matrix lhs, Matrix rhs, MatrixOrderType matrixOrder) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_pairwiseDistance__SWIG_3(Matrix.getCPtr(lhs), Matrix.getCPtr(rhs), (int)matrixOrder), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Single-matrix form; note that squared comes before dissimilarity in this signature, unlike
    /// the other forms.
    /// </summary>
    public static Matrix pairwiseDistance(Matrix matrix, bool squared, DissimilarityType dissimilarity) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_pairwiseDistance__SWIG_4(Matrix.getCPtr(matrix), squared, (int)dissimilarity), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Single matrix with squared only.
    /// </summary>
    public static Matrix pairwiseDistance(Matrix matrix, bool squared) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_pairwiseDistance__SWIG_5(Matrix.getCPtr(matrix), squared), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Single matrix with every option left native.
    /// </summary>
    public static Matrix pairwiseDistance(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_pairwiseDistance__SWIG_6(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Single matrix with matrixOrder then squared.
    /// </summary>
    public static Matrix pairwiseDistance(Matrix matrix, MatrixOrderType matrixOrder, bool squared) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_pairwiseDistance__SWIG_7(Matrix.getCPtr(matrix), (int)matrixOrder, squared), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Single matrix with matrixOrder only.
    /// </summary>
    public static Matrix pairwiseDistance(Matrix matrix, MatrixOrderType matrixOrder) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_pairwiseDistance__SWIG_8(Matrix.getCPtr(matrix), (int)matrixOrder), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A Vector against a Matrix returns a Vector, not a Matrix.
    /// </summary>
    public static Vector pairwiseDistance(Vector lhs, Matrix rhs, bool squared) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_pairwiseDistance__SWIG_9(Vector.getCPtr(lhs), Matrix.getCPtr(rhs), squared), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector against Matrix without squared.
    /// </summary>
    public static Vector pairwiseDistance(Vector lhs, Matrix rhs) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_pairwiseDistance__SWIG_10(Vector.getCPtr(lhs), Matrix.getCPtr(rhs)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// group passes by value while the matrix, groupIndex, groupMeans and covariance go over as
    /// handles; the result is a new Vector.
    /// </summary>
    public static Vector mahalanobisDistance(Matrix matrix, IntVector groupIndex, int group, Vector groupMeans, Matrix covariance) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_mahalanobisDistance(Matrix.getCPtr(matrix), IntVector.getCPtr(groupIndex), group, Vector.getCPtr(groupMeans), Matrix.getCPtr(covariance)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both IntVector handles go over and a plain double comes back.
    /// </summary>
    public static double matchingCoefficient(IntVector vec1, IntVector vec2) {
      double ret = XLMinerNative.XLMiner_Util_matchingCoefficient(IntVector.getCPtr(vec1), IntVector.getCPtr(vec2));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same shape as matchingCoefficient.
    /// </summary>
    public static double jaccardIndex(IntVector vec1, IntVector vec2) {
      double ret = XLMinerNative.XLMiner_Util_jaccardIndex(IntVector.getCPtr(vec1), IntVector.getCPtr(vec2));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both sizes pass by value; no zero or negative check happens on this side.
    /// </summary>
    public static Matrix ones(int numRows, int numCols) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_ones__SWIG_0(numRows, numCols), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// One size only; the column count is decided by __SWIG_1.
    /// </summary>
    public static Matrix ones(int numRows) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_ones__SWIG_1(numRows), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same shape as ones with two sizes.
    /// </summary>
    public static Matrix eye(int numRows, int numCols) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_eye__SWIG_0(numRows, numCols), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// One size only; __SWIG_1 decides the rest.
    /// </summary>
    public static Matrix eye(int numRows) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_eye__SWIG_1(numRows), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix plus Matrix goes to __SWIG_0; the other add overloads below take a scalar instead.
    /// </summary>
    public static Matrix add(Matrix lhs, Matrix rhs) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_add__SWIG_0(Matrix.getCPtr(lhs), Matrix.getCPtr(rhs)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Operand order lhs then rhs is passed unchanged and a new Matrix is returned.
    /// </summary>
    public static Matrix multiply(Matrix lhs, Matrix rhs) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_multiply(Matrix.getCPtr(lhs), Matrix.getCPtr(rhs)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// randomSeed is int here, while sample and shuffle take uint seeds.
    /// </summary>
    public static Matrix uniformMatrix(int numRows, int numCols, MatrixOrderType matrixOrder, double rangeLower, double rangeUpper, int randomSeed) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_uniformMatrix__SWIG_0(numRows, numCols, (int)matrixOrder, rangeLower, rangeUpper, randomSeed), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without randomSeed the native entry point supplies the seeding.
    /// </summary>
    public static Matrix uniformMatrix(int numRows, int numCols, MatrixOrderType matrixOrder, double rangeLower, double rangeUpper) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_uniformMatrix__SWIG_1(numRows, numCols, (int)matrixOrder, rangeLower, rangeUpper), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Full form with mean, stddev and randomSeed.
    /// </summary>
    public static Matrix gaussianMatrix(int numRows, int numCols, MatrixOrderType matrixOrder, double mean, double stddev, int randomSeed) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_gaussianMatrix__SWIG_0(numRows, numCols, (int)matrixOrder, mean, stddev, randomSeed), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops randomSeed; the next two overloads drop stddev and then mean, each going to its own
    /// native entry point.
    /// </summary>
    public static Matrix gaussianMatrix(int numRows, int numCols, MatrixOrderType matrixOrder, double mean, double stddev) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_gaussianMatrix__SWIG_1(numRows, numCols, (int)matrixOrder, mean, stddev), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only mean is given; stddev and seeding are native.
    /// </summary>
    public static Matrix gaussianMatrix(int numRows, int numCols, MatrixOrderType matrixOrder, double mean) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_gaussianMatrix__SWIG_2(numRows, numCols, (int)matrixOrder, mean), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only shape and matrixOrder are given.
    /// </summary>
    public static Matrix gaussianMatrix(int numRows, int numCols, MatrixOrderType matrixOrder) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_gaussianMatrix__SWIG_3(numRows, numCols, (int)matrixOrder), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// value passes by value and a new IntVector comes back.
    /// </summary>
    public static IntVector add(IntVector vector, int value) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_add__SWIG_1(IntVector.getCPtr(vector), value), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double counterpart returning a new Vector.
    /// </summary>
    public static Vector add(Vector vector, double value) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_add__SWIG_2(Vector.getCPtr(vector), value), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns one double with no seed parameter.
    /// </summary>
    public static double gaussian(double mean, double stddev) {
      double ret = XLMinerNative.XLMiner_Util_gaussian__SWIG_0(mean, stddev);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// stddev is left to the native entry point.
    /// </summary>
    public static double gaussian(double mean) {
      double ret = XLMinerNative.XLMiner_Util_gaussian__SWIG_1(mean);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// mean and stddev are both left to the native entry point.
    /// </summary>
    public static double gaussian() {
      double ret = XLMinerNative.XLMiner_Util_gaussian__SWIG_2();
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns int for int input, while sqrt(int) below returns double.
    /// </summary>
    public static int sqr(int value) {
      int ret = XLMinerNative.XLMiner_Util_sqr__SWIG_0(value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double in, double out.
    /// </summary>
    public static double sqr(double value) {
      double ret = XLMinerNative.XLMiner_Util_sqr__SWIG_1(value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// An int argument still yields a double.
    /// </summary>
    public static double sqrt(int value) {
      double ret = XLMinerNative.XLMiner_Util_sqrt__SWIG_0(value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double in, double out; inside this class an unqualified sqrt call picks among these
    /// overloads, not Math.Sqrt.
    /// </summary>
    public static double sqrt(double value) {
      double ret = XLMinerNative.XLMiner_Util_sqrt__SWIG_1(value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector wrapped with ownership set.
    /// </summary>
    public static Vector sqr(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_sqr__SWIG_2(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector stays IntVector for sqr.
    /// </summary>
    public static IntVector sqr(IntVector vector) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_sqr__SWIG_3(IntVector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector.
    /// </summary>
    public static Vector sqrt(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_sqrt__SWIG_2(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector input yields a Vector, not an IntVector.
    /// </summary>
    public static Vector sqrt(IntVector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_sqrt__SWIG_3(IntVector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form returning a new Vector.
    /// </summary>
    public static Vector inverse(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_inverse__SWIG_0(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix form returning a new Matrix.
    /// </summary>
    public static Matrix inverse(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_inverse__SWIG_1(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector.
    /// </summary>
    public static Vector absolute(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_absolute__SWIG_0(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector stays IntVector.
    /// </summary>
    public static IntVector absolute(IntVector vector) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_absolute__SWIG_1(IntVector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form.
    /// </summary>
    public static Vector exp(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_exp__SWIG_0(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix form.
    /// </summary>
    public static Matrix exp(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_exp__SWIG_1(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form.
    /// </summary>
    public static Vector ln(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_ln__SWIG_0(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix form.
    /// </summary>
    public static Matrix ln(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_ln__SWIG_1(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix form of sqr, entry point __SWIG_4.
    /// </summary>
    public static Matrix sqr(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_sqr__SWIG_4(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix form of sqrt, entry point __SWIG_4.
    /// </summary>
    public static Matrix sqrt(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_sqrt__SWIG_4(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two Vector handles in, one double out.
    /// </summary>
    public static double dotProduct(Vector vector1, Vector vector2) {
      double ret = XLMinerNative.XLMiner_Util_dotProduct__SWIG_0(Vector.getCPtr(vector1), Vector.getCPtr(vector2));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix form returning a double.
    /// </summary>
    public static double dotProduct(Matrix matrix1, Matrix matrix2) {
      double ret = XLMinerNative.XLMiner_Util_dotProduct__SWIG_1(Matrix.getCPtr(matrix1), Matrix.getCPtr(matrix2));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column form.
    /// </summary>
    public static double dotProduct(MatrixColumn column1, MatrixColumn column2) {
      double ret = XLMinerNative.XLMiner_Util_dotProduct__SWIG_2(MatrixColumn.getCPtr(column1), MatrixColumn.getCPtr(column2));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form.
    /// </summary>
    public static double dotProduct(MatrixRow row1, MatrixRow row2) {
      double ret = XLMinerNative.XLMiner_Util_dotProduct__SWIG_3(MatrixRow.getCPtr(row1), MatrixRow.getCPtr(row2));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Single-argument form; only one handle is passed.
    /// </summary>
    public static double innerProduct(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_innerProduct__SWIG_0(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix form.
    /// </summary>
    public static double innerProduct(Matrix matrix) {
      double ret = XLMinerNative.XLMiner_Util_innerProduct__SWIG_1(Matrix.getCPtr(matrix));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column form.
    /// </summary>
    public static double innerProduct(MatrixColumn column) {
      double ret = XLMinerNative.XLMiner_Util_innerProduct__SWIG_2(MatrixColumn.getCPtr(column));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form.
    /// </summary>
    public static double innerProduct(MatrixRow row) {
      double ret = XLMinerNative.XLMiner_Util_innerProduct__SWIG_3(MatrixRow.getCPtr(row));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Scalar form; the Vector and Matrix forms below return new wrappers instead.
    /// </summary>
    public static double sigmoid(double value) {
      double ret = XLMinerNative.XLMiner_Util_sigmoid__SWIG_0(value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector.
    /// </summary>
    public static Vector sigmoid(Vector value) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_sigmoid__SWIG_1(Vector.getCPtr(value)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Matrix.
    /// </summary>
    public static Matrix sigmoid(Matrix value) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_sigmoid__SWIG_2(Matrix.getCPtr(value)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Scalar form.
    /// </summary>
    public static double relu(double value) {
      double ret = XLMinerNative.XLMiner_Util_relu__SWIG_0(value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector.
    /// </summary>
    public static Vector relu(Vector value) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_relu__SWIG_1(Vector.getCPtr(value)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Matrix.
    /// </summary>
    public static Matrix relu(Matrix value) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_relu__SWIG_2(Matrix.getCPtr(value)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Scalar form; inside Util an unqualified tanh call resolves to these overloads rather than
    /// Math.Tanh.
    /// </summary>
    public static double tanh(double value) {
      double ret = XLMinerNative.XLMiner_Util_tanh__SWIG_0(value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector.
    /// </summary>
    public static Vector tanh(Vector value) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_tanh__SWIG_1(Vector.getCPtr(value)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Matrix.
    /// </summary>
    public static Matrix tanh(Matrix value) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_tanh__SWIG_2(Matrix.getCPtr(value)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector only; the Matrix forms are split by direction into softmaxRows and softmaxCols.
    /// </summary>
    public static Vector softmax(Vector value) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_softmax(Vector.getCPtr(value)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row-wise Matrix form.
    /// </summary>
    public static Matrix softmaxRows(Matrix value) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_softmaxRows(Matrix.getCPtr(value)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column-wise Matrix form.
    /// </summary>
    public static Matrix softmaxCols(Matrix value) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_softmaxCols(Matrix.getCPtr(value)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Scalar form.
    /// </summary>
    public static double nanToNum(double value) {
      double ret = XLMinerNative.XLMiner_Util_nanToNum__SWIG_0(value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector.
    /// </summary>
    public static Vector nanToNum(Vector value) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_nanToNum__SWIG_1(Vector.getCPtr(value)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Matrix.
    /// </summary>
    public static Matrix nanToNum(Matrix value) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_nanToNum__SWIG_2(Matrix.getCPtr(value)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an SVD wrapper built with ownership set; no free overload for SVD is declared in
    /// this class.
    /// </summary>
    public static SVD svd(Matrix matrix) {
      SVD ret = new SVD(XLMinerNative.XLMiner_Util_svd(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a QR wrapper built with ownership set.
    /// </summary>
    public static QR qr(Matrix matrix) {
      QR ret = new QR(XLMinerNative.XLMiner_Util_qr(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// triangularity is cast to int before the call.
    /// </summary>
    public static Matrix cholesky(Matrix matrix, TriangularityType triangularity) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_cholesky__SWIG_0(Matrix.getCPtr(matrix), (int)triangularity), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without triangularity the native entry point chooses.
    /// </summary>
    public static Matrix cholesky(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_cholesky__SWIG_1(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a Spectral wrapper built with ownership set.
    /// </summary>
    public static Spectral spectral(Matrix matrix) {
      Spectral ret = new Spectral(XLMinerNative.XLMiner_Util_spectral(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// group and pooled are both bools, so their order matters: group first, pooled second.
    /// </summary>
    public static GroupStatistic groupStatistic(Matrix matrix, IntVector groupIndex, bool group, bool pooled) {
      GroupStatistic ret = new GroupStatistic(XLMinerNative.XLMiner_Util_groupStatistic(Matrix.getCPtr(matrix), IntVector.getCPtr(groupIndex), group, pooled), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A single pivot passed by value.
    /// </summary>
    public static Matrix sweep(Matrix matrix, int pivot) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_sweep__SWIG_0(Matrix.getCPtr(matrix), pivot), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Several pivots passed as one IntVector handle.
    /// </summary>
    public static Matrix sweep(Matrix matrix, IntVector pivot) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_sweep__SWIG_1(Matrix.getCPtr(matrix), IntVector.getCPtr(pivot)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native int is cast to TriangularityType; any int is accepted by the cast, defined member
    /// or not.
    /// </summary>
    public static TriangularityType checkTriangularity(Matrix matrix) {
      TriangularityType ret = (TriangularityType)XLMinerNative.XLMiner_Util_checkTriangularity(Matrix.getCPtr(matrix));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a plain bool.
    /// </summary>
    public static bool checkUnitTriangularity(Matrix matrix) {
      bool ret = XLMinerNative.XLMiner_Util_checkUnitTriangularity(Matrix.getCPtr(matrix));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Features as a Matrix with the intercept flag passed through.
    /// </summary>
    public static double residualSumOfSquares(Matrix features, Vector target, bool intercept) {
      double ret = XLMinerNative.XLMiner_Util_residualSumOfSquares__SWIG_0(Matrix.getCPtr(features), Vector.getCPtr(target), intercept);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without intercept the native entry point decides.
    /// </summary>
    public static double residualSumOfSquares(Matrix features, Vector target) {
      double ret = XLMinerNative.XLMiner_Util_residualSumOfSquares__SWIG_1(Matrix.getCPtr(features), Vector.getCPtr(target));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A single feature Vector with intercept.
    /// </summary>
    public static double residualSumOfSquares(Vector feature, Vector target, bool intercept) {
      double ret = XLMinerNative.XLMiner_Util_residualSumOfSquares__SWIG_2(Vector.getCPtr(feature), Vector.getCPtr(target), intercept);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A single feature Vector without intercept.
    /// </summary>
    public static double residualSumOfSquares(Vector feature, Vector target) {
      double ret = XLMinerNative.XLMiner_Util_residualSumOfSquares__SWIG_3(Vector.getCPtr(feature), Vector.getCPtr(target));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes only a covariance Matrix, with no target.
    /// </summary>
    public static double residualSumOfSquares(Matrix covariance) {
      double ret = XLMinerNative.XLMiner_Util_residualSumOfSquares__SWIG_4(Matrix.getCPtr(covariance));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an IntVector.
    /// </summary>
    public static IntVector indexesOfRowMin(Matrix matrix) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_indexesOfRowMin(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an IntVector.
    /// </summary>
    public static IntVector indexesOfColMin(Matrix matrix) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_indexesOfColMin(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an IntVector.
    /// </summary>
    public static IntVector indexesOfRowMax(Matrix matrix) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_indexesOfRowMax(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an IntVector.
    /// </summary>
    public static IntVector indexesOfColMax(Matrix matrix) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_indexesOfColMax(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a Matrix rather than an IntVector.
    /// </summary>
    public static Matrix indexesOfRowMinMax(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_indexesOfRowMinMax(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a Matrix rather than an IntVector.
    /// </summary>
    public static Matrix indexesOfColMinMax(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_indexesOfColMinMax(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload choice decides the element type: range(1, 5) binds here and gives an IntVector,
    /// while range(1, 5.0) binds to range(double, double) because 5.0 is not an int.
    /// </summary>
    public static IntVector range(int start, int stop) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_range__SWIG_0(start, stop), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// step passes by value with no zero check on this side.
    /// </summary>
    public static IntVector range(int start, int stop, int step) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_range__SWIG_1(start, stop, step), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double form returning a Vector.
    /// </summary>
    public static Vector range(double start, double stop) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_range__SWIG_2(start, stop), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double form with step.
    /// </summary>
    public static Vector range(double start, double stop, double step) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_range__SWIG_3(start, stop, step), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// sequence(5, 1) binds here and yields an IntVector, while sequence(5, 1.0) binds to the
    /// double overload and yields a Vector.
    /// </summary>
    public static IntVector sequence(int length, int start) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_sequence__SWIG_0(length, start), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// step passes by value.
    /// </summary>
    public static IntVector sequence(int length, int start, int step) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_sequence__SWIG_1(length, start, step), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double start, returning a Vector.
    /// </summary>
    public static Vector sequence(int length, double start) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_sequence__SWIG_2(length, start), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double start and step.
    /// </summary>
    public static Vector sequence(int length, double start, double step) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_sequence__SWIG_3(length, start, step), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Not reached by generateNames(String, ...), which always passes step.
    /// </summary>
    public static StringVector generateNames(WString prefix, int start, int stop) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_generateNames__SWIG_0(WString.getCPtr(prefix), start, stop), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of generateNames(String, ...); returns a StringVector built with ownership set.
    /// </summary>
    public static StringVector generateNames(WString prefix, int start, int stop, int step) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_generateNames__SWIG_1(WString.getCPtr(prefix), start, stop, step), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a plain double.
    /// </summary>
    public static double SST(Matrix matrix) {
      double ret = XLMinerNative.XLMiner_Util_SST(Matrix.getCPtr(matrix));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The threshold for zero, if any, is decided natively.
    /// </summary>
    public static bool isZero(double number) {
      bool ret = XLMinerNative.XLMiner_Util_isZero(number);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without tolerance the comparison rule is native.
    /// </summary>
    public static bool equal(double value1, double value2) {
      bool ret = XLMinerNative.XLMiner_Util_equal__SWIG_0(value1, value2);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// tolerance passes by value.
    /// </summary>
    public static bool equal(double value1, double value2, double tolerance) {
      bool ret = XLMinerNative.XLMiner_Util_equal__SWIG_1(value1, value2, tolerance);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an int count.
    /// </summary>
    public static int countNaN(DataFrameColumn column) {
      int ret = XLMinerNative.XLMiner_Util_countNaN__SWIG_0(DataFrameColumn.getCPtr(column));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form returning an int.
    /// </summary>
    public static int countNaN(Vector vector) {
      int ret = XLMinerNative.XLMiner_Util_countNaN__SWIG_1(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an int.
    /// </summary>
    public static int countInfinity(Vector vector) {
      int ret = XLMinerNative.XLMiner_Util_countInfinity(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an int.
    /// </summary>
    public static int countNaNInfinity(Vector vector) {
      int ret = XLMinerNative.XLMiner_Util_countNaNInfinity(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an int.
    /// </summary>
    public static int countZero(Vector vector) {
      int ret = XLMinerNative.XLMiner_Util_countZero(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix equality with no tolerance argument.
    /// </summary>
    public static bool equal(Matrix lhs, Matrix rhs) {
      bool ret = XLMinerNative.XLMiner_Util_equal__SWIG_2(Matrix.getCPtr(lhs), Matrix.getCPtr(rhs));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// With tolerance passed by value.
    /// </summary>
    public static bool equal(Matrix lhs, Matrix rhs, double tolerance) {
      bool ret = XLMinerNative.XLMiner_Util_equal__SWIG_3(Matrix.getCPtr(lhs), Matrix.getCPtr(rhs), tolerance);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without tolerance.
    /// </summary>
    public static bool notEqual(Matrix lhs, Matrix rhs) {
      bool ret = XLMinerNative.XLMiner_Util_notEqual__SWIG_0(Matrix.getCPtr(lhs), Matrix.getCPtr(rhs));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// With tolerance.
    /// </summary>
    public static bool notEqual(Matrix lhs, Matrix rhs, double tolerance) {
      bool ret = XLMinerNative.XLMiner_Util_notEqual__SWIG_1(Matrix.getCPtr(lhs), Matrix.getCPtr(rhs), tolerance);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unseeded form; seeding is left to the native entry point.
    /// </summary>
    public static IntVector sample(int populationSize, int sampleSize) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_sample__SWIG_0(populationSize, sampleSize), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// seed is a uint.
    /// </summary>
    public static IntVector sample(int populationSize, int sampleSize, uint seed) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_sample__SWIG_1(populationSize, sampleSize, seed), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// sampleType is cast to int; the type is written fully qualified as
    /// XLMiner.Sampling.ReplaceType.
    /// </summary>
    public static IntVector sample(int populationSize, int sampleSize, uint seed, XLMiner.Sampling.ReplaceType sampleType) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_sample__SWIG_2(populationSize, sampleSize, seed, (int)sampleType), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of sample(double[]).
    /// </summary>
    public static IntVector sample(Vector distributions) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_sample__SWIG_3(Vector.getCPtr(distributions)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of sample(double[], uint).
    /// </summary>
    public static IntVector sample(Vector distributions, uint seed) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_sample__SWIG_4(Vector.getCPtr(distributions), seed), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only a seeded form exists for shuffle; the result is a new IntVector.
    /// </summary>
    public static IntVector shuffle(IntVector vector, uint seed) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_shuffle__SWIG_0(IntVector.getCPtr(vector), seed), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector.
    /// </summary>
    public static Vector shuffle(Vector vector, uint seed) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_shuffle__SWIG_1(Vector.getCPtr(vector), seed), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new StringVector.
    /// </summary>
    public static StringVector shuffle(StringVector vector, uint seed) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_shuffle__SWIG_2(StringVector.getCPtr(vector), seed), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// sortType is a raw int here, not an enum, so any int reaches the native call.
    /// </summary>
    public static IntVector argSort(Vector vector, int sortType) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_argSort__SWIG_0(Vector.getCPtr(vector), sortType), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of argSort(double[]); no sort type is passed.
    /// </summary>
    public static IntVector argSort(Vector vector) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_argSort__SWIG_1(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector form with a raw sortType.
    /// </summary>
    public static IntVector argSort(IntVector vector, int sortType) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_argSort__SWIG_2(IntVector.getCPtr(vector), sortType), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector form without sortType.
    /// </summary>
    public static IntVector argSort(IntVector vector) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_argSort__SWIG_3(IntVector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// StringVector input still yields an IntVector of positions.
    /// </summary>
    public static IntVector argSort(StringVector vector, int sortType) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_argSort__SWIG_4(StringVector.getCPtr(vector), sortType), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without sortType.
    /// </summary>
    public static IntVector argSort(StringVector vector) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_argSort__SWIG_5(StringVector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a Matrix, while kTopIndices and kTopValues take the same five arguments and return
    /// an IntVector and a Vector.
    /// </summary>
    public static Matrix kTop(Vector vector, int k, bool includeTies, bool stable, Ordering ordering) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_kTop(Vector.getCPtr(vector), k, includeTies, stable, (int)ordering), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same arguments as kTop, IntVector result.
    /// </summary>
    public static IntVector kTopIndices(Vector vector, int k, bool includeTies, bool stable, Ordering ordering) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_kTopIndices(Vector.getCPtr(vector), k, includeTies, stable, (int)ordering), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same arguments as kTop, Vector result.
    /// </summary>
    public static Vector kTopValues(Vector vector, int k, bool includeTies, bool stable, Ordering ordering) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_kTopValues(Vector.getCPtr(vector), k, includeTies, stable, (int)ordering), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new IntVector.
    /// </summary>
    public static IntVector reorder(IntVector vector, IntVector indices) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_reorder__SWIG_0(IntVector.getCPtr(vector), IntVector.getCPtr(indices)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector.
    /// </summary>
    public static Vector reorder(Vector vector, IntVector indices) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_reorder__SWIG_1(Vector.getCPtr(vector), IntVector.getCPtr(indices)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new StringVector.
    /// </summary>
    public static StringVector reorder(StringVector vector, IntVector indices) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_reorder__SWIG_2(StringVector.getCPtr(vector), IntVector.getCPtr(indices)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a DataFrame built from a StringVector.
    /// </summary>
    public static DataFrame frequency(StringVector vector) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_frequency(StringVector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix input gives a Matrix, while the two-Vector covariance overload further down gives a
    /// double.
    /// </summary>
    public static Matrix covariance(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_covariance__SWIG_0(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// keepVarianceOnDiagonal passes through unchanged.
    /// </summary>
    public static Matrix correlation(Matrix matrix, bool keepVarianceOnDiagonal) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_correlation__SWIG_0(Matrix.getCPtr(matrix), keepVarianceOnDiagonal), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without the flag the native entry point decides.
    /// </summary>
    public static Matrix correlation(Matrix matrix) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_correlation__SWIG_1(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double mean(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_mean__SWIG_0(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// weights go over as a second Vector handle.
    /// </summary>
    public static double weightedMean(Vector vector, Vector weights) {
      double ret = XLMinerNative.XLMiner_Util_weightedMean(Vector.getCPtr(vector), Vector.getCPtr(weights));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector input, double result.
    /// </summary>
    public static double mean(IntVector vector) {
      double ret = XLMinerNative.XLMiner_Util_mean__SWIG_1(IntVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form.
    /// </summary>
    public static double mean(MatrixRow row) {
      double ret = XLMinerNative.XLMiner_Util_mean__SWIG_2(MatrixRow.getCPtr(row));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column form.
    /// </summary>
    public static double mean(MatrixColumn col) {
      double ret = XLMinerNative.XLMiner_Util_mean__SWIG_3(MatrixColumn.getCPtr(col));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Whole-Matrix form.
    /// </summary>
    public static double mean(Matrix matrix) {
      double ret = XLMinerNative.XLMiner_Util_mean__SWIG_4(Matrix.getCPtr(matrix));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double median(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_median__SWIG_0(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector input, double result.
    /// </summary>
    public static double median(IntVector vector) {
      double ret = XLMinerNative.XLMiner_Util_median__SWIG_1(IntVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double variance(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_variance__SWIG_0(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector input, double result.
    /// </summary>
    public static double variance(IntVector vector) {
      double ret = XLMinerNative.XLMiner_Util_variance__SWIG_1(IntVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two Vectors, one double; unrelated to covariance(Matrix) despite the shared name.
    /// </summary>
    public static double covariance(Vector vector1, Vector vector2) {
      double ret = XLMinerNative.XLMiner_Util_covariance__SWIG_1(Vector.getCPtr(vector1), Vector.getCPtr(vector2));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector form.
    /// </summary>
    public static double covariance(IntVector vector1, IntVector vector2) {
      double ret = XLMinerNative.XLMiner_Util_covariance__SWIG_2(IntVector.getCPtr(vector1), IntVector.getCPtr(vector2));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double standardDeviation(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_standardDeviation__SWIG_0(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector input.
    /// </summary>
    public static double standardDeviation(IntVector vector) {
      double ret = XLMinerNative.XLMiner_Util_standardDeviation__SWIG_1(IntVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Adds a weights Vector, entry point __SWIG_2.
    /// </summary>
    public static double standardDeviation(Vector vector, Vector weights) {
      double ret = XLMinerNative.XLMiner_Util_standardDeviation__SWIG_2(Vector.getCPtr(vector), Vector.getCPtr(weights));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Return type follows the input: int here, double for Vector and the Matrix parts, and WString
    /// for StringVector.
    /// </summary>
    public static int mode(IntVector vector) {
      int ret = XLMinerNative.XLMiner_Util_mode__SWIG_0(IntVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double mode(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_mode__SWIG_1(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a WString built with ownership set; convert(WString) gives the managed text.
    /// </summary>
    public static WString mode(StringVector vector) {
      WString ret = new WString(XLMinerNative.XLMiner_Util_mode__SWIG_2(StringVector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form.
    /// </summary>
    public static double mode(MatrixRow row) {
      double ret = XLMinerNative.XLMiner_Util_mode__SWIG_3(MatrixRow.getCPtr(row));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column form.
    /// </summary>
    public static double mode(MatrixColumn col) {
      double ret = XLMinerNative.XLMiner_Util_mode__SWIG_4(MatrixColumn.getCPtr(col));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Whole-Matrix form.
    /// </summary>
    public static double mode(Matrix matrix) {
      double ret = XLMinerNative.XLMiner_Util_mode__SWIG_5(Matrix.getCPtr(matrix));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// int result for IntVector.
    /// </summary>
    public static int minValue(IntVector vector) {
      int ret = XLMinerNative.XLMiner_Util_minValue__SWIG_0(IntVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// double result for Vector.
    /// </summary>
    public static double minValue(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_minValue__SWIG_1(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// int result for IntVector.
    /// </summary>
    public static int maxValue(IntVector vector) {
      int ret = XLMinerNative.XLMiner_Util_maxValue__SWIG_0(IntVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// double result for Vector.
    /// </summary>
    public static double maxValue(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_maxValue__SWIG_1(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column form returning a double.
    /// </summary>
    public static double minValue(MatrixColumn column) {
      double ret = XLMinerNative.XLMiner_Util_minValue__SWIG_2(MatrixColumn.getCPtr(column));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form returning a double.
    /// </summary>
    public static double minValue(MatrixRow row) {
      double ret = XLMinerNative.XLMiner_Util_minValue__SWIG_3(MatrixRow.getCPtr(row));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column form returning a double.
    /// </summary>
    public static double maxValue(MatrixColumn column) {
      double ret = XLMinerNative.XLMiner_Util_maxValue__SWIG_2(MatrixColumn.getCPtr(column));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form returning a double.
    /// </summary>
    public static double maxValue(MatrixRow row) {
      double ret = XLMinerNative.XLMiner_Util_maxValue__SWIG_3(MatrixRow.getCPtr(row));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector forms return uint while the MatrixColumn and MatrixRow forms return int, so assigning
    /// between them needs a cast.
    /// </summary>
    public static uint minIndex(IntVector vector) {
      uint ret = XLMinerNative.XLMiner_Util_minIndex__SWIG_0(IntVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a uint.
    /// </summary>
    public static uint minIndex(Vector vector) {
      uint ret = XLMinerNative.XLMiner_Util_minIndex__SWIG_1(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a uint.
    /// </summary>
    public static uint maxIndex(IntVector vector) {
      uint ret = XLMinerNative.XLMiner_Util_maxIndex__SWIG_0(IntVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a uint.
    /// </summary>
    public static uint maxIndex(Vector vector) {
      uint ret = XLMinerNative.XLMiner_Util_maxIndex__SWIG_1(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an int.
    /// </summary>
    public static int minIndex(MatrixColumn column) {
      int ret = XLMinerNative.XLMiner_Util_minIndex__SWIG_2(MatrixColumn.getCPtr(column));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an int.
    /// </summary>
    public static int minIndex(MatrixRow row) {
      int ret = XLMinerNative.XLMiner_Util_minIndex__SWIG_3(MatrixRow.getCPtr(row));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an int.
    /// </summary>
    public static int maxIndex(MatrixColumn column) {
      int ret = XLMinerNative.XLMiner_Util_maxIndex__SWIG_2(MatrixColumn.getCPtr(column));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an int.
    /// </summary>
    public static int maxIndex(MatrixRow row) {
      int ret = XLMinerNative.XLMiner_Util_maxIndex__SWIG_3(MatrixRow.getCPtr(row));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a Vector, not a scalar.
    /// </summary>
    public static Vector minimum(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_minimum__SWIG_0(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a Vector.
    /// </summary>
    public static Vector maximum(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_maximum__SWIG_0(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix input, Vector result.
    /// </summary>
    public static Vector minimum(Matrix matrix) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_minimum__SWIG_1(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix input, Vector result.
    /// </summary>
    public static Vector maximum(Matrix matrix) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_maximum__SWIG_1(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// scalar passes by value.
    /// </summary>
    public static Vector minScalar(Vector vector, double scalar) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_minScalar(Vector.getCPtr(vector), scalar), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// scalar passes by value.
    /// </summary>
    public static Vector maxScalar(Vector vector, double scalar) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_maxScalar(Vector.getCPtr(vector), scalar), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both Vectors go over as handles.
    /// </summary>
    public static Vector minVector(Vector vector1, Vector vector2) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_minVector(Vector.getCPtr(vector1), Vector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both Vectors go over as handles.
    /// </summary>
    public static Vector maxVector(Vector vector1, Vector vector2) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_maxVector(Vector.getCPtr(vector1), Vector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The parameter shares the method's name; inside the body it refers to the double.
    /// </summary>
    public static Vector power(Vector vector, double power) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_power__SWIG_0(Vector.getCPtr(vector), power), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Second argument is a Vector of exponents passed as a handle.
    /// </summary>
    public static Vector power(Vector vector1, Vector vector2) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_power__SWIG_1(Vector.getCPtr(vector1), Vector.getCPtr(vector2)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IntVector form returns int, unlike the double results of the other sum overloads.
    /// </summary>
    public static int sum(IntVector vector) {
      int ret = XLMinerNative.XLMiner_Util_sum__SWIG_0(IntVector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// kahan passes through unchanged.
    /// </summary>
    public static double sum(Vector vector, bool kahan) {
      double ret = XLMinerNative.XLMiner_Util_sum__SWIG_1(Vector.getCPtr(vector), kahan);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without kahan the native entry point decides.
    /// </summary>
    public static double sum(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_sum__SWIG_2(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix form with kahan.
    /// </summary>
    public static double sum(Matrix matrix, bool kahan) {
      double ret = XLMinerNative.XLMiner_Util_sum__SWIG_3(Matrix.getCPtr(matrix), kahan);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix form without kahan.
    /// </summary>
    public static double sum(Matrix matrix) {
      double ret = XLMinerNative.XLMiner_Util_sum__SWIG_4(Matrix.getCPtr(matrix));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column form with kahan.
    /// </summary>
    public static double sum(MatrixColumn column, bool kahan) {
      double ret = XLMinerNative.XLMiner_Util_sum__SWIG_5(MatrixColumn.getCPtr(column), kahan);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column form without kahan.
    /// </summary>
    public static double sum(MatrixColumn column) {
      double ret = XLMinerNative.XLMiner_Util_sum__SWIG_6(MatrixColumn.getCPtr(column));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form with kahan.
    /// </summary>
    public static double sum(MatrixRow row, bool kahan) {
      double ret = XLMinerNative.XLMiner_Util_sum__SWIG_7(MatrixRow.getCPtr(row), kahan);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form without kahan.
    /// </summary>
    public static double sum(MatrixRow row) {
      double ret = XLMinerNative.XLMiner_Util_sum__SWIG_8(MatrixRow.getCPtr(row));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same kahan pattern as sum.
    /// </summary>
    public static double absSum(Vector vector, bool kahan) {
      double ret = XLMinerNative.XLMiner_Util_absSum__SWIG_0(Vector.getCPtr(vector), kahan);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without kahan.
    /// </summary>
    public static double absSum(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_absSum__SWIG_1(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix form with kahan.
    /// </summary>
    public static double absSum(Matrix matrix, bool kahan) {
      double ret = XLMinerNative.XLMiner_Util_absSum__SWIG_2(Matrix.getCPtr(matrix), kahan);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Matrix form without kahan.
    /// </summary>
    public static double absSum(Matrix matrix) {
      double ret = XLMinerNative.XLMiner_Util_absSum__SWIG_3(Matrix.getCPtr(matrix));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column form with kahan.
    /// </summary>
    public static double absSum(MatrixColumn column, bool kahan) {
      double ret = XLMinerNative.XLMiner_Util_absSum__SWIG_4(MatrixColumn.getCPtr(column), kahan);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column form without kahan.
    /// </summary>
    public static double absSum(MatrixColumn column) {
      double ret = XLMinerNative.XLMiner_Util_absSum__SWIG_5(MatrixColumn.getCPtr(column));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form with kahan.
    /// </summary>
    public static double absSum(MatrixRow row, bool kahan) {
      double ret = XLMinerNative.XLMiner_Util_absSum__SWIG_6(MatrixRow.getCPtr(row), kahan);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row form without kahan.
    /// </summary>
    public static double absSum(MatrixRow row) {
      double ret = XLMinerNative.XLMiner_Util_absSum__SWIG_7(MatrixRow.getCPtr(row));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// DataFrame result for a Vector input.
    /// </summary>
    public static DataFrame percentilesDF(Vector vector) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_percentilesDF(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector input gives a Vector, while the column and frame forms further down give DataFrames.
    /// </summary>
    public static Vector percentiles(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_percentiles__SWIG_0(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// per passes by value with no range check here.
    /// </summary>
    public static double percentile(Vector vector, double per) {
      double ret = XLMinerNative.XLMiner_Util_percentile(Vector.getCPtr(vector), per);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// StringVector input, DataFrame result.
    /// </summary>
    public static DataFrame statsCatDF(StringVector vector) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_statsCatDF(StringVector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector input, DataFrame result.
    /// </summary>
    public static DataFrame statsDF(Vector vector) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_statsDF(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double skewness(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_skewness(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double kurtosis(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_kurtosis(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same name as the generators above, but a single Vector argument binds here and returns a
    /// double.
    /// </summary>
    public static double range(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_range__SWIG_4(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double meanAbsDeviation(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_meanAbsDeviation(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// power passes by value.
    /// </summary>
    public static double semiVariance(Vector vector, double power) {
      double ret = XLMinerNative.XLMiner_Util_semiVariance(Vector.getCPtr(vector), power);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// power passes by value.
    /// </summary>
    public static double semiDeviation(Vector vector, double power) {
      double ret = XLMinerNative.XLMiner_Util_semiDeviation(Vector.getCPtr(vector), power);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// per passes by value.
    /// </summary>
    public static double valueAtRisk(Vector vector, double per) {
      double ret = XLMinerNative.XLMiner_Util_valueAtRisk(Vector.getCPtr(vector), per);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// per passes by value.
    /// </summary>
    public static double conditionalValueAtRisk(Vector vector, double per) {
      double ret = XLMinerNative.XLMiner_Util_conditionalValueAtRisk(Vector.getCPtr(vector), per);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// per passes by value.
    /// </summary>
    public static double meanConfidence(Vector vector, double per) {
      double ret = XLMinerNative.XLMiner_Util_meanConfidence(Vector.getCPtr(vector), per);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// per passes by value.
    /// </summary>
    public static double meanConfidenceStdDeviation(Vector vector, double per) {
      double ret = XLMinerNative.XLMiner_Util_meanConfidenceStdDeviation(Vector.getCPtr(vector), per);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double coefficientOfVariation(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_coefficientOfVariation(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double standardError(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_standardError(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double expectedLoss(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_expectedLoss(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double expectedLossRatio(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_expectedLossRatio(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double expectedGain(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_expectedGain(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double expectedGainRatio(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_expectedGainRatio(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double expectedValueMargin(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_expectedValueMargin(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// DataFrame result; the sigma scalar methods below take bounds as separate doubles.
    /// </summary>
    public static DataFrame sigmaDF(Vector vector) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sigmaDF(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// lb and ub pass by value in that order.
    /// </summary>
    public static double sigmaCP(Vector vector, double lb, double ub) {
      double ret = XLMinerNative.XLMiner_Util_sigmaCP(Vector.getCPtr(vector), lb, ub);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// lb and ub pass by value.
    /// </summary>
    public static double sigmaCPK(Vector vector, double lb, double ub) {
      double ret = XLMinerNative.XLMiner_Util_sigmaCPK(Vector.getCPtr(vector), lb, ub);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lower bound only.
    /// </summary>
    public static double sigmaCPKLower(Vector vector, double lb) {
      double ret = XLMinerNative.XLMiner_Util_sigmaCPKLower(Vector.getCPtr(vector), lb);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Upper bound only.
    /// </summary>
    public static double sigmaCPKUpper(Vector vector, double ub) {
      double ret = XLMinerNative.XLMiner_Util_sigmaCPKUpper(Vector.getCPtr(vector), ub);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Adds target after the bounds.
    /// </summary>
    public static double sigmaCPM(Vector vector, double lb, double ub, double target) {
      double ret = XLMinerNative.XLMiner_Util_sigmaCPM(Vector.getCPtr(vector), lb, ub, target);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// lb and ub pass by value.
    /// </summary>
    public static double sigmaDefectPPM(Vector vector, double lb, double ub) {
      double ret = XLMinerNative.XLMiner_Util_sigmaDefectPPM(Vector.getCPtr(vector), lb, ub);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// shift follows the bounds.
    /// </summary>
    public static double sigmaDefectShiftPPM(Vector vector, double lb, double ub, double shift) {
      double ret = XLMinerNative.XLMiner_Util_sigmaDefectShiftPPM(Vector.getCPtr(vector), lb, ub, shift);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lower bound and shift.
    /// </summary>
    public static double sigmaDefectShiftPPMLower(Vector vector, double lb, double shift) {
      double ret = XLMinerNative.XLMiner_Util_sigmaDefectShiftPPMLower(Vector.getCPtr(vector), lb, shift);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Upper bound and shift.
    /// </summary>
    public static double sigmaDefectShiftPPMUpper(Vector vector, double ub, double shift) {
      double ret = XLMinerNative.XLMiner_Util_sigmaDefectShiftPPMUpper(Vector.getCPtr(vector), ub, shift);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// lb and ub pass by value.
    /// </summary>
    public static double sigmaK(Vector vector, double lb, double ub) {
      double ret = XLMinerNative.XLMiner_Util_sigmaK(Vector.getCPtr(vector), lb, ub);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// num_stdev passes by value.
    /// </summary>
    public static double sigmaLowerBound(Vector vector, double num_stdev) {
      double ret = XLMinerNative.XLMiner_Util_sigmaLowerBound(Vector.getCPtr(vector), num_stdev);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Bounds then shift.
    /// </summary>
    public static double sigmaProbDefectShift(Vector vector, double lb, double ub, double shift) {
      double ret = XLMinerNative.XLMiner_Util_sigmaProbDefectShift(Vector.getCPtr(vector), lb, ub, shift);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lower bound then shift.
    /// </summary>
    public static double sigmaProbDefectShiftLower(Vector vector, double lb, double shift) {
      double ret = XLMinerNative.XLMiner_Util_sigmaProbDefectShiftLower(Vector.getCPtr(vector), lb, shift);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Upper bound then shift.
    /// </summary>
    public static double sigmaProbDefectShiftUpper(Vector vector, double ub, double shift) {
      double ret = XLMinerNative.XLMiner_Util_sigmaProbDefectShiftUpper(Vector.getCPtr(vector), ub, shift);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Bounds then shift.
    /// </summary>
    public static double sigmaSigmaLevel(Vector vector, double lb, double ub, double shift) {
      double ret = XLMinerNative.XLMiner_Util_sigmaSigmaLevel(Vector.getCPtr(vector), lb, ub, shift);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// num_stdev passes by value.
    /// </summary>
    public static double sigmaUpperBound(Vector vector, double num_stdev) {
      double ret = XLMinerNative.XLMiner_Util_sigmaUpperBound(Vector.getCPtr(vector), num_stdev);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Bounds then shift.
    /// </summary>
    public static double sigmaYield(Vector vector, double lb, double ub, double shift) {
      double ret = XLMinerNative.XLMiner_Util_sigmaYield(Vector.getCPtr(vector), lb, ub, shift);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lower bound only.
    /// </summary>
    public static double sigmaZLower(Vector vector, double lb) {
      double ret = XLMinerNative.XLMiner_Util_sigmaZLower(Vector.getCPtr(vector), lb);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both bounds.
    /// </summary>
    public static double sigmaZMin(Vector vector, double lb, double ub) {
      double ret = XLMinerNative.XLMiner_Util_sigmaZMin(Vector.getCPtr(vector), lb, ub);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Upper bound only.
    /// </summary>
    public static double sigmaZUpper(Vector vector, double ub) {
      double ret = XLMinerNative.XLMiner_Util_sigmaZUpper(Vector.getCPtr(vector), ub);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a Vector.
    /// </summary>
    public static Vector sumColumns(Matrix matrix) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_sumColumns(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a Vector.
    /// </summary>
    public static Vector sumRows(Matrix matrix) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_sumRows(Matrix.getCPtr(matrix)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each error metric has four overloads: actual and predicted with or without ignoreNaN, and
    /// residuals with or without it.
    /// </summary>
    public static double sumOfSquaredErrors(Vector actual, Vector predicted, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_sumOfSquaredErrors__SWIG_0(Vector.getCPtr(actual), Vector.getCPtr(predicted), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without ignoreNaN the native entry point decides NaN handling.
    /// </summary>
    public static double sumOfSquaredErrors(Vector actual, Vector predicted) {
      double ret = XLMinerNative.XLMiner_Util_sumOfSquaredErrors__SWIG_1(Vector.getCPtr(actual), Vector.getCPtr(predicted));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Residuals form with ignoreNaN.
    /// </summary>
    public static double sumOfSquaredErrors(Vector residuals, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_sumOfSquaredErrors__SWIG_2(Vector.getCPtr(residuals), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Residuals form without ignoreNaN.
    /// </summary>
    public static double sumOfSquaredErrors(Vector residuals) {
      double ret = XLMinerNative.XLMiner_Util_sumOfSquaredErrors__SWIG_3(Vector.getCPtr(residuals));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same four-overload pattern as sumOfSquaredErrors.
    /// </summary>
    public static double meanSquaredError(Vector actual, Vector predicted, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_meanSquaredError__SWIG_0(Vector.getCPtr(actual), Vector.getCPtr(predicted), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without ignoreNaN.
    /// </summary>
    public static double meanSquaredError(Vector actual, Vector predicted) {
      double ret = XLMinerNative.XLMiner_Util_meanSquaredError__SWIG_1(Vector.getCPtr(actual), Vector.getCPtr(predicted));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Residuals with ignoreNaN.
    /// </summary>
    public static double meanSquaredError(Vector residuals, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_meanSquaredError__SWIG_2(Vector.getCPtr(residuals), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Residuals without ignoreNaN.
    /// </summary>
    public static double meanSquaredError(Vector residuals) {
      double ret = XLMinerNative.XLMiner_Util_meanSquaredError__SWIG_3(Vector.getCPtr(residuals));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only two overloads here: no residuals-only form is declared for this metric.
    /// </summary>
    public static double meanAbsolutePercentageError(Vector actual, Vector predicted, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_meanAbsolutePercentageError__SWIG_0(Vector.getCPtr(actual), Vector.getCPtr(predicted), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without ignoreNaN.
    /// </summary>
    public static double meanAbsolutePercentageError(Vector actual, Vector predicted) {
      double ret = XLMinerNative.XLMiner_Util_meanAbsolutePercentageError__SWIG_1(Vector.getCPtr(actual), Vector.getCPtr(predicted));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Actual and predicted with ignoreNaN.
    /// </summary>
    public static double meanAbsoluteDeviation(Vector actual, Vector predicted, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_meanAbsoluteDeviation__SWIG_0(Vector.getCPtr(actual), Vector.getCPtr(predicted), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without ignoreNaN.
    /// </summary>
    public static double meanAbsoluteDeviation(Vector actual, Vector predicted) {
      double ret = XLMinerNative.XLMiner_Util_meanAbsoluteDeviation__SWIG_1(Vector.getCPtr(actual), Vector.getCPtr(predicted));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Residuals with ignoreNaN.
    /// </summary>
    public static double meanAbsoluteDeviation(Vector residuals, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_meanAbsoluteDeviation__SWIG_2(Vector.getCPtr(residuals), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Residuals without ignoreNaN.
    /// </summary>
    public static double meanAbsoluteDeviation(Vector residuals) {
      double ret = XLMinerNative.XLMiner_Util_meanAbsoluteDeviation__SWIG_3(Vector.getCPtr(residuals));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Actual and predicted with ignoreNaN.
    /// </summary>
    public static double cumulativeForecastError(Vector actual, Vector predicted, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_cumulativeForecastError__SWIG_0(Vector.getCPtr(actual), Vector.getCPtr(predicted), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without ignoreNaN.
    /// </summary>
    public static double cumulativeForecastError(Vector actual, Vector predicted) {
      double ret = XLMinerNative.XLMiner_Util_cumulativeForecastError__SWIG_1(Vector.getCPtr(actual), Vector.getCPtr(predicted));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Residuals with ignoreNaN.
    /// </summary>
    public static double cumulativeForecastError(Vector residuals, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_cumulativeForecastError__SWIG_2(Vector.getCPtr(residuals), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Residuals without ignoreNaN.
    /// </summary>
    public static double cumulativeForecastError(Vector residuals) {
      double ret = XLMinerNative.XLMiner_Util_cumulativeForecastError__SWIG_3(Vector.getCPtr(residuals));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Actual and predicted with ignoreNaN.
    /// </summary>
    public static double meanForecastError(Vector actual, Vector predicted, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_meanForecastError__SWIG_0(Vector.getCPtr(actual), Vector.getCPtr(predicted), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without ignoreNaN.
    /// </summary>
    public static double meanForecastError(Vector actual, Vector predicted) {
      double ret = XLMinerNative.XLMiner_Util_meanForecastError__SWIG_1(Vector.getCPtr(actual), Vector.getCPtr(predicted));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Residuals with ignoreNaN.
    /// </summary>
    public static double meanForecastError(Vector residuals, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_meanForecastError__SWIG_2(Vector.getCPtr(residuals), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Residuals without ignoreNaN.
    /// </summary>
    public static double meanForecastError(Vector residuals) {
      double ret = XLMinerNative.XLMiner_Util_meanForecastError__SWIG_3(Vector.getCPtr(residuals));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Actual and predicted with ignoreNaN.
    /// </summary>
    public static double trackingSignalError(Vector actual, Vector predicted, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_trackingSignalError__SWIG_0(Vector.getCPtr(actual), Vector.getCPtr(predicted), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without ignoreNaN.
    /// </summary>
    public static double trackingSignalError(Vector actual, Vector predicted) {
      double ret = XLMinerNative.XLMiner_Util_trackingSignalError__SWIG_1(Vector.getCPtr(actual), Vector.getCPtr(predicted));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Residuals with ignoreNaN.
    /// </summary>
    public static double trackingSignalError(Vector residuals, bool ignoreNaN) {
      double ret = XLMinerNative.XLMiner_Util_trackingSignalError__SWIG_2(Vector.getCPtr(residuals), ignoreNaN);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Residuals without ignoreNaN.
    /// </summary>
    public static double trackingSignalError(Vector residuals) {
      double ret = XLMinerNative.XLMiner_Util_trackingSignalError__SWIG_3(Vector.getCPtr(residuals));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector values with IntVector ranks; the DataFrame forms below take ranks as a DataFrame
    /// instead.
    /// </summary>
    public static Vector groupMin(Vector vector, IntVector ranks) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_groupMin__SWIG_0(Vector.getCPtr(vector), IntVector.getCPtr(ranks)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form.
    /// </summary>
    public static Vector groupMax(Vector vector, IntVector ranks) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_groupMax__SWIG_0(Vector.getCPtr(vector), IntVector.getCPtr(ranks)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form.
    /// </summary>
    public static Vector groupMean(Vector vector, IntVector ranks) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_groupMean__SWIG_0(Vector.getCPtr(vector), IntVector.getCPtr(ranks)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form.
    /// </summary>
    public static Vector groupMedian(Vector vector, IntVector ranks) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_groupMedian__SWIG_0(Vector.getCPtr(vector), IntVector.getCPtr(ranks)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form.
    /// </summary>
    public static Vector groupStandardDeviation(Vector vector, IntVector ranks) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_groupStandardDeviation__SWIG_0(Vector.getCPtr(vector), IntVector.getCPtr(ranks)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// DataFrame values and DataFrame ranks, returning a DataFrame.
    /// </summary>
    public static DataFrame groupMin(DataFrame df, DataFrame ranks) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_groupMin__SWIG_1(DataFrame.getCPtr(df), DataFrame.getCPtr(ranks)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// DataFrame form.
    /// </summary>
    public static DataFrame groupMax(DataFrame df, DataFrame ranks) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_groupMax__SWIG_1(DataFrame.getCPtr(df), DataFrame.getCPtr(ranks)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// DataFrame form.
    /// </summary>
    public static DataFrame groupMean(DataFrame df, DataFrame ranks) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_groupMean__SWIG_1(DataFrame.getCPtr(df), DataFrame.getCPtr(ranks)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// DataFrame form.
    /// </summary>
    public static DataFrame groupMedian(DataFrame df, DataFrame ranks) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_groupMedian__SWIG_1(DataFrame.getCPtr(df), DataFrame.getCPtr(ranks)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// DataFrame form.
    /// </summary>
    public static DataFrame groupStandardDeviation(DataFrame df, DataFrame ranks) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_groupStandardDeviation__SWIG_1(DataFrame.getCPtr(df), DataFrame.getCPtr(ranks)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector.
    /// </summary>
    public static Vector percentage(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_percentage(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector.
    /// </summary>
    public static Vector partialSum(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_partialSum(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Operand order lhs then rhs is passed unchanged.
    /// </summary>
    public static Vector subtract(Vector lhs, Vector rhs) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_subtract__SWIG_0(Vector.getCPtr(lhs), Vector.getCPtr(rhs)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// DataFrame operands, DataFrame result.
    /// </summary>
    public static DataFrame subtract(DataFrame lhs, DataFrame rhs) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_subtract__SWIG_1(DataFrame.getCPtr(lhs), DataFrame.getCPtr(rhs)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two columns yield a DataFrame, not a column.
    /// </summary>
    public static DataFrame subtract(DataFrameColumn lhs, DataFrameColumn rhs) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_subtract__SWIG_2(DataFrameColumn.getCPtr(lhs), DataFrameColumn.getCPtr(rhs)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column input, DataFrame result.
    /// </summary>
    public static DataFrame summary(DataFrameColumn input) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_summary__SWIG_0(DataFrameColumn.getCPtr(input)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Frame input, DataFrame result.
    /// </summary>
    public static DataFrame summary(DataFrame input) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_summary__SWIG_1(DataFrame.getCPtr(input)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Full form; each shorter overload drops the last parameter and goes to its own native entry
    /// point, so the value used for a dropped one is set natively.
    /// </summary>
    public static DataFrame advancedSummary(DataFrameColumn input, double semiVariancePower, double semiDeviationPower, double varPercentile, double cvarPercentile, double meanConfidencePercentile) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_advancedSummary__SWIG_0(DataFrameColumn.getCPtr(input), semiVariancePower, semiDeviationPower, varPercentile, cvarPercentile, meanConfidencePercentile), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops meanConfidencePercentile.
    /// </summary>
    public static DataFrame advancedSummary(DataFrameColumn input, double semiVariancePower, double semiDeviationPower, double varPercentile, double cvarPercentile) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_advancedSummary__SWIG_1(DataFrameColumn.getCPtr(input), semiVariancePower, semiDeviationPower, varPercentile, cvarPercentile), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops cvarPercentile too.
    /// </summary>
    public static DataFrame advancedSummary(DataFrameColumn input, double semiVariancePower, double semiDeviationPower, double varPercentile) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_advancedSummary__SWIG_2(DataFrameColumn.getCPtr(input), semiVariancePower, semiDeviationPower, varPercentile), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops varPercentile too.
    /// </summary>
    public static DataFrame advancedSummary(DataFrameColumn input, double semiVariancePower, double semiDeviationPower) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_advancedSummary__SWIG_3(DataFrameColumn.getCPtr(input), semiVariancePower, semiDeviationPower), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only semiVariancePower is given.
    /// </summary>
    public static DataFrame advancedSummary(DataFrameColumn input, double semiVariancePower) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_advancedSummary__SWIG_4(DataFrameColumn.getCPtr(input), semiVariancePower), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No options given.
    /// </summary>
    public static DataFrame advancedSummary(DataFrameColumn input) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_advancedSummary__SWIG_5(DataFrameColumn.getCPtr(input)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Frame version of the full form, entry points __SWIG_6 to __SWIG_11.
    /// </summary>
    public static DataFrame advancedSummary(DataFrame input, double semiVariancePower, double semiDeviationPower, double varPercentile, double cvarPercentile, double meanConfidencePercentile) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_advancedSummary__SWIG_6(DataFrame.getCPtr(input), semiVariancePower, semiDeviationPower, varPercentile, cvarPercentile, meanConfidencePercentile), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops meanConfidencePercentile.
    /// </summary>
    public static DataFrame advancedSummary(DataFrame input, double semiVariancePower, double semiDeviationPower, double varPercentile, double cvarPercentile) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_advancedSummary__SWIG_7(DataFrame.getCPtr(input), semiVariancePower, semiDeviationPower, varPercentile, cvarPercentile), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops cvarPercentile too.
    /// </summary>
    public static DataFrame advancedSummary(DataFrame input, double semiVariancePower, double semiDeviationPower, double varPercentile) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_advancedSummary__SWIG_8(DataFrame.getCPtr(input), semiVariancePower, semiDeviationPower, varPercentile), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops varPercentile too.
    /// </summary>
    public static DataFrame advancedSummary(DataFrame input, double semiVariancePower, double semiDeviationPower) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_advancedSummary__SWIG_9(DataFrame.getCPtr(input), semiVariancePower, semiDeviationPower), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only semiVariancePower is given.
    /// </summary>
    public static DataFrame advancedSummary(DataFrame input, double semiVariancePower) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_advancedSummary__SWIG_10(DataFrame.getCPtr(input), semiVariancePower), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No options given.
    /// </summary>
    public static DataFrame advancedSummary(DataFrame input) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_advancedSummary__SWIG_11(DataFrame.getCPtr(input)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Full form; shorter overloads drop trailing parameters from target backwards, each to its own
    /// native entry point.
    /// </summary>
    public static DataFrame sixSigmaSummary(DataFrameColumn input, double percentileLB, double percentileUB, double shift, double numStdDev, double target) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sixSigmaSummary__SWIG_0(DataFrameColumn.getCPtr(input), percentileLB, percentileUB, shift, numStdDev, target), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops target.
    /// </summary>
    public static DataFrame sixSigmaSummary(DataFrameColumn input, double percentileLB, double percentileUB, double shift, double numStdDev) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sixSigmaSummary__SWIG_1(DataFrameColumn.getCPtr(input), percentileLB, percentileUB, shift, numStdDev), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops numStdDev too.
    /// </summary>
    public static DataFrame sixSigmaSummary(DataFrameColumn input, double percentileLB, double percentileUB, double shift) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sixSigmaSummary__SWIG_2(DataFrameColumn.getCPtr(input), percentileLB, percentileUB, shift), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops shift too.
    /// </summary>
    public static DataFrame sixSigmaSummary(DataFrameColumn input, double percentileLB, double percentileUB) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sixSigmaSummary__SWIG_3(DataFrameColumn.getCPtr(input), percentileLB, percentileUB), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only percentileLB is given.
    /// </summary>
    public static DataFrame sixSigmaSummary(DataFrameColumn input, double percentileLB) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sixSigmaSummary__SWIG_4(DataFrameColumn.getCPtr(input), percentileLB), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No options given.
    /// </summary>
    public static DataFrame sixSigmaSummary(DataFrameColumn input) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sixSigmaSummary__SWIG_5(DataFrameColumn.getCPtr(input)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Frame version of the full form.
    /// </summary>
    public static DataFrame sixSigmaSummary(DataFrame input, double percentileLB, double percentileUB, double shift, double numStdDev, double target) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sixSigmaSummary__SWIG_6(DataFrame.getCPtr(input), percentileLB, percentileUB, shift, numStdDev, target), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops target.
    /// </summary>
    public static DataFrame sixSigmaSummary(DataFrame input, double percentileLB, double percentileUB, double shift, double numStdDev) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sixSigmaSummary__SWIG_7(DataFrame.getCPtr(input), percentileLB, percentileUB, shift, numStdDev), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops numStdDev too.
    /// </summary>
    public static DataFrame sixSigmaSummary(DataFrame input, double percentileLB, double percentileUB, double shift) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sixSigmaSummary__SWIG_8(DataFrame.getCPtr(input), percentileLB, percentileUB, shift), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops shift too.
    /// </summary>
    public static DataFrame sixSigmaSummary(DataFrame input, double percentileLB, double percentileUB) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sixSigmaSummary__SWIG_9(DataFrame.getCPtr(input), percentileLB, percentileUB), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only percentileLB is given.
    /// </summary>
    public static DataFrame sixSigmaSummary(DataFrame input, double percentileLB) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sixSigmaSummary__SWIG_10(DataFrame.getCPtr(input), percentileLB), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No options given.
    /// </summary>
    public static DataFrame sixSigmaSummary(DataFrame input) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sixSigmaSummary__SWIG_11(DataFrame.getCPtr(input)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Column input gives a DataFrame, unlike percentiles(Vector).
    /// </summary>
    public static DataFrame percentiles(DataFrameColumn input) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_percentiles__SWIG_1(DataFrameColumn.getCPtr(input)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Frame input gives a DataFrame.
    /// </summary>
    public static DataFrame percentiles(DataFrame input) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_percentiles__SWIG_2(DataFrame.getCPtr(input)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new Vector.
    /// </summary>
    public static Vector rank(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_rank(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// x and y go over in that order and a Matrix comes back.
    /// </summary>
    public static Matrix contigencyTable(Vector x, Vector y) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_contigencyTable(Vector.getCPtr(x), Vector.getCPtr(y)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double entropy(Vector vector) {
      double ret = XLMinerNative.XLMiner_Util_entropy(Vector.getCPtr(vector));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a double.
    /// </summary>
    public static double jointEntropy(Vector vector1, Vector vector2) {
      double ret = XLMinerNative.XLMiner_Util_jointEntropy(Vector.getCPtr(vector1), Vector.getCPtr(vector2));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// sortType is a raw int passed unchanged.
    /// </summary>
    public static IntVector sort(IntVector vector, int sortType) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_sort__SWIG_0(IntVector.getCPtr(vector), sortType), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Without sortType the native entry point decides the order.
    /// </summary>
    public static IntVector sort(IntVector vector) {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Util_sort__SWIG_1(IntVector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form with sortType.
    /// </summary>
    public static Vector sort(Vector vector, int sortType) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_sort__SWIG_2(Vector.getCPtr(vector), sortType), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vector form without it.
    /// </summary>
    public static Vector sort(Vector vector) {
      Vector ret = new Vector(XLMinerNative.XLMiner_Util_sort__SWIG_3(Vector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// StringVector form with sortType.
    /// </summary>
    public static StringVector sort(StringVector vector, int sortType) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_sort__SWIG_4(StringVector.getCPtr(vector), sortType), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// StringVector form without it.
    /// </summary>
    public static StringVector sort(StringVector vector) {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Util_sort__SWIG_5(StringVector.getCPtr(vector)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of sort(DataFrame, string[]).
    /// </summary>
    public static DataFrame sort(DataFrame df, StringVector colNames) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sort__SWIG_6(DataFrame.getCPtr(df), StringVector.getCPtr(colNames)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of sort(DataFrame, string[], int[]).
    /// </summary>
    public static DataFrame sort(DataFrame df, StringVector colNames, IntVector sortType) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sort__SWIG_7(DataFrame.getCPtr(df), StringVector.getCPtr(colNames), IntVector.getCPtr(sortType)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of sort(DataFrame, int[]); the IntVector parameter is named colNames but carries
    /// column positions.
    /// </summary>
    public static DataFrame sort(DataFrame df, IntVector colNames) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sort__SWIG_8(DataFrame.getCPtr(df), IntVector.getCPtr(colNames)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of sort(DataFrame, int[], int[]).
    /// </summary>
    public static DataFrame sort(DataFrame df, IntVector colNames, IntVector sortType) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_sort__SWIG_9(DataFrame.getCPtr(df), IntVector.getCPtr(colNames), IntVector.getCPtr(sortType)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new DataFrame.
    /// </summary>
    public static DataFrame itemsetToBinary(DataFrame itemsets) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_itemsetToBinary(DataFrame.getCPtr(itemsets)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a WString built with ownership set.
    /// </summary>
    public static WString dfToFittedModel(DataFrame df) {
      WString ret = new WString(XLMinerNative.XLMiner_Util_dfToFittedModel(DataFrame.getCPtr(df)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// DataFrame counterpart of dfToFittedModel.
    /// </summary>
    public static DataFrame dfToFittedModelDF(DataFrame df) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_dfToFittedModelDF(DataFrame.getCPtr(df)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Private; callers reach it through dataFrameFromJsonString(string).
    /// </summary>
    private static DataFrame iDataFrameFromJsonString(WString dfJsonString) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_iDataFrameFromJsonString(WString.getCPtr(dfJsonString)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Public and WString-only; unlike the DataFrame parser there is no string overload, so callers
    /// use convert(string) first.
    /// </summary>
    public static Matrix matrixFromJsonString(WString matrixJsonString) {
      Matrix ret = new Matrix(XLMinerNative.XLMiner_Util_matrixFromJsonString(WString.getCPtr(matrixJsonString)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// File name and contents both travel as WString values; read failures surface through the
    /// pending-exception check.
    /// </summary>
    public static WString readFile(WString fileName) {
      WString ret = new WString(XLMinerNative.XLMiner_Util_readFile(WString.getCPtr(fileName)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target of calculateExpression(DataFrame, string); the expression goes over as a WString
    /// handle.
    /// </summary>
    public static DataFrame calculateExpression(DataFrame input, WString expression) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Util_calculateExpression(DataFrame.getCPtr(input), WString.getCPtr(expression)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes no arguments and no seed, so nothing on this side controls repeatability.
    /// </summary>
    public static double doubleRand() {
      double ret = XLMinerNative.XLMiner_Util_doubleRand();
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
