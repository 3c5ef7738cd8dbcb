using System;

namespace XLMiner.SyntheticDataGeneration
{
    /// <summary>
    /// Sampling methods
    /// </summary>
    public enum SamplingMethodType
    {
        MONTE_CARLO = 1,
        LATIN_HYPERCUBE = 2,
        SOBOL_RQMC = 3
    }

    /// <summary>
    /// Random streams
    /// </summary>
    public enum RandomStreamType
    {
        SINGLE = 1,
        INDEPENDENT = 2
    }

    /// <summary>
    /// Random generators
    /// </summary>
    public enum RandomGeneratorType
    {
        /// <summary>
        /// Starts at 0, unlike the other enums in this file apart from CorrelationType, CopulaType
        /// and GoodnessOfFitType, so an unset generator is PARK_MILLER.
        /// </summary>
        PARK_MILLER = 0,
        LECUYER_CMRG = 1,
        WELL = 2,
        MERSENNE_TWISTER = 3,
        HDR = 4
    }

    /// <summary>
    /// Correlation types
    /// </summary>
    public enum CorrelationType
    {
        /// <summary>
        /// NONE is 0 here and in CopulaType, so both default to NONE.
        /// </summary>
        NONE = 0,
        RANK = 1,
        COPULA = 2
    };

    /// <summary>
    /// Copula types
    /// </summary>
    public enum CopulaType
    {
        NONE = 0,
        CLAYTON = 1,
        FRANK = 2,
        GUMBEL = 3,
        GAUSS = 4,
        STUDENT = 5
    };

    /// <summary>
    /// Goodness of fit measures
    /// </summary>
    public enum GoodnessOfFitType
    {
        /// <summary>
        /// CHI_SQUARE is 0 and the default; members run 0 to 8 without gaps.
        /// </summary>
        CHI_SQUARE = 0,
        KOLMOGOROV_SMIRNOV = 1,
        ANDERSON_DARLING = 2,
        AIC = 3,
        BIC = 4,
        AICc = 5,
        BICc = 6,
        MAX_LIKELIHOOD = 7,
        HQIC = 8
    };
}
