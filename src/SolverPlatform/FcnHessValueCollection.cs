/*
 * Gives read and write indexed access to FcnHessValue matrices, keyed by function type, function
 * index and variable type. Every getter forwards to Model.get__FcnHessValue and every setter to
 * Model.set__FcnHessValue. The int forms cast to the enums without checks, and the two-argument
 * forms fill in Variable_Type.All.
 */
using System;

namespace SolverPlatform
{
    public sealed class FcnHessValueCollection
    {
        /// <summary>
        /// Model that serves every read and write; set once by the internal constructor.
        /// </summary>
        private Model m_pModel;

        internal FcnHessValueCollection(Model pModel)
        {
            this.m_pModel = pModel;
        }

        public DoubleMatrix this[int FuncType, int Index, int VarType]
        {
            get
            {
                DoubleMatrix matrix;
                // Index is passed through as given; no bounds check happens here.
                matrix = this.m_pModel.get__FcnHessValue((Function_Type) FuncType, Index, (Variable_Type) VarType);
                GC.KeepAlive(this);
                return matrix;
            }
            set
            {
                this.m_pModel.set__FcnHessValue((Function_Type) FuncType, Index, (Variable_Type) VarType, value);
                // KeepAlive holds the wrapper until the model call returns.
                GC.KeepAlive(this);
            }
        }

        public DoubleMatrix this[Function_Type FuncType, int Index, Variable_Type VarType]
        {
            get
            {
                DoubleMatrix matrix;
                matrix = this.m_pModel.get__FcnHessValue(FuncType, Index, VarType);
                GC.KeepAlive(this);
                return matrix;
            }
            set
            {
                this.m_pModel.set__FcnHessValue(FuncType, Index, VarType, value);
                GC.KeepAlive(this);
            }
        }

        public DoubleMatrix this[int FuncType, int Index]
        {
            get
            {
                DoubleMatrix matrix;
                // this[f, i] reads Variable_Type.All, e.g. this[0, 3] equals
                // this[(Function_Type)0, 3, Variable_Type.All].
                matrix = this.m_pModel.get__FcnHessValue((Function_Type) FuncType, Index, Variable_Type.All);
                GC.KeepAlive(this);
                return matrix;
            }
            set
            {
                // Writes under Variable_Type.All, matching the three-argument setter with that
                // value.
                this.m_pModel.set__FcnHessValue((Function_Type) FuncType, Index, Variable_Type.All, value);
                GC.KeepAlive(this);
            }
        }

        public DoubleMatrix this[Function_Type FuncType, int Index]
        {
            get
            {
                DoubleMatrix matrix;
                matrix = this.m_pModel.get__FcnHessValue(FuncType, Index, Variable_Type.All);
                GC.KeepAlive(this);
                return matrix;
            }
            set
            {
                this.m_pModel.set__FcnHessValue(FuncType, Index, Variable_Type.All, value);
                GC.KeepAlive(this);
            }
        }
    }
}
