/*
 * Lists hierarchical clustering inputs and linkage rules as explicit integer codes, each starting
 * at 1, so zero matches no member.
 */
namespace XLMiner.Clustering.Hierarchical
{
    /// <summary>
    /// Input types
    /// </summary>
    public enum InputType
    {
        RAW_DATA = 1,
        DISTANCE_MATRIX = 2
    };

    /// <summary>
    /// Linkages
    /// </summary>
    public enum LinkageType
    {
        SINGLE_LINKAGE = 1,
        COMPLETE_LINKAGE = 2,
        GROUP_AVERAGE = 3,
        MCQUITTY = 4,
        MEDIAN = 5,
        CENTROID = 6,
        WARD = 7
    };
}
