/*
 * Read and write access to a variable distribution by integer index. Reads go to
 * Model.get__VarDistribution and writes to Model.set__VarDistribution, with the index and value
 * passed through unchanged.
 */
using System;

namespace SolverPlatform
{
    public sealed class VarDistributionCollection
    {
        private Model m_pModel;

        internal VarDistributionCollection(Model pModel)
        {
            this.m_pModel = pModel;
        }

        public Distribution this[int Index]
        {
            get
            {
                Distribution distribution;
                distribution = this.m_pModel.get__VarDistribution(Index);
                GC.KeepAlive(this);
                return distribution;
            }
            set
            {
                this.m_pModel.set__VarDistribution(Index, value);
                GC.KeepAlive(this);
            }
        }
    }
}
