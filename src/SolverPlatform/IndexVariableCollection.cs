/*
 * Read-only lookup of a Variable by its integer position, forwarding each read unchanged to
 * Model.get__IndexVariable; bounds are left to the model.
 */
using System;

namespace SolverPlatform
{
    public sealed class IndexVariableCollection
    {
        private Model m_pModel;

        internal IndexVariableCollection(Model pModel)
        {
            this.m_pModel = pModel;
        }

        public Variable this[int Index]
        {
            get
            {
                Variable variable;
                variable = this.m_pModel.get__IndexVariable(Index);
                GC.KeepAlive(this);
                return variable;
            }
        }
    }
}
