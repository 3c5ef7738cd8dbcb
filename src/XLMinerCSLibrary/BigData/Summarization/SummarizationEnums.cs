namespace XLMiner.BigData.Summarization
{
    /// <summary>
    /// Types of aggregation operations
    /// </summary>
    public enum AggregationType
    {
        /// <summary>
        /// Numbered from 1; a 0 value names no aggregation.
        /// </summary>
        SUM = 1,
        AVG = 2,
        STDDEV = 3,
        MIN = 4,
        MAX = 5
    };
}
