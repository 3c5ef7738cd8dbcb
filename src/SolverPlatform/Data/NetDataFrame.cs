/*
 * Enumerates options for reading text files into data frames: encoding, delimiting style, field
 * delimiter, header row handling and date order.
 */
namespace SolverPlatform.Data {
    public enum DFTextFileFormat_Type
    {
        AutoDetect = 0,
        ANSI = 1,
        Unicode = 2,
        UNICODE_BE = 3
    };

    public enum DFTextDelimiter_Type
    {
        AutoDetect = 0,
        Delimited = 1,
        FixedWidth = 2
    };

    public enum TextFileFieldDelimiter_Type
    {
        Auto = 255
    };

    public enum DFTextFileFirstRowHeaders_Type
    {
        Auto = 0,
        ON = 1,
        OFF = 2
    };

    public enum DFTextFileDateOrder_Type
    {
        /// <summary>
        /// Each name gives the order of day, month and year; MDY puts month first, then day, then
        /// year.
        /// </summary>
        DMY = 0,
        DYM = 1,
        MDY = 2,
        MYD = 3,
        YDM = 4,
        YMD = 5
    };
}
