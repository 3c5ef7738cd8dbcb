/*
 * Read-only lookup of a Function by string key, forwarding each read unchanged to
 * Model.get__NameFunction; matching rules and missing names are left to the model.
 */
using System;

namespace SolverPlatform
{
    public sealed class NameFunctionCollection
    {
        private Model m_pModel;

        internal NameFunctionCollection(Model pModel)
        {
            this.m_pModel = pModel;
        }

        public Function this[string Index]
        {
            get
            {
                Function function;
                function = this.m_pModel.get__NameFunction(Index);
                GC.KeepAlive(this);
                return function;
            }
        }
    }
}
