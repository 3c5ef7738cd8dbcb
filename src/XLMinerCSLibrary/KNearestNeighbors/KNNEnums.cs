namespace XLMiner.KNearestNeighbors
{
    /// <summary>
    /// Weighting schemes
    /// </summary>
    public enum WeightingScheme
    {
        /// <summary>
        /// Numbered from 1; 0 is no weighting scheme.
        /// </summary>
        EQUAL = 1,
        INVERSE_DISTANCE = 2
    };
}
