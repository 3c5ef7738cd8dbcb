/*
 * Lists sampling options as integer codes.
 */
namespace XLMiner.Sampling
{
    /// <summary>
    /// Sampling types
    /// </summary>
    public enum ReplaceType
    {
        /// <summary>
        /// Both NO members are 0, so default(ReplaceType) and default(SortIndexesType) are NO.
        /// </summary>
        REPLACE_YES = 1,
        REPLACE_NO = 0
    };

    public enum SortIndexesType
    {
        SORT_INDEXES_YES = 1,
        SORT_INDEXES_NO = 0
    };

    public enum StratificationType
    {
        PROPORTIONAL = 1,
        EQUAL_SIZE = 2
    };
}
