/*
 * Lists scaling techniques coded 1 to 5; NONE is 5, so zero matches no member.
 */
namespace XLMiner.Scaler
{
    /// <summary>
    /// Scaling techniques
    /// </summary>
    public enum Technique
    {
        STANDARDIZATION = 1,
        NORMALIZATION = 2,
        ADJUSTED_NORMALIZATION = 3,
        UNIT_NORMALIZATION = 4,
        NONE = 5
    }
}
