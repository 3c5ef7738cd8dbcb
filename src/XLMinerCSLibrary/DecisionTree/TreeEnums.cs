/*
 * Lists decision tree strategies as explicit integer codes from 1 to 4.
 */
namespace XLMiner.DecisionTree
{
    /// <summary>
    /// Tree strategies
    /// </summary>
    public enum TreeType
    {
        FULL_GROWN = 1,
        BEST_PRUNED = 2,
        MIN_ERROR = 3,
        MANUAL = 4,
    };
}
