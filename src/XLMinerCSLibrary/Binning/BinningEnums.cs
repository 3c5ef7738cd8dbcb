using System;

namespace XLMiner.Binning
{
    /// <summary>
    /// Single column binning method
    /// </summary>
    public enum MethodType
    {
        /// <summary>
        /// EQUAL_COUNT is 0, so it is the value of an unset field. FeatureSelection.BinningType
        /// gives EQUAL_COUNT 2, so never cast between the two.
        /// </summary>
        EQUAL_COUNT = 0,
        EQUAL_INTERVAL = 1
    };

    /// <summary>
    /// Interval closure
    /// </summary>
    public enum IntervalType
    {
        /// <summary>
        /// Numerically CLOSED equals LEFT_CLOSED | RIGHT_CLOSED (1 | 2 = 3).
        /// </summary>
        LEFT_CLOSED = 1,
        RIGHT_CLOSED = 2,
        CLOSED = 3
    };

    /// <summary>
    /// Bin value calculation method
    /// </summary>
    public enum BinValueType
    {
        /// <summary>
        /// RANK is 0 and so the default.
        /// </summary>
        RANK = 0,
        MEAN = 1,
        MEDIAN = 2,
        MID_VALUE = 3
    };
}
