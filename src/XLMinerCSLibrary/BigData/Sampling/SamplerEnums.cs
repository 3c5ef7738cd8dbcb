using System;

namespace XLMiner.BigData.Sampling
{
    /// <summary>
    /// Sampling types
    /// </summary>
    public enum Type
    {
        /// <summary>
        /// Inside this namespace the simple name Type binds to this enum, not System.Type, even
        /// with using System; write System.Type in full here.
        /// </summary>
        EXACT = 1,
        APPROXIMATE = 2
    };
}
