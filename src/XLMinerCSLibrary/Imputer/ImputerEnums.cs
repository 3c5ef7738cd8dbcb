/*
 * Lists strategies for filling missing values, coded 1 to 5; zero matches none.
 */
namespace XLMiner.Imputer
{
    /// <summary>
    /// Imputation strategies
    /// </summary>
    public enum Strategy
    {
        MEAN = 1,
        MEDIAN = 2,
        MODE = 3,
        VALUE = 4,
        DELETE_RECORD = 5
    };
}
