/*
 * Defines shared enums for statistics, stochastic classification, bound dependence and variable
 * kinds. Statistics_Type numbers sample statistics upward from 1 and places other result kinds in
 * negative bands: data markers from -2 to -4, optimization and simulation results from -100,
 * time-series models from -200, percentile conversions from -250, theoretical measures from -300,
 * and one code at -400.
 */
namespace SolverPlatform {
    public enum Statistics_Type
    {
        /// <summary>
        /// None sits at zero, between the positive sample statistics and the negative special
        /// codes.
        /// </summary>
        None = 0,

        Kurt = 1,
        Max = 2,
        Mean = 3,
        Min = 4,
        Mode = 5,
        Perc = 6,
        Rng = 7,
        Skew = 8,
        StDev = 9,
        Tar = 10,
        Var = 11,
        AbsDev = 12,
        BVaR = 13,
        CVaR = 14,
        SemDev = 15,
        SemVar = 16,
        Corr = 17,
        Freq = 18,
        MeanCI = 19,
        StDevCI = 20,
        TrialsCI = 21,
        AveDev = 22,
        DevSq = 23,
        Geom = 24,
        Harm = 25,
        Lexis = 26,
        Median = 27,
        StErr = 28,
        Sum = 29,
        Variabil = 30,
        Count = 31,
        Gain = 32,
        GainRatio = 33,
        Loss = 34,
        LossRatio = 35,
        ValMargin = 36,
        KendallTau = 37,
        SpearmanRo = 38,
        SigmaCP = 39,
        SigmaCPK = 40,
        SigmaCPKLower = 41,
        SigmaCPKUpper = 42,
        SigmaCPM = 43,
        SigmaDefectPPM = 44,
        SigmaDefectShiftPPM = 45,
        SigmaDefectShiftPPMLower = 46,
        SigmaDefectShiftPPMUpper = 47,
        SigmaK = 48,
        SigmaLowerBound = 49,
        SigmaProbDefectShift = 50,
        SigmaProbDefectShiftLower = 51,
        SigmaProbDefectShiftUpper = 52,
        SigmaSigmaLevel = 53,
        SigmaUpperBound = 54,
        SigmaYield = 55,
        SigmaZLower = 56,
        SigmaZMin = 57,
        SigmaZUpper = 58,
        /// <summary>
        /// Values 59 through 61 are unassigned, so the numbering resumes at 62.
        /// </summary>
        PercD = 62,
        TarD = 63,
        MeanCIB = 64,
        SemDev2 = 65,
        SemVar2 = 66,
        PercCI = 67,
        TarCI = 68,

        /// <summary>
        /// These small negative codes are listed out of order; only their values matter, not their
        /// position.
        /// </summary>
        Data = -3,
        RankCorrel = -2,
        Output = -4,

        /// <summary>
        /// Optimization and simulation outputs count down from -100, and -112 is skipped between
        /// Opt_Error and Opt_Error_Line.
        /// </summary>
        Opt_FinalValue = -100,
        Opt_InitialValue = -101,
        Opt_DualValue = -102,
        Opt_DualLower = -103,
        Opt_DualUpper = -104,
        Opt_SlackValue = -105,
        Opt_OptValue = -106,
        Opt_Status = -107,
        Sim_Status = -108,
        Opt_StatusString = -109,
        Sim_StatusString = -110,
        Opt_Error = -111,
        Opt_Error_Line = -113,
        Sim_Error = -114,
        Sim_Error_Line = -115,
        ObjCoeff = -116,

        /// <summary>
        /// Sen_SenValue continues the -100 band at -117; the model codes start at -200 and skip
        /// -201.
        /// </summary>
        Sen_SenValue = -117,
        Ar1 = -200,
        Ar2 = -202,
        Ma1 = -203,
        Ma2 = -204,
        Arma11 = -205,
        Arch1 = -206,
        Garch11 = -207,
        Egarch11 = -208,
        Aparch11 = -209,

        Percentiles = -250,
        PtoX = -251,
        QtoX = -252,
        XtoP = -253,
        XtoQ = -254,

        /// <summary>
        /// The Theo codes repeat several sample statistic names in the -300 band and run from -300
        /// to -318 without gaps.
        /// </summary>
        TheoKurt = -300,
        TheoMax = -301,
        TheoMean = -302,
        TheoMedian = -303,
        TheoMin = -304,
        TheoMode = -305,
        TheoPerc = -306,
        TheoPercD = -307,
        TheoRange = -308,
        TheoSkew = -309,
        TheoStDev = -310,
        TheoTar = -311,
        TheoTarD = -312,
        TheoVar = -313,
        TheoPtoX = -314,
        TheoQtoX = -315,
        TheoXtoP = -316,
        TheoXtoQ = -317,
        TheoXtoY = -318,

        TSSip = -400
    }

    /// <summary>
    /// NA is the zero value, so an unset field of this type reads as NA.
    /// </summary>
    public enum Stochastic_Type
    {
        NA = 0,
        NonStochastic = 1,
        Stochastic = 2
    }

    public enum VarBound_Type
    {
        None = 0,
        NotDepend = 1,
        Depend = 2
    }

    /// <summary>
    /// Decision and Recourse are 0 and 1 here but 4 and 8 in Variable_Type, so a numeric cast
    /// between the two enums does not keep the name.
    /// </summary>
    public enum VarXLType
    {
        Decision = 0,
        Recourse = 1
    }

    /// <summary>
    /// Every value after All is a distinct power of two, so kinds can be combined bitwise; for
    /// example, Uncertain | Decision gives 6, while All is 0, not the union.
    /// </summary>
    public enum Variable_Type
    {
        All = 0,
        CaseVar = 1,
        Uncertain = 2,
        Decision = 4,
        Recourse = 8
    }
}
