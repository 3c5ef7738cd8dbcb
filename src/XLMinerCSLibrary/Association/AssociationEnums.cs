namespace XLMiner.Association
{
    /// <summary>
    /// Association Methods
    /// </summary>
    public enum MethodType
    {
        /// <summary>
        /// Zero is no member, so an unset MethodType matches no method. Binning and Boosting also
        /// declare a MethodType, so if two of those namespaces are imported the name must be
        /// qualified.
        /// </summary>
        T_TREE = 1,
        APRIORI = 2
    };
}
