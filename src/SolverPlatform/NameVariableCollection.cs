/*
 * Read-only lookup of a Variable by string key, forwarding each read unchanged to
 * Model.get__NameVariable; matching rules and missing names are left to the model.
 */
using System;

namespace SolverPlatform
{
    public sealed class NameVariableCollection
    {
        private Model m_pModel;

        internal NameVariableCollection(Model pModel)
        {
            this.m_pModel = pModel;
        }

        public Variable this[string Index]
        {
            get
            {
                Variable variable;
                variable = this.m_pModel.get__NameVariable(Index);
                GC.KeepAlive(this);
                return variable;
            }
        }
    }
}
