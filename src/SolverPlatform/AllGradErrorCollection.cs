/*
 * Gives read-only indexed access to a model's AllGradError matrices by forwarding each lookup to
 * Model.get__AllGradError. The int indexers cast their arguments to Function_Type and
 * Variable_Type without range checks. The one-argument indexers ask for Variable_Type.All, so
 * this[f] returns the same as this[f, Variable_Type.All].
 */
using System;

namespace SolverPlatform
{
    public sealed class AllGradErrorCollection
    {
        /// <summary>
        /// Model that answers every lookup; set once by the internal constructor.
        /// </summary>
        private Model m_pModel;

        internal AllGradErrorCollection(Model pModel)
        {
            this.m_pModel = pModel;
        }

        public DoubleMatrix this[int FunctionType, int VarType]
        {
            get
            {
                DoubleMatrix matrix;
                matrix = this.m_pModel.get__AllGradError((Function_Type) FunctionType, (Variable_Type) VarType);
                // Keeps this wrapper reachable until the model call has returned.
                GC.KeepAlive(this);
                return matrix;
            }
        }

        public DoubleMatrix this[Function_Type FunctionType, Variable_Type VarType]
        {
            get
            {
                DoubleMatrix matrix;
                matrix = this.m_pModel.get__AllGradError(FunctionType, VarType);
                GC.KeepAlive(this);
                return matrix;
            }
        }

        public DoubleMatrix this[int FunctionType]
        {
            get
            {
                DoubleMatrix matrix;
                matrix = this.m_pModel.get__AllGradError((Function_Type) FunctionType, Variable_Type.All);
                GC.KeepAlive(this);
                return matrix;
            }
        }

        public DoubleMatrix this[Function_Type FunctionType]
        {
            get
            {
                DoubleMatrix matrix;
                matrix = this.m_pModel.get__AllGradError(FunctionType, Variable_Type.All);
                GC.KeepAlive(this);
                return matrix;
            }
        }
    }
}
