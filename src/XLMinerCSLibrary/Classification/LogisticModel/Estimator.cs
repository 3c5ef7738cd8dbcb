/*
 * Wraps a native logistic-regression estimator in a disposable managed class. Each method passes
 * this object's handle to an XLMinerNative function, then throws any exception the native call
 * left pending. The settings are read and written through get/set method pairs: name, weights,
 * categorical feature offsets and names, success class, per-label prior probabilities, intercept
 * flag, iteration count and prior-probability method. The PascalCase properties convert between
 * managed values and the native WString and vector wrappers with Util.convert. Either fit overload
 * trains on a DataFrame and returns a new Model that the caller owns, and a wrapper deletes its
 * native object on Dispose only when it owns it.
 */
namespace XLMiner.Classification.LogisticModel
{
#pragma warning disable 1591

	using global::System;
	using global::System.Runtime.InteropServices;

	public class Estimator : global::System.IDisposable {
		/// <summary>
		/// True when this wrapper must delete the native object on disposal. Wrappers built by the
		/// setters pass false, so disposing them never frees the estimator they point to.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// The HandleRef pairs the pointer with this wrapper, which keeps the wrapper from being
		/// collected while a native call that received the handle is still running.
		/// </summary>
		internal Estimator(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Returns the handle to pass to native calls. A null wrapper maps to a zero handle instead
		/// of throwing, so what a null argument does depends on the native function that receives
		/// it.
		/// </summary>
		internal static HandleRef getCPtr(Estimator obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		private HandleRef swigCPtr;
		/// <summary>
		/// Runs only when Dispose was never called. It releases the native object the same way,
		/// because Dispose(bool) does not look at its flag.
		/// </summary>
		~Estimator() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			// The handle is already cleared at this point, so the finalizer would have nothing
			// left to do.
			global::System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			// Checking the handle, clearing the ownership flag and zeroing the handle all happen
			// under one lock, so two Dispose calls cannot both reach the delete.
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						// Cleared before the native delete runs, so a later call cannot delete the
						// same object again.
						swigCMemOwn = false;
						XLMinerNative.delete_XLMiner_Classification_LogisticModel_Estimator(swigCPtr);
					}
					// After this, further Dispose calls do nothing. Any other method called
					// afterwards passes a zero handle to native code.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		/// <summary>
		/// The setter throws away the non-owning Estimator that setName returns. The getter reads
		/// through a WString that the managed side does not own.
		/// </summary>
		public string Name { get { return getName().data(); } set { setName(Util.convert(value)); } }
		/// <summary>
		/// Each read builds a new array from the native Vector, and each assignment replaces the
		/// whole list through setWeights. Changing one element of an array you already read does
		/// not call setWeights.
		/// </summary>
		public double[] Weights { get { return Util.convert(getWeights()); } set { setWeights(Util.convert(value)); } }
		public int[] CategoricalFeaturesOffsets { get { return Util.convert(getCategoricalFeaturesOffsets()); } set { setCategoricalFeaturesOffsets(Util.convert(value)); } }
		public string[] CategoricalFeaturesNames { get { return Util.convert(getCategoricalFeaturesNames()); } set { setCategoricalFeaturesNames(Util.convert(value)); } }
		public string SuccessClass { get { return getSuccessClass().data(); } set { setSuccessClass(Util.convert(value)); } }
		/// <summary>
		/// An indexer view over per-label prior probabilities. It holds only a reference to the
		/// estimator, so every read and write goes straight to the native object.
		/// </summary>
		public class PriorProbType {
			private readonly global::XLMiner.Classification.LogisticModel.Estimator _estimator;
			internal PriorProbType(global::XLMiner.Classification.LogisticModel.Estimator estimator) { _estimator = estimator; }
			/// <summary>
			/// For example, est.PriorProb["yes"] = 0.3 converts "yes" with Util.convert and calls
			/// setPriorProb with 0.3. Reading est.PriorProb["yes"] calls getPriorProb with the same
			/// converted label.
			/// </summary>
			public double this[string label] { get { return _estimator.getPriorProb(Util.convert(label)); } set { _estimator.setPriorProb(Util.convert(label), value); } }
		}

		/// <summary>
		/// Builds a new view on every access. All views share one estimator, so keeping a view and
		/// fetching it again behave the same.
		/// </summary>
		public global::XLMiner.Classification.LogisticModel.Estimator.PriorProbType PriorProb { get {
			return new global::XLMiner.Classification.LogisticModel.Estimator.PriorProbType(this);
		} }
		public bool FitIntercept { get { return getFitIntercept(); } set { setFitIntercept(value); } }
		public int NumIterations { get { return getNumIterations(); } set { setNumIterations(value); } }
		/// <summary>
		/// Crosses to native code as an int. See getPriorProbMethod and setPriorProbMethod for the
		/// casts.
		/// </summary>
		public PriorProbMethodType PriorProbMethod { get { return getPriorProbMethod(); } set { setPriorProbMethod(value); } }


		/// <summary>
		/// Takes the text out of the WString that the private toString returns. That wrapper owns
		/// its string and is not disposed here.
		/// </summary>
		public override string ToString() {
			return toString().data();
		}

		/// <summary>
		/// Creates a new native estimator that this wrapper owns. If native construction reported
		/// an error, the pending exception is thrown here, after the wrapper object already exists.
		/// </summary>
		public Estimator() : this(XLMinerNative.new_XLMiner_Classification_LogisticModel_Estimator__SWIG_0(), true) {
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Copy constructor. It passes the source's handle to native code and owns the new object.
		/// A null source is sent as a zero handle.
		/// </summary>
		public Estimator(global::XLMiner.Classification.LogisticModel.Estimator estimator) : this(XLMinerNative.new_XLMiner_Classification_LogisticModel_Estimator__SWIG_1(global::XLMiner.Classification.LogisticModel.Estimator.getCPtr(estimator)), true) {
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
		}

		public bool isValid() {
			// Calls the overload that takes no arguments and returns the native result without
			// checking anything in managed code.
			bool ret = XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_isValid__SWIG_0(swigCPtr);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool isValid(DataFrame data, DataFrameColumn targetColumn) {
			// Passes the data frame and its target column by handle, so the native code checks the
			// settings against them. A null argument is sent as a zero handle.
			bool ret = XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(data), DataFrameColumn.getCPtr(targetColumn));
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public void reset() {
			// Acts on the native estimator in place and returns nothing, so this wrapper and any
			// non-owning wrappers from the setters all see the result.
			XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_reset(swigCPtr);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
		}

		public DataFrame toDataFrame() {
			// Created with ownership true, so the caller must dispose the returned DataFrame to
			// free its native memory.
			global::XLMiner.DataFrame ret = new global::XLMiner.DataFrame(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_toDataFrame(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public void fromLorrolorString(global::XLMiner.WString lorrolorString) {
			// Changes the native estimator in place. An error reported by native code appears only
			// as the pending exception thrown on the next line.
			XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_fromLorrolorString(swigCPtr, global::XLMiner.WString.getCPtr(lorrolorString));
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
		}

		public global::XLMiner.WString toLorrolor() {
			// Returns a WString that the caller owns.
			global::XLMiner.WString ret = new global::XLMiner.WString(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_toLorrolor(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public global::XLMiner.Classification.LogisticModel.Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
			// The returned Model owns its native object separately from this estimator, so
			// disposing the estimator leaves the Model wrapper usable as far as the managed side
			// is concerned.
			global::XLMiner.Classification.LogisticModel.Model ret = new global::XLMiner.Classification.LogisticModel.Model(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public global::XLMiner.WString getName() {
			// Created with ownership false, so disposing the returned WString leaves the native
			// string in place.
			global::XLMiner.WString ret = new global::XLMiner.WString(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_getName(swigCPtr), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.Classification.LogisticModel.Estimator setName(global::XLMiner.WString name) {
			// Wraps the pointer returned by native code in a second, non-owning Estimator so calls
			// can be chained. Disposing that wrapper only clears its own handle.
			global::XLMiner.Classification.LogisticModel.Estimator ret = new global::XLMiner.Classification.LogisticModel.Estimator(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_setName(swigCPtr, global::XLMiner.WString.getCPtr(name)), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public global::XLMiner.Vector getWeights() {
			// A non-owning Vector. The Weights property copies it into a double[] through
			// Util.convert.
			global::XLMiner.Vector ret = new global::XLMiner.Vector(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_getWeights(swigCPtr), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.Classification.LogisticModel.Estimator setWeights(global::XLMiner.Vector value) {
			global::XLMiner.Classification.LogisticModel.Estimator ret = new global::XLMiner.Classification.LogisticModel.Estimator(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_setWeights(swigCPtr, global::XLMiner.Vector.getCPtr(value)), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public global::XLMiner.PriorProbMethodType getPriorProbMethod() {
			int ret = XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_getPriorProbMethod(swigCPtr);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			// The cast does no range check. An int that matches no PriorProbMethodType member is
			// still returned as that numeric value.
			return (global::XLMiner.PriorProbMethodType)ret;
		}

		public global::XLMiner.Classification.LogisticModel.Estimator setPriorProbMethod(global::XLMiner.PriorProbMethodType value) {
			// Sends the enum's underlying int, so the managed enum values must match the numbers
			// native code expects.
			global::XLMiner.Classification.LogisticModel.Estimator ret = new global::XLMiner.Classification.LogisticModel.Estimator(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_setPriorProbMethod(swigCPtr, (int)value), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public double getPriorProb(global::XLMiner.WString label) {
			// Takes the label already as a WString. The PriorProb indexer does the string
			// conversion for managed callers.
			double ret = XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_getPriorProb(swigCPtr, global::XLMiner.WString.getCPtr(label));
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.Classification.LogisticModel.Estimator setPriorProb(global::XLMiner.WString label, double value) {
			global::XLMiner.Classification.LogisticModel.Estimator ret = new global::XLMiner.Classification.LogisticModel.Estimator(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_setPriorProb(swigCPtr, global::XLMiner.WString.getCPtr(label), value), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public global::XLMiner.WString getSuccessClass() {
			global::XLMiner.WString ret = new global::XLMiner.WString(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_getSuccessClass(swigCPtr), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.Classification.LogisticModel.Estimator setSuccessClass(global::XLMiner.WString value) {
			global::XLMiner.Classification.LogisticModel.Estimator ret = new global::XLMiner.Classification.LogisticModel.Estimator(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_setSuccessClass(swigCPtr, global::XLMiner.WString.getCPtr(value)), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public global::XLMiner.IntVector getCategoricalFeaturesOffsets() {
			// Non-owning, like the names vector. Compare getCategoricalFeaturesInfo, whose
			// DataFrame the caller owns.
			global::XLMiner.IntVector ret = new global::XLMiner.IntVector(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_getCategoricalFeaturesOffsets(swigCPtr), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.Classification.LogisticModel.Estimator setCategoricalFeaturesOffsets(global::XLMiner.IntVector value) {
			global::XLMiner.Classification.LogisticModel.Estimator ret = new global::XLMiner.Classification.LogisticModel.Estimator(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_setCategoricalFeaturesOffsets(swigCPtr, global::XLMiner.IntVector.getCPtr(value)), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public global::XLMiner.DataFrame getCategoricalFeaturesInfo() {
			// Unlike the offsets and names getters, this returns a DataFrame the caller owns and
			// must dispose.
			global::XLMiner.DataFrame ret = new global::XLMiner.DataFrame(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_getCategoricalFeaturesInfo(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.StringVector getCategoricalFeaturesNames() {
			global::XLMiner.StringVector ret = new global::XLMiner.StringVector(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_getCategoricalFeaturesNames(swigCPtr), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.Classification.LogisticModel.Estimator setCategoricalFeaturesNames(global::XLMiner.StringVector value) {
			global::XLMiner.Classification.LogisticModel.Estimator ret = new global::XLMiner.Classification.LogisticModel.Estimator(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_setCategoricalFeaturesNames(swigCPtr, global::XLMiner.StringVector.getCPtr(value)), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public bool getFitIntercept() {
			bool ret = XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_getFitIntercept(swigCPtr);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.Classification.LogisticModel.Estimator setFitIntercept(bool value) {
			// Like the other setters, returns a non-owning wrapper. The FitIntercept property
			// ignores it.
			global::XLMiner.Classification.LogisticModel.Estimator ret = new global::XLMiner.Classification.LogisticModel.Estimator(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_setFitIntercept(swigCPtr, value), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public int getNumIterations() {
			int ret = XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_getNumIterations(swigCPtr);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
			return ret;
		}

		public global::XLMiner.Classification.LogisticModel.Estimator setNumIterations(int value) {
			// The NumIterations property ignores the returned wrapper. No range check on the value
			// is made in managed code.
			global::XLMiner.Classification.LogisticModel.Estimator ret = new global::XLMiner.Classification.LogisticModel.Estimator(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_setNumIterations(swigCPtr, value), false);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		public Model fit(DataFrame inputData, DataFrame targetColumn) {
			// This overload takes the target as a DataFrame instead of a DataFrameColumn and calls
			// a different native entry point. The returned Model is owned by the caller, as in the
			// other overload.
			global::XLMiner.Classification.LogisticModel.Model ret = new global::XLMiner.Classification.LogisticModel.Model(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

		private global::XLMiner.WString toString() {
			// Private, so ToString is the only way in. The WString it returns owns its native
			// string.
			global::XLMiner.WString ret = new global::XLMiner.WString(XLMinerNative.XLMiner_Classification_LogisticModel_Estimator_toString(swigCPtr), true);
			if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();return ret;
		}

	}

#pragma warning restore 1591
}
