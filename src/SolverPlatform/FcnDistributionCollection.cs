/*
 * Read-only lookup of a function distribution by integer index; each read is forwarded unchanged
 * to Model.get__FcnDistribution, and range rules are left to the model.
 */
using System;

namespace SolverPlatform
{
    public sealed class FcnDistributionCollection
    {
        private Model m_pModel;

        internal FcnDistributionCollection(Model pModel)
        {
            this.m_pModel = pModel;
        }

        public Distribution this[int Index]
        {
            get
            {
                Distribution distribution;
                distribution = this.m_pModel.get__FcnDistribution(Index);
                GC.KeepAlive(this);
                return distribution;
            }
        }
    }
}
