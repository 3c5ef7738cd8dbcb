/*
 * Holds a model's native pointer and the indexer objects that callers use to reach its matrices,
 * names and distributions, and funnels every overloaded accessor into one enum-typed method per
 * family. Int overloads cast to Function_Type and Variable_Type without range checks, and
 * overloads that omit the variable type pass Variable_Type.All. So get__AllLinear(0) and
 * get__AllLinear((Function_Type)0, Variable_Type.All) reach the same call. The collection
 * properties return their stored fields as is, so repeated reads give the same instance.
 * Dispose(true) and Destroy both run Destruct(true) and suppress finalization.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
    public sealed partial class Model : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native model; only unsafe code can read it.
        /// </summary>
        internal unsafe CModel* m_pModel;
        private Problem m_pProblem;
        private Hashtable m_pHAllLinear;
        private Hashtable m_pHAllGradDepend;
        private Hashtable m_pHFcnQuadratic;
        private Hashtable m_pHFcnHessDepend;
        private DoubleMatrix m_pDistCorrelations;
        private Hashtable m_pHAllGradError;
        private Hashtable m_pHAllGradValue;
        private Hashtable m_pHFcnHessValue;
        private Hashtable m_pIndexNameVariable;
        private Hashtable m_pIndexNameFunction;
        private Hashtable m_pVarDistribution;
        private Hashtable m_pFcnDistribution;

        /// <summary>
        /// Indexer objects handed out by the properties below; a property returns its field without
        /// creating or checking it.
        /// </summary>
        private NumVariablesCollection m_pNumVariables;

        private NumFunctionsCollection m_pNumFunctions;

        private NumAllGradCollection m_pNumAllGrad;

        private NumFcnHessCollection m_pNumFcnHess;

        private AllLinearCollection m_pAllLinear;

        private AllGradDependCollection m_pAllGradDepend;

        private FcnQuadraticCollection m_pFcnQuadratic;

        private FcnHessDependCollection m_pFcnHessDepend;

        /// <summary>
        /// The AllGradError, AllGradValue and FcnHessValue views hold this model and call back into
        /// its get__ and set__ methods for every access.
        /// </summary>
        private AllGradErrorCollection m_pAllGradError;

        private AllGradValueCollection m_pAllGradValue;

        private FcnHessValueCollection m_pFcnHessValue;

        /// <summary>
        /// NameVariable and NameFunction views forward string lookups to get__NameVariable and
        /// get__NameFunction.
        /// </summary>
        private NameVariableCollection m_pNameVariableCollection;

        private NameFunctionCollection m_pNameFunctionCollection;

        /// <summary>
        /// IndexVariable and IndexFunction views forward integer lookups to get__IndexVariable and
        /// get__IndexFunction.
        /// </summary>
        private IndexVariableCollection m_pIndexVariableCollection;

        private IndexFunctionCollection m_pIndexFunctionCollection;

        /// <summary>
        /// VarDistribution supports reads and writes by index, FcnDistribution reads only.
        /// </summary>
        private VarDistributionCollection m_pVarDistributionCollection;

        private FcnDistributionCollection m_pFcnDistributionCollection;

        private ModelParamCollection m_pModelParams;

        private FunctionStatisticCollection m_FcnStatistics;

        /// <summary>
        /// Releases through Destruct(true), then suppresses finalization so no finalizer runs after
        /// the explicit release.
        /// </summary>
        private void Destroy()
        {
            this.Destruct(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the stored collection, so a caller may keep the reference rather than reading
        /// the property each time.
        /// </summary>
        public NumVariablesCollection NumVariables
        {
            get { return m_pNumVariables; }
        }

        public NumFunctionsCollection NumFunctions
        {
            get { return m_pNumFunctions; }
        }

        public NumAllGradCollection NumAllGrad
        {
            get { return m_pNumAllGrad; }
        }

        public NumFcnHessCollection NumFcnHess
        {
            get { return m_pNumFcnHess; }
        }

        public AllLinearCollection AllLinear
        {
            get { return m_pAllLinear; }
        }

        public AllGradDependCollection AllGradDepend
        {
            get { return m_pAllGradDepend; }
        }

        public FcnQuadraticCollection FcnQuadratic
        {
            get { return m_pFcnQuadratic; }
        }

        public FcnHessDependCollection FcnHessDepend
        {
            get { return m_pFcnHessDepend; }
        }

        public VarDistributionCollection VarDistribution
        {
            get { return m_pVarDistributionCollection; }
        }

        public FcnDistributionCollection FcnDistribution
        {
            get { return m_pFcnDistributionCollection; }
        }

        public NameVariableCollection NameVariable
        {
            get { return m_pNameVariableCollection; }
        }

        public NameFunctionCollection NameFunction
        {
            get { return m_pNameFunctionCollection; }
        }

        public IndexVariableCollection IndexVariable
        {
            get { return m_pIndexVariableCollection; }
        }

        public IndexFunctionCollection IndexFunction
        {
            get { return m_pIndexFunctionCollection; }
        }

        /// <summary>
        /// The AllGradError view offers getters only, while AllGradValue and FcnHessValue also
        /// write through to the model.
        /// </summary>
        public AllGradErrorCollection AllGradError
        {
            get { return m_pAllGradError; }
        }

        public AllGradValueCollection AllGradValue
        {
            get { return m_pAllGradValue; }
        }

        public FcnHessValueCollection FcnHessValue
        {
			get { return m_pFcnHessValue; }
        }

        /// <summary>
        /// Accepts the function type in three forms: a boxed int, a boxed Function_Type, or any
        /// object whose ToString equals Objective or Constraint ignoring case. Each accepted form
        /// reads all variable types; anything else throws SolverException with
        /// APIerr.Invalid_Value.
        /// </summary>
        internal unsafe DoubleMatrix get__AllLinear(object FuncType)
        {
            DoubleMatrix result;

            // The exact type test means a boxed long or short does not count as an int: 1L falls
            // through to the string test as "1" and throws. A null argument throws
            // NullReferenceException here.
            if ( FuncType.GetType() == typeof(System.Int32) )
            {
                result = this.get__AllLinear((Function_Type)(int)FuncType, Variable_Type.All);
                GC.KeepAlive(this);
                return result;
            }
                
            // A boxed enum is matched here, before its name could be compared as text.
            if ( FuncType.GetType() == typeof(Function_Type) )
            {
                result = this.get__AllLinear((Function_Type)FuncType, Variable_Type.All);
                GC.KeepAlive(this);
                return result;
            }

            // Reached by strings and other objects; with ignoreCase true, "objective", "OBJECTIVE"
            // and "Objective" all select Function_Type.Objective.
            string sFuncType = FuncType.ToString();

            if (String.Compare(sFuncType, "Objective", true) == 0)
            {
                result = this.get__AllLinear(Function_Type.Objective, Variable_Type.All);
                GC.KeepAlive(this);
                return result;
            }

            if (String.Compare(sFuncType, "Constraint", true) == 0)
            {
                result = this.get__AllLinear(Function_Type.Constraint, Variable_Type.All);
                GC.KeepAlive(this);
                return result;
            }

            // Reached for any unmatched value, e.g. "Variable" or 2.5.
            throw new SolverException(APIerr.Invalid_Value);
        }
        
        /// <summary>
        /// Shorthand overloads of the AllLinear read: get__AllLinear(1) equals
        /// get__AllLinear((Function_Type)1, Variable_Type.All).
        /// </summary>
        internal unsafe DoubleMatrix get__AllLinear(int FuncType)
        {
            return get__AllLinear((Function_Type)FuncType, Variable_Type.All);
        }

        internal unsafe DoubleMatrix get__AllLinear(Function_Type FuncType)
        {
            return get__AllLinear(FuncType, Variable_Type.All);
        }

        /// <summary>
        /// Both ints are cast without checks, so out-of-range values reach the enum-typed method
        /// unchanged.
        /// </summary>
        internal unsafe DoubleMatrix get__AllLinear(int FuncType, int VarType)
        {
            return get__AllLinear((Function_Type)FuncType, (Variable_Type)VarType);
        }

        /// <summary>
        /// Setters follow the same rule: a missing variable type means Variable_Type.All and ints
        /// are cast without checks.
        /// </summary>
        internal unsafe void set__AllLinear(int FuncType, DoubleMatrix value)
        {
            set__AllLinear((Function_Type)FuncType, Variable_Type.All, value);
        }

        internal unsafe void set__AllLinear(Function_Type FuncType, DoubleMatrix value)
        {
            set__AllLinear(FuncType, Variable_Type.All, value);
        }

        internal unsafe void set__AllLinear(int FuncType, int VarType, DoubleMatrix value)
        {
            set__AllLinear((Function_Type)FuncType, (Variable_Type)VarType, value);
        }

        /// <summary>
        /// AllGradDepend overloads mirror the AllLinear ones but carry DependMatrix values.
        /// </summary>
        internal unsafe DependMatrix get__AllGradDepend(int FuncType)
        {
            return get__AllGradDepend((Function_Type)FuncType, Variable_Type.All);
        }

        internal unsafe DependMatrix get__AllGradDepend(Function_Type FuncType)
        {
            return get__AllGradDepend(FuncType, Variable_Type.All);
        }

        internal unsafe DependMatrix get__AllGradDepend(int FuncType, int VarType)
        {
            return get__AllGradDepend((Function_Type)FuncType, (Variable_Type)VarType);
        }

        internal unsafe void set__AllGradDepend(int FuncType, DependMatrix value)
        {
            set__AllGradDepend((Function_Type)FuncType, Variable_Type.All, value);
        }

        internal unsafe void set__AllGradDepend(Function_Type FuncType, DependMatrix value)
        {
            set__AllGradDepend(FuncType, Variable_Type.All, value);
        }

        internal unsafe void set__AllGradDepend(int FuncType, int VarType, DependMatrix value)
        {
            set__AllGradDepend((Function_Type)FuncType, (Variable_Type)VarType, value);
        }

        /// <summary>
        /// FcnQuadratic overloads add a function Index, which every overload passes through
        /// unchanged; only the type arguments are cast or defaulted.
        /// </summary>
        internal unsafe DoubleMatrix get__FcnQuadratic(int FunctionType, int Index)
        {
            return get__FcnQuadratic((Function_Type)FunctionType, Index, Variable_Type.All);
        }

        internal unsafe DoubleMatrix get__FcnQuadratic(Function_Type FunctionType, int Index)
        {
            return get__FcnQuadratic(FunctionType, Index, Variable_Type.All);
        }

        internal unsafe DoubleMatrix get__FcnQuadratic(int FunctionType, int Index, int VarType)
        {
            return get__FcnQuadratic((Function_Type)FunctionType, Index, (Variable_Type)VarType);
        }

        /// <summary>
        /// set__FcnQuadratic(0, 2, m) stores m as set__FcnQuadratic((Function_Type)0, 2,
        /// Variable_Type.All, m).
        /// </summary>
        internal unsafe void set__FcnQuadratic(int FunctionType, int Index, DoubleMatrix value)
        {
            set__FcnQuadratic((Function_Type)FunctionType, Index, Variable_Type.All, value);
        }

        internal unsafe void set__FcnQuadratic(Function_Type FunctionType, int Index, DoubleMatrix value)
        {
            set__FcnQuadratic(FunctionType, Index, Variable_Type.All, value);
        }

        internal unsafe void set__FcnQuadratic(int FunctionType, int Index, int VarType, DoubleMatrix value)
        {
            set__FcnQuadratic((Function_Type)FunctionType,Index,(Variable_Type)VarType,value);
        }

        /// <summary>
        /// FcnHessDepend overloads keep the argument order type, Index, variable type, with
        /// DependMatrix values.
        /// </summary>
        internal unsafe DependMatrix get__FcnHessDepend(int FunctionType, int Index, int VarType)
        {
            return get__FcnHessDepend((Function_Type)FunctionType, Index, (Variable_Type)VarType);
        }

        internal unsafe DependMatrix get__FcnHessDepend(int FunctionType, int Index)
        {
            return get__FcnHessDepend((Function_Type)FunctionType, Index, Variable_Type.All);
        }

        internal unsafe DependMatrix get__FcnHessDepend(Function_Type FunctionType, int Index)
        {
            return get__FcnHessDepend(FunctionType, Index, Variable_Type.All);
        }

        internal unsafe void set__FcnHessDepend(int FunctionType, int Index, int VarType, DependMatrix value)
        {
            set__FcnHessDepend((Function_Type)FunctionType, Index, (Variable_Type)VarType,value);
        }

        /// <summary>
        /// Writes under Variable_Type.All when the variable type is left out.
        /// </summary>
        internal unsafe void set__FcnHessDepend(int FunctionType, int Index, DependMatrix value)
        {
            set__FcnHessDepend((Function_Type)FunctionType, Index, Variable_Type.All,value);
        }

        internal unsafe void set__FcnHessDepend(Function_Type FunctionType, int Index, DependMatrix value)
        {
            set__FcnHessDepend(FunctionType, Index, Variable_Type.All, value);
        }

        /// <summary>
        /// AllGradError has getters only, matching the read-only AllGradErrorCollection view.
        /// </summary>
        internal DoubleMatrix get__AllGradError(int FuncType, int VarType)
        {
            return get__AllGradError((Function_Type)FuncType, (Variable_Type)VarType);
        }

        internal DoubleMatrix get__AllGradError(int FuncType)
        {
            return get__AllGradError((Function_Type)FuncType, Variable_Type.All);
        }

        internal DoubleMatrix get__AllGradError(Function_Type FuncType)
        {
            return get__AllGradError(FuncType, Variable_Type.All);
        }

        /// <summary>
        /// AllGradValue getters, reduced to the same (Function_Type, Variable_Type) form.
        /// </summary>
        internal DoubleMatrix get__AllGradValue(int FuncType, int VarType)
        {
            return get__AllGradValue((Function_Type)FuncType, (Variable_Type)VarType);
        }

        internal DoubleMatrix get__AllGradValue(int FuncType)
        {
            return get__AllGradValue((Function_Type)FuncType, Variable_Type.All);
        }

        internal DoubleMatrix get__AllGradValue(Function_Type FuncType)
        {
            return get__AllGradValue(FuncType, Variable_Type.All);
        }

        /// <summary>
        /// AllGradValue setters; the int forms cast and the short forms write Variable_Type.All.
        /// </summary>
        internal void set__AllGradValue(int FuncType, int VarType, DoubleMatrix value)
        {
            set__AllGradValue((Function_Type)FuncType, (Variable_Type)VarType, value);
        }

        internal void set__AllGradValue(int FuncType, DoubleMatrix value)
        {
            set__AllGradValue((Function_Type)FuncType, Variable_Type.All, value);
        }

        internal void set__AllGradValue(Function_Type FuncType, DoubleMatrix value)
        {
            set__AllGradValue(FuncType, Variable_Type.All, value);
        }

        /// <summary>
        /// FcnHessValue overloads carry the function Index through unchanged, as
        /// FcnHessValueCollection's indexers do.
        /// </summary>
        internal DoubleMatrix get__FcnHessValue(int FuncType, int Index, int VarType)
        {
            return get__FcnHessValue((Function_Type)FuncType, Index, (Variable_Type)VarType);
        }

        internal DoubleMatrix get__FcnHessValue(int FuncType, int Index)
        {
            return get__FcnHessValue((Function_Type)FuncType, Index, Variable_Type.All);
        }

        internal DoubleMatrix get__FcnHessValue(Function_Type FuncType, int Index)
        {
            return get__FcnHessValue(FuncType, Index, Variable_Type.All);
        }

        internal void set__FcnHessValue(int FuncType, int Index, int VarType, DoubleMatrix value)
        {
            set__FcnHessValue((Function_Type)FuncType, Index, (Variable_Type)VarType, value);
        }

        /// <summary>
        /// set__FcnHessValue(1, 4, m) becomes set__FcnHessValue((Function_Type)1, 4,
        /// Variable_Type.All, m).
        /// </summary>
        internal void set__FcnHessValue(int FuncType, int Index, DoubleMatrix value)
        {
            set__FcnHessValue((Function_Type)FuncType, Index, Variable_Type.All, value);
        }

        internal void set__FcnHessValue(Function_Type FuncType, int Index, DoubleMatrix value)
        {
            set__FcnHessValue(FuncType, Index, Variable_Type.All, value);
        }

        /// <summary>
        /// Only the disposing path releases anything; Dispose(false) returns without action.
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Destruct(true);
                GC.SuppressFinalize(this);
            }

        }

        /// <summary>Clean up any unmanaged resources allocated with this object.</summary>
        public void Dispose()
        {
            // KeepAlive keeps this model reachable until disposal has finished.
            Dispose(true);

            GC.SuppressFinalize(this);
            GC.KeepAlive(this);

        }

    }

}
