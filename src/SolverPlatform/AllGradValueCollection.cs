/*
 * Gives read and write indexed access to a model's AllGradValue matrices. Each getter forwards to
 * Model.get__AllGradValue and each setter to Model.set__AllGradValue, with the same function and
 * variable type. The int forms cast to the enums, and the one-argument forms use
 * Variable_Type.All.
 */
using System;

namespace SolverPlatform
{
    public sealed class AllGradValueCollection
    {
        /// <summary>
        /// Model that receives every read and write; set once by the internal constructor.
        /// </summary>
        private Model m_pModel;

        internal AllGradValueCollection(Model pModel)
        {
            this.m_pModel = pModel;
        }

        public DoubleMatrix this[int FuncType, int VarType]
        {
            get
            {
                DoubleMatrix matrix;
                // The casts are unchecked, so an int outside the enums, such as 99, reaches the
                // model as (Function_Type)99.
                matrix = this.m_pModel.get__AllGradValue((Function_Type) FuncType, (Variable_Type) VarType);
                GC.KeepAlive(this);
                return matrix;
            }
            set
            {
                this.m_pModel.set__AllGradValue((Function_Type) FuncType, (Variable_Type) VarType, value);
                // KeepAlive holds the wrapper until the model call has finished.
                GC.KeepAlive(this);
            }
        }

        public DoubleMatrix this[Function_Type FuncType, Variable_Type VarType]
        {
            get
            {
                DoubleMatrix matrix;
                matrix = this.m_pModel.get__AllGradValue(FuncType, VarType);
                GC.KeepAlive(this);
                return matrix;
            }
            set
            {
                this.m_pModel.set__AllGradValue(FuncType, VarType, value);
                GC.KeepAlive(this);
            }
        }

        public DoubleMatrix this[int FuncType]
        {
            get
            {
                DoubleMatrix matrix;
                matrix = this.m_pModel.get__AllGradValue((Function_Type) FuncType, Variable_Type.All);
                GC.KeepAlive(this);
                return matrix;
            }
            set
            {
                // Writing this[f] stores the matrix under Variable_Type.All, the same as writing
                // this[f, Variable_Type.All].
                this.m_pModel.set__AllGradValue((Function_Type) FuncType, Variable_Type.All, value);
                GC.KeepAlive(this);
            }
        }

        public DoubleMatrix this[Function_Type FuncType]
        {
            get
            {
                DoubleMatrix matrix;
                matrix = this.m_pModel.get__AllGradValue(FuncType, Variable_Type.All);
                GC.KeepAlive(this);
                return matrix;
            }
            set
            {
                this.m_pModel.set__AllGradValue(FuncType, Variable_Type.All, value);
                GC.KeepAlive(this);
            }
        }
    }
}
