/*
 * Read-only lookup of a Function by its integer position, forwarding each read unchanged to
 * Model.get__IndexFunction; bounds are left to the model.
 */
using System;

namespace SolverPlatform
{
    public sealed class IndexFunctionCollection
    {
        private Model m_pModel;

        internal IndexFunctionCollection(Model pModel)
        {
            this.m_pModel = pModel;
        }

        public Function this[int Index]
        {
            get
            {
                Function function;
                function = this.m_pModel.get__IndexFunction(Index);
                GC.KeepAlive(this);
                return function;
            }
        }
    }
}
