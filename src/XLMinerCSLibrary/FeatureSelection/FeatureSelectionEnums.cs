namespace XLMiner.FeatureSelection
{
    /// <summary>
    /// Data types
    /// </summary>
    public enum DataType
    {
        BINARY = 1,
        MULTICLASS = 2,
        SCALE = 3
    };

    /// <summary>
    /// Binning types
    /// </summary>
    public enum BinningType
    {
        /// <summary>
        /// Numbers differ from Binning.MethodType (EQUAL_COUNT is 2 here, 0 there); map by name,
        /// not by cast.
        /// </summary>
        NONE = 1,
        EQUAL_COUNT = 2,
        EQUAL_INTERVAL = 3
    };

    /// <summary>
    /// Metric types
    /// 
    /// This is a bitwise-flags enumeration
    /// </summary>
    public enum MetricType
    {
        /// <summary>
        /// Each member is its own bit, so several metrics share one mask: PEARSON | CHI2 = 1 + 32 =
        /// 33; test one with (mask &amp; FISHER) != 0.
        /// </summary>
        PEARSON = 1 << 0,
        SPEARMAN = 1 << 1,
        KENDALL = 1 << 2,
        WELCH = 1 << 3,
        FTEST = 1 << 4,
        CHI2 = 1 << 5,
        FISHER = 1 << 6,
        MUTUALINFO = 1 << 7,
        GINI = 1 << 8,
        CRAMERSV = 1 << 9,
        GAINRATIO = 1 << 10
    };

    /// <summary>
    /// Algorithm
    /// </summary>
    public enum Algorithm
    {
        BACKWARD_ELIMINATION = 1,
        FORWARD_SELECTION = 2,
        EXHAUSTIVE_SEARCH = 3,
        SEQUENTIAL_REPLACEMENT = 4,
        STEPWISE_SELECTION = 5
    };
}
