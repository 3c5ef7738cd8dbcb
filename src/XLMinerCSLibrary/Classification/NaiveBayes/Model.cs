/*
 * Wraps a native naive Bayes model in a disposable managed class, using the same handle, ownership
 * and pending-exception pattern as the other wrappers. Public methods that take or return managed
 * strings (the indexers, getPriorConditionalProbability(string), getDataFrequency(string), toPMML)
 * convert with Util.convert or WString.data and delegate to private WString-based methods.
 * Per-feature tables are reached through the PriorConditionalProbability and DataFrequency indexer
 * views, and the Full… properties return vectors holding all of them. predict,
 * posteriorProbability and getLogDensity score an input DataFrame. Every DataFrame,
 * DataFrameVector and serialized WString returned here is owned by the caller; the name strings
 * and column-name vectors are not.
 */
namespace XLMiner.Classification.NaiveBayes
{
#pragma warning disable 1591

	using global::System;
	using global::System.Runtime.InteropServices;

	public class Model : global::System.IDisposable {
		/// <summary>
		/// True when Dispose must delete the native model. Wrappers returned by the setters pass
		/// false.
		/// </summary>
		protected bool swigCMemOwn;
		internal Model(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null model maps to a zero handle instead of throwing.
		/// </summary>
		internal static HandleRef getCPtr(Model obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		private HandleRef swigCPtr;
		/// <summary>
		/// Runs only when Dispose was never called, and frees the native object the same way
		/// Dispose does.
		/// </summary>
		~Model() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			// The lock keeps two concurrent Dispose calls from both reaching the native delete.
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						XLMinerNative.delete_XLMiner_Classification_NaiveBayes_Model(swigCPtr);
					}
					// Zeroing the handle makes later Dispose calls do nothing.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		/// <summary>
		/// Both setters throw away the non-owning Model returned by setName or setSuccessClass.
		/// </summary>
		public string Name { get { return getName().data(); } set { setName(Util.convert(value)); } }
		public string SuccessClass { get { return getSuccessClass().data(); } set { setSuccessClass(Util.convert(value)); } }
		/// <summary>
		/// Forwards the double unchanged in both directions, with no range check in managed code.
		/// </summary>
		public double SuccessProbability { get { return getSuccessProbability(); } set { setSuccessProbability(value); } }
		public class PriorConditionalProb {
			private readonly global::XLMiner.Classification.NaiveBayes.Model _model;
			internal PriorConditionalProb(global::XLMiner.Classification.NaiveBayes.Model model) { _model = model; }
			/// <summary>
			/// For example, model.PriorConditionalProbability["age"] calls
			/// getPriorConditionalProbability("age"), which converts "age" and returns a new
			/// DataFrame the caller owns. Each read makes a fresh native call.
			/// </summary>
			public DataFrame this[string feature] { get { return _model.getPriorConditionalProbability(feature); } }
		}

		/// <summary>
		/// Builds a new view on every access. The view holds only a reference to this model.
		/// </summary>
		public global::XLMiner.Classification.NaiveBayes.Model.PriorConditionalProb PriorConditionalProbability { get {
			return new global::XLMiner.Classification.NaiveBayes.Model.PriorConditionalProb(this);
		} }

		public DataFrame getPriorConditionalProbability(string feature) {
			// Converts the feature name here so the indexer can pass a plain string.
			return iGetPriorConditionalProbability(Util.convert(feature));
		}
		public class DataFreq {
			private readonly global::XLMiner.Classification.NaiveBayes.Model _model;
			internal DataFreq(global::XLMiner.Classification.NaiveBayes.Model model) { _model = model; }
			/// <summary>
			/// Same pattern as the prior-conditional view. Each read returns a new owned DataFrame
			/// of frequencies for one feature.
			/// </summary>
			public DataFrame this[string feature] { get { return _model.getDataFrequency(feature); } }
		}

		public global::XLMiner.Classification.NaiveBayes.Model.DataFreq DataFrequency { get {
			return new global::XLMiner.Classification.NaiveBayes.Model.DataFreq(this);
		} }

		public DataFrame getDataFrequency(string feature) {
			// Converts the feature name and calls the private WString overload.
			return iGetDataFrequency(Util.convert(feature));
		}
		/// <summary>
		/// Not cached. Every read of this property, FullDataFrequency or ClassFrequency makes a
		/// native call and returns a new object the caller must dispose.
		/// </summary>
		public DataFrameVector FullPriorConditionalProbability { get { return getPriorConditionalProbability(); } }

		public DataFrameVector FullDataFrequency { get { return getDataFrequency(); } }

		public DataFrame ClassFrequency { get { return getClassFrequency(); } }

		public override string ToString() {
			return toString().data();
		}

		public string toPMML() {
			// Extracts the text from the owned WString returned by the private iToPMML. That
			// wrapper is not disposed here.
			return iToPMML().data();
		}

		public void toPMML(string fileName) {
			// Passes the file name to the other native overload and returns nothing. Errors appear
			// only as the pending exception.
			iToPMML(Util.convert(fileName));
		}

		/// <summary>
		/// Copy constructor, and the only public constructor in this class. It owns the new native
		/// object, and a null source is sent as a zero handle.
		/// </summary>
		public Model(global::XLMiner.Classification.NaiveBayes.Model model) : this(XLMinerNative.new_XLMiner_Classification_NaiveBayes_Model__SWIG_0(global::XLMiner.Classification.NaiveBayes.Model.getCPtr(model)), true) {
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
		}

		public DataFrameVector toDataFrameVector() {
			// Returns a vector of DataFrames that the caller owns.
			global::XLMiner.DataFrameVector ret = new global::XLMiner.DataFrameVector(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_toDataFrameVector(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		private global::XLMiner.WString iToPMML() {
			global::XLMiner.WString ret = new global::XLMiner.WString(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_iToPMML__SWIG_1(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.WString toLorrolor() {
			// Returns a WString that the caller owns, as toJSON also does.
			global::XLMiner.WString ret = new global::XLMiner.WString(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_toLorrolor(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public global::XLMiner.WString toJSON() {
			global::XLMiner.WString ret = new global::XLMiner.WString(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_toJSON__SWIG_1(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public void fromLorrolorString(global::XLMiner.WString lorrolorString) {
			// Replaces the model's state in place. Any native error is rethrown on the next line.
			XLMinerNative.XLMiner_Classification_NaiveBayes_Model_fromLorrolorString(swigCPtr, global::XLMiner.WString.getCPtr(lorrolorString));
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
		}

		public DataFrame predict(global::XLMiner.DataFrame inputData) {
			// Returns a new owned DataFrame. The input is passed by handle only, and a null input
			// is sent as a zero handle.
			global::XLMiner.DataFrame ret = new global::XLMiner.DataFrame(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_predict(swigCPtr, global::XLMiner.DataFrame.getCPtr(inputData)), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public DataFrame posteriorProbability(global::XLMiner.DataFrame inputData) {
			// Same calling pattern as predict, but calls a different native function.
			global::XLMiner.DataFrame ret = new global::XLMiner.DataFrame(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_posteriorProbability(swigCPtr, global::XLMiner.DataFrame.getCPtr(inputData)), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public DataFrame priorProbability() {
			// Takes no input and returns a new owned DataFrame on each call.
			global::XLMiner.DataFrame ret = new global::XLMiner.DataFrame(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_priorProbability(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public void validate() {
			// Returns nothing, so the only result visible here is the pending exception thrown
			// afterwards.
			XLMinerNative.XLMiner_Classification_NaiveBayes_Model_validate(swigCPtr);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
		}

		public DataFrame getLogDensity(DataFrame inputData) {
			// Returns a new owned DataFrame computed from the given input.
			global::XLMiner.DataFrame ret = new global::XLMiner.DataFrame(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_getLogDensity(swigCPtr, global::XLMiner.DataFrame.getCPtr(inputData)), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.WString getName() {
			// Non-owning, like the other name getters below.
			global::XLMiner.WString ret = new global::XLMiner.WString(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_getName(swigCPtr), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.WString getSuccessClass() {
			global::XLMiner.WString ret = new global::XLMiner.WString(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_getSuccessClass(swigCPtr), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public double getSuccessProbability() {
			double ret = XLMinerNative.XLMiner_Classification_NaiveBayes_Model_getSuccessProbability(swigCPtr);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.WString getTargetColName() {
			// Has no matching property; callers use this method directly.
			global::XLMiner.WString ret = new global::XLMiner.WString(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_getTargetColName(swigCPtr), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public DataFrame getClassFrequency() {
			global::XLMiner.DataFrame ret = new global::XLMiner.DataFrame(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_getClassFrequency(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		private DataFrame iGetDataFrequency(global::XLMiner.WString feature) {
			// Private per-feature lookup behind getDataFrequency(string).
			global::XLMiner.DataFrame ret = new global::XLMiner.DataFrame(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_iGetDataFrequency(swigCPtr, global::XLMiner.WString.getCPtr(feature)), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public DataFrameVector getDataFrequency() {
			// The overload without a feature returns every frequency table at once in an owned
			// vector.
			global::XLMiner.DataFrameVector ret = new global::XLMiner.DataFrameVector(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_getDataFrequency(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		private DataFrame iGetPriorConditionalProbability(global::XLMiner.WString feature) {
			// Private per-feature lookup behind getPriorConditionalProbability(string) and the
			// indexer.
			global::XLMiner.DataFrame ret = new global::XLMiner.DataFrame(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_iGetPriorConditionalProbability(swigCPtr, global::XLMiner.WString.getCPtr(feature)), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public DataFrameVector getPriorConditionalProbability() {
			global::XLMiner.DataFrameVector ret = new global::XLMiner.DataFrameVector(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_getPriorConditionalProbability(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.StringVector getColNames() {
			// Non-owning vector, as is getIndexColNames.
			global::XLMiner.StringVector ret = new global::XLMiner.StringVector(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_getColNames(swigCPtr), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.StringVector getIndexColNames() {
			global::XLMiner.StringVector ret = new global::XLMiner.StringVector(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_getIndexColNames(swigCPtr), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.Classification.NaiveBayes.Model setName(global::XLMiner.WString name) {
			// Returns a non-owning wrapper around the pointer from native code, so disposing it
			// frees nothing.
			global::XLMiner.Classification.NaiveBayes.Model ret = new global::XLMiner.Classification.NaiveBayes.Model(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_setName(swigCPtr, global::XLMiner.WString.getCPtr(name)), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public global::XLMiner.Classification.NaiveBayes.Model setSuccessClass(global::XLMiner.WString value) {
			global::XLMiner.Classification.NaiveBayes.Model ret = new global::XLMiner.Classification.NaiveBayes.Model(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_setSuccessClass(swigCPtr, global::XLMiner.WString.getCPtr(value)), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public global::XLMiner.Classification.NaiveBayes.Model setSuccessProbability(double value) {
			global::XLMiner.Classification.NaiveBayes.Model ret = new global::XLMiner.Classification.NaiveBayes.Model(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_setSuccessProbability(swigCPtr, value), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public global::XLMiner.WString getModelName() {
			// A separate native call from getName. No property exposes it.
			global::XLMiner.WString ret = new global::XLMiner.WString(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_getModelName(swigCPtr), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.Classification.NaiveBayes.Model setModelName(global::XLMiner.WString name) {
			// Returns a non-owning wrapper, like the other setters.
			global::XLMiner.Classification.NaiveBayes.Model ret = new global::XLMiner.Classification.NaiveBayes.Model(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_setModelName(swigCPtr, global::XLMiner.WString.getCPtr(name)), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		private global::XLMiner.WString toString() {
			// Private, so ToString is the only way in. The WString it returns is owned by its
			// wrapper.
			global::XLMiner.WString ret = new global::XLMiner.WString(XLMinerNative.XLMiner_Classification_NaiveBayes_Model_toString(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		private void iToPMML(global::XLMiner.WString fileName) {
			// Private file-name overload that the public toPMML(string) calls.
			XLMinerNative.XLMiner_Classification_NaiveBayes_Model_iToPMML__SWIG_2(swigCPtr, global::XLMiner.WString.getCPtr(fileName));
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
		}

	}

#pragma warning restore 1591
}
