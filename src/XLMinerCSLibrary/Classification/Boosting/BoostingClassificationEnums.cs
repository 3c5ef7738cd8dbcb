namespace XLMiner.Classification.Boosting
{
    /// <summary>
    /// Boosting methods
    /// </summary>
    public enum MethodType
    {
        /// <summary>
        /// Numbered from 1; 0 is no boosting method.
        /// </summary>
        M1_FREUND = 1,
        M1_BREIMAN = 2,
        SAMME = 3
    };
}
