/*
 * Declares the SDK's public callback shapes and enums, each enum member carrying an explicit
 * integer value, plus one opaque struct. A caller supplies either an EvaluateEventHandler delegate
 * or an INEvaluator object; both take an Evaluator and return an Engine_Action. Message callbacks
 * follow the same pattern with a void result. Several enums are bit sets to be OR-ed, and two pair
 * a Mask with higher flag bits. Some enum pairs describe the same ideas with different numbering,
 * so a direct cast between them can land on a different name.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace SolverPlatform
{
    /// <summary>
    /// Opaque 16-byte value. StructLayout Size, not the field list, sets its size, so the single
    /// 8-byte long covers only the first half. It has the same shape as CSimPlotResultCells in
    /// sdknet4.cs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct COptPlotResultCells
    {
        /// <summary>
        /// The only declared member, and private, so nothing outside the struct can read or write
        /// its bytes.
        /// </summary>
        private long _data;
    }

    /// <summary>
    /// The handler's return value, one of the Engine_Action members, is its answer to the caller.
    /// The signature matches INEvaluator.Evaluate, so one method body can serve either form.
    /// </summary>
    public delegate Engine_Action EvaluateEventHandler(Evaluator evaluator);

    /// <summary>
    /// Returns nothing; the parameter, named evaluator, is a SolverMsgCallback.
    /// </summary>
    public delegate void MessageCallbackEventHandler(SolverMsgCallback evaluator);

    /// <summary>
    /// Interface counterpart of EvaluateEventHandler, with the same parameter and result types.
    /// </summary>
    public interface INEvaluator
    {
        Engine_Action Evaluate(Evaluator evaluator);
    }

    public interface INetMessageCallbackEvaluator
    {
        void Evaluate(SolverMsgCallback evalCallback);
    }

    /// <summary>
    /// Uses the same numbers, 0 to 4, as Chance_Type, member for member, so a cast between the two
    /// keeps the meaning; for example VAR (2) becomes Chance_Type.VaR.
    /// </summary>
    public enum ChanceXLType
    {
        NONE = 0,
        EXPVAL = 1,
        VAR = 2,
        CVAR = 3,
        USET = 4,
    }

    public enum Chance_Type
    {
        None = 0,
        Expval = 1,
        VaR = 2,
        CVaR = 3,
        USet = 4,
    }

    /// <summary>
    /// No member is 0, so default(Check_Type) or an unset field holds a value with no name; Default
    /// is 4, not 0.
    /// </summary>
    public enum Check_Type
    {
        Gradients = 1,
        Structure = 2,
        Convexity = 3,
        Default = 4,
    }

    public enum Cone_Type
    {
        None = 0,
        SOC = 1,
        SOC_Start = 2,
        SRC = 3,
        SRC_Start = 4,
    }

    /// <summary>
    /// Numbered from 0, while RelXLType numbers the same relations from 1 because None takes 0
    /// there. A direct cast therefore shifts the meaning: Cons_Rel.EQ (1) cast to RelXLType is LE.
    /// </summary>
    public enum Cons_Rel
    {
        LE = 0,
        EQ = 1,
        GE = 2,
    }

    public enum Convex_Type
    {
        NA = 0,
        Unknown = 1,
        Convex = 2,
        NonConvex = 3,
    }

    public enum Corr_Arch_Reflection
    {
        None = 0,
        Var1 = 1,
        Var2 = 2,
        Both = 3,
    }

    public enum Corr_Arch_Type
    {
        None = 0,
        Clayton = 1,
        Frank = 2,
        Gumbel = 3,
    }

    public enum Correlation_Type
    {
        None = 0,
        Rank = 1,
        GaussianCopula = 2,
        StudentCopula = 3,
        ArchimedeanCopula = 4,
    }

    /// <summary>
    /// Apart from None, every member is a single bit, so members can be OR-ed. With no [Flags]
    /// attribute, ToString on a combination such as Linear | Quadratic (3) prints "3", not names.
    /// </summary>
    public enum Depend_Type
    {
        None = 0,
        Linear = 1,
        Quadratic = 2,
        QuadCon = 4,
        Convex = 8,
        Smooth = 16,
        Nonsmooth = 32,
    }

    public enum Display_Type
    {
        AllTrial = 0,
        NormalTrial = 1,
        ErrorTrial = 2,
        Mean = 3,
        BaseCase = 4,
    }

    public enum DistBound_Type
    {
        None = 0,
        Value = 1,
        Stdev = 2,
        Perc = 3,
    }

    public enum DistFit_SortType
    {
        CS = 0,
        KS = 1,
        AD = 2,
        AIC = 3,
        BIC = 4,
        AICc = 5,
        BICc = 6,
        ML = 7,
    }

    /// <summary>
    /// Each member has the same number as the like-named Distribution_Type member; for example,
    /// ChiSq and Chisquare are both 8, and IntUniform and IntegerUniform are both 24. A cast to
    /// Distribution_Type therefore lands on the same distribution.
    /// </summary>
    public enum DistFit_Type
    {
        None = 0,
        Bernoulli = 1,
        Beta = 2,
        BetaGeneral = 4,
        Binomial = 6,
        Cauchy = 7,
        ChiSq = 8,
        Erf = 15,
        Erlang = 16,
        Exponential = 17,
        Gamma = 18,
        Geometric = 20,
        IntUniform = 24,
        InvGauss = 25,
        Laplace = 26,
        Logarithmic = 27,
        Logistic = 28,
        LogLogistic = 29,
        LogNormal = 30,
        MaxExtreme = 32,
        MinExtreme = 33,
        NegBinomial = 35,
        Normal = 36,
        Pareto = 37,
        Pearson5 = 39,
        Poisson = 42,
        Rayleigh = 43,
        Student = 47,
        Uniform = 50,
        Weibull = 52,
    }

    public enum DistParam_Type
    {
        None = 0,
        LowerCut = 1,
        UpperCut = 2,
        Shift = 3,
        Location = 4,
        Scale = 5,
        Shape = 6,
        Alpha = 7,
        Alpha1 = 8,
        Alpha2 = 9,
        Beta = 10,
        Gamma = 11,
        Lambda = 12,
        Mu = 13,
        Nu = 14,
        Sigma = 15,
        Theta = 16,
        A = 17,
        B = 18,
        C = 19,
        D = 20,
        M = 21,
        N = 22,
        Q = 23,
        S = 24,
        Lower = 25,
        Upper = 26,
        Bottom = 27,
        Top = 28,
        BotPerc = 29,
        TopPerc = 30,
        Min = 31,
        Max = 32,
        Likely = 33,
        Mean = 34,
        Stdev = 35,
        Var = 36,
        Rate = 37,
        DegFr = 38,
        Data = 39,
        Value = 40,
        Prob = 41,
        Trials = 42,
        SamSize = 43,
        PopSize = 44,
        Items = 45,
        Successes = 46,
    }

    public enum Dist_VarFcn
    {
        Var = 0,
        Fcn = 1,
    }

    /// <summary>
    /// Values are sparse: 3, 11, 12, 23, 45, 46, 51, 56, 58 and 73 to 75 have no member. Looping
    /// over an integer range or indexing an array by value will meet unnamed numbers.
    /// </summary>
    public enum Distribution_Type
    {
        None = 0,
        Bernoulli = 1,
        Beta = 2,
        BetaGeneral = 4,
        BetaSubj = 5,
        Binomial = 6,
        Cauchy = 7,
        Chisquare = 8,
        Cumulative = 9,
        CumulativeD = 10,
        Discrete = 13,
        DiscreteUniform = 14,
        Erf = 15,
        Erlang = 16,
        Exponential = 17,
        Gamma = 18,
        General = 19,
        Geometric = 20,
        Histogram = 21,
        Hypergeometric = 22,
        IntegerUniform = 24,
        InverseGaussian = 25,
        Laplace = 26,
        Logarithmic = 27,
        Logistic = 28,
        Loglogistic = 29,
        Lognormal = 30,
        Lognorm2 = 31,
        MaxExtreme = 32,
        MinExtreme = 33,
        Myerson = 34,
        NegativeBinomial = 35,
        Normal = 36,
        Pareto = 37,
        Pareto2 = 38,
        Pearson5 = 39,
        Pearson6 = 40,
        Pert = 41,
        Poisson = 42,
        Rayleigh = 43,
        Resample = 44,
        Student = 47,
        Triangular = 48,
        TriGeneral = 49,
        Uniform = 50,
        Weibull = 52,
        NormalSkew = 53,
        Slurp = 54,
        Sip = 55,
        Fit = 57,
        Metalog = 59,
        MetalogSPT = 60,
        Burr = 61,
        Dagum = 62,
        DblTriang = 63,
        Fdist = 64,
        Fatigue = 65,
        Frechet = 66,
        HypSecant = 67,
        Type_JohnsonSB = 68,
        JohnsonSU = 69,
        Kumaraswamy = 70,
        Levy = 71,
        Reciprocal = 72,
        Metalog2 = 76,
    }

    /// <summary>
    /// Result type of both evaluation callback forms; Continue is 0, so it is also
    /// default(Engine_Action).
    /// </summary>
    public enum Engine_Action
    {
        Continue = 0,
        Evaluate = 1,
        Stop = 2,
        Timeout = 3,
        Iteration_Limit = 4,
    }

    /// <summary>
    /// No member is 0. The members are single bits in three bands: 1 to 8, 256 to 2048, and 65536
    /// upward. A combination such as Function | Gradient is 768.
    /// </summary>
    public enum Eval_Type
    {
        Simulation = 1,
        Subproblem = 2,
        Iteration = 4,
        NewSolution = 8,
        Function = 256,
        Gradient = 512,
        GradError = 1024,
        Hessian = 2048,
        Sample = 65536,
        Trial = 131072,
        SimBegin = 262144,
        SimComplete = 524288,
        Optimization = 1048576,
        Custom = 2097152,
        OptBegin = 4194304,
        OptEnd = 8388608,
    }

    /// <summary>
    /// Format numbers sit below Mask (4095), while FlagOpt (4096) and FlagSim (8192) lie above it,
    /// and FlagDiag (12288) is both flags together. For XLStd | FlagSim = 8196, value &amp; Mask
    /// gives back 4. LPFML and OSIL share 3, JSON and JSON_Output share 7, and JSON_ASCII and
    /// JSON_Output_ASCII share 60, so ToString on those numbers may return either name.
    /// </summary>
    public enum File_Format
    {
        All = 0,
        LP = 1,
        MPS = 2,
        LPFML = 3,
        OSIL = 3,
        XLStd = 4,
        XLPSI = 5,
        XLWB = 6,
        JSON = 7,
        JSON_Output = 7,
        JSON_Input = 8,
        Solver_Binary = 9,
        JSON_Interface = 10,
        File_Format_DMN = 11,
        XLStd_AtRisk = 12,
        JSON_Mem = 50,
        JSON_Output_Mem = 51,
        JSON_Input_Mem = 52,
        JSON_ASCII = 60,
        JSON_Output_ASCII = 60,
        JSON_Input_ASCII = 62,
        JSON_Interface_ASCII = 63,
        XLStd_Base64_W = 101,
        XLStd_Base64_A = 102,
        XLStd_Mem = 103,
        Mask = 4095,
        FlagOpt = 4096,
        FlagSim = 8192,
        FlagDiag = 12288,
    }

    public enum Filter_Param
    {
        None = 0,
        Formula = 1,
        Value = 2,
        All = 3,
    }

    public enum Frequency_Type
    {
        Density = 0,
        Cumulative = 1,
        RevCumulative = 2,
    }

    /// <summary>
    /// Here All is 0, whereas in Solver_Msg All is every bit, so (value &amp; All) != 0 is never
    /// true for this enum. The other members are single bits.
    /// </summary>
    public enum Function_Type
    {
        All = 0,
        CaseFcn = 1,
        Uncertain = 2,
        Objective = 4,
        Constraint = 8,
        Chance = 16,
        Recourse = 32,
    }

    public enum IIS_Status
    {
        LowerBound = 0,
        Fixed = 1,
        UpperBound = 2,
    }

    /// <summary>
    /// Mask (4095) holds the integer kind and Semicont (32768) is a separate bit. So Integer |
    /// Semicont is 32769, and value &amp; Mask recovers Integer (1).
    /// </summary>
    public enum Integer_Type
    {
        None = 0,
        Integer = 1,
        Binary = 2,
        Alldifferent = 3,
        Mask = 4095,
        Semicont = 32768,
    }

    public enum License_Loc
    {
        Any = 0,
        Str = 1,
        Variable = 2,
        File = 4,
        Registry = 8,
        Web = 16,
        Cached = 4096,
    }

    /// <summary>
    /// Each statistic is one bit, from Minimum (1) to Median (2 to the 26th), 27 in all, so the
    /// full set fits in an int. For example, Mean | StdDev is 12.
    /// </summary>
    public enum MultiSimStatType
    {
        None = 0,
        Minimum = 1,
        Maximum = 2,
        Mean = 4,
        StdDev = 8,
        Variance = 16,
        Skewness = 32,
        Kurtosis = 64,
        Mode = 128,
        MeanAbsDev = 256,
        CoeffVar = 512,
        StdErr = 1024,
        MeanCI = 2048,
        StdDevCI = 4096,
        CITrials = 8192,
        SemiVariance = 16384,
        SemiDeviation = 32768,
        ValueAtRisk = 65536,
        CondValueAtRisk = 131072,
        ExpLoss = 262144,
        ExpLossRatio = 524288,
        ExpGain = 1048576,
        ExpGainRatio = 2097152,
        ExpValMargin = 4194304,
        Percentile = 8388608,
        Range = 16777216,
        Target = 33554432,
        Median = 67108864,
    }

    /// <summary>
    /// Most outcomes share numbers with Simulate_Status, but Time_Out is 10 here and 7 there. So
    /// Simulate_Status.Time_Out cast to Optimize_Status gives Linear_Invalid.
    /// </summary>
    public enum Optimize_Status
    {
        NotExecuted = -10,
        Invalid = -3,
        Ignore = -2,
        Lic_Problem = -1,
        Optimal = 0,
        Converged = 1,
        No_Remedies = 2,
        Iterate_Limit = 3,
        Unbounded = 4,
        Unfeasible = 5,
        User_Abort = 6,
        Linear_Invalid = 7,
        Bad_Dataset = 8,
        Float_Err = 9,
        Time_Out = 10,
        Memory_Dearth = 11,
        Interpret_Err = 12,
        Api_Err = 13,
        Incumb_Cand = 14,
        Bbnode_Limit = 15,
        Bbmips_Limit = 16,
        Probable = 17,
        Bounds_Missing = 18,
        Bounds_Conflict = 19,
        Bounds_Inconsist = 20,
        Derivative_Err = 21,
        Cone_Overlap = 22,
        Formula_Uncertain = 23,
        Excel_No_Chance = 24,
        SimOpt_Recourse = 25,
        Robust_Infeas = 26,
        Robust_Conservative = 27,
        Robust_Converge = 28,
        Robust_Improve = 29,
        Obj_Depend_Uncert = 30,
        Rec_Depend_Uncert = 31,
        No_Recourse = 32,
        Recourse_Uncert = 33,
        No_Normal = 34,
        Analyse_Complete = 100,
        Calculation_Complete = 200,
        Exception = 999,
        Custom_Base = 1000,
    }

    /// <summary>
    /// Opt (1) and Sim (2) match Parameter_Type's numbers. Sen (3) and Calc (4) do not match
    /// Sensitivity (0) and Calculation (3). So Param_Kind.Sen cast to Parameter_Type gives
    /// Calculation.
    /// </summary>
    public enum Param_Kind
    {
        Lock = 0,
        Opt = 1,
        Sim = 2,
        Sen = 3,
        Calc = 4,
    }

    public enum Parameter_Type
    {
        Sensitivity = 0,
        Optimization = 1,
        Simulation = 2,
        Calculation = 3,
    }

    public enum Plot_Variable
    {
        LowerBound = 0,
        UpperBound = 1,
        Midpoint = 2,
        Current = 3,
        RandChosen = 4,
        GradAtA = 5,
        RGradAtB = 6,
    }

    /// <summary>
    /// Optimisation kinds use bits 1 to 32, and the simulation, calculation and DM kinds use bits
    /// 256 to 2048, so one value can carry members of both groups.
    /// </summary>
    public enum Problem_Type
    {
        NA = 0,
        OptLP = 1,
        OptQP = 2,
        OptQCP = 4,
        OptCVX = 8,
        OptNLP = 16,
        OptNSP = 32,
        SimIndep = 256,
        SimCorrel = 512,
        Calculate = 1024,
        DM = 2048,
    }

    public enum RelXLObjType
    {
        None = 0,
        Max = 1,
        Min = 2,
        ValueOf = 3,
    }

    public enum RelXLType
    {
        None = 0,
        LE = 1,
        EQ = 2,
        GE = 3,
        INT = 4,
        BIN = 5,
        DIFF = 6,
        SOC = 7,
        SRC = 8,
        SEM = 9,
    }

    public enum Sens_Type
    {
        RankCorr = 0,
        MomentCorr = 1,
        SingleVar = 2,
        TotalVar = 3,
    }

    public enum Simulate_Status
    {
        NotExecuted = -10,
        Invalid = -3,
        Complete = 0,
        Complete_SomeErrors = 1,
        Complete_AllErrors = 2,
        Lic_Problem = -1,
        Iterate_Limit = 3,
        User_Abort = 6,
        Time_Out = 7,
        Bad_Dataset = 8,
        Memory_Dearth = 11,
        Interpret_Err = 12,
        Analyse_Complete = 100,
        Calculation_Complete = 200,
        Exception = 999,
        Custom_Base = 1000,
    }

    /// <summary>
    /// Default is -1, not 0, so default(Solve_Type) is Solve.
    /// </summary>
    public enum Solve_Type
    {
        Solve = 0,
        Analyse = 1,
        NoIntegers = 2,
        SolveForRecourse = 3,
        SimOpt = 4,
        Cluster = 5,
        Analyze_Orig = 6,
        Calc = 7,
        Default = -1,
    }

    public enum Solver_Model_Level
    {
        None = 0,
        Workbook = 1,
        Worksheet = 2,
    }

    public enum Solver_Model_Platform
    {
        None = 0,
        DesktopExcel_Standard = 1,
        DesktopExcel_Pro = 2,
        Office365_PropertyBag = 3,
        GoogleDoc = 4,
    }

    public enum Solver_Model_Type
    {
        None = 0,
        Optimization = 1,
        Simulation = 2,
        Both = 3,
    }

    /// <summary>
    /// All (131071) is exactly the OR of the 17 single-bit messages from Start_Output (1) to
    /// OldStatus (65536), so value &amp; All keeps every defined bit.
    /// </summary>
    public enum Solver_Msg
    {
        None = 0,
        Start_Output = 1,
        Finish_Output = 2,
        Clear_Output = 4,
        Add_Output = 8,
        Status = 16,
        Range = 32,
        Progress_Pos = 64,
        Indefinite = 128,
        Improved_Solution = 256,
        Clear_Show_Params = 512,
        Add_Show_Param = 1024,
        Set_Show_Param = 2048,
        Idle = 4096,
        Activate_Output = 8192,
        Reset_Graph = 16384,
        Flush_Output = 32768,
        OldStatus = 65536,
        All = 131071,
    }

    public enum Solver_Msg_ErrorLevel
    {
        Normal = 0,
        Warning = 1,
        Error = 2,
    }

    public enum Solver_Msg_LogLevel
    {
        Level_1 = 0,
        Level_2 = 1,
        Level_3 = 2,
    }

    public enum Solver_Type
    {
        Simulate = 0,
        Minimize = 1,
        Maximize = 2,
        FindFeas = 3,
    }
}
