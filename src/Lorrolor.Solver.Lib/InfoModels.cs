using Newtonsoft.Json;

namespace Lorrolor.Solver.Lib;

/// <summary>
/// Represents a product which is included in the runtime license.  These should be included when
/// initializing/sending license to the RSP.
/// </summary>
public class LicensedProduct
{
    /// <summary>
    /// A string representation of the Product class member.  For example, "LORROLOR-COMPREHENSIVE".
    /// </summary>
    public string ProductId { get; set; }

    /// <summary>
    /// Options associated with the product.  Typically it would be something from the Location member
    /// of Rasonsdk.License, such as a description of how the license is node-locked.
    /// </summary>
    public string Options { get; set; }
}

/// <summary>Base class for per-engine solver license information.</summary>
public abstract class LicenseBase
{
    /// <summary>Sets the license type and configures the per-engine limits accordingly.</summary>
    /// <param name="licenseType">The license tier to apply.</param>
    public abstract void SetLicenseType(ProductLicenseType licenseType);

    /// <summary>Gets the license tier currently applied to this engine.</summary>
    public ProductLicenseType LicenseType { get; internal set; }

    /// <summary>Gets or sets the raw license options string from the SDK.</summary>
    public string Options { get; set; }
}

/// <summary>Optimization-specific license limits and supported engine list.</summary>
public class OptimizationLicense : LicenseBase
{
    /// <summary>Gets the maximum number of distinct problem functions allowed by the license.</summary>
    public int MaxFunctions { get; private set; }

    /// <summary>Gets the maximum number of integer variables allowed by the license.</summary>
    public int MaxIntegers { get; private set; }

    /// <summary>Gets the maximum number of linear variables allowed by the license.</summary>
    public int MaxLinearVars { get; private set; }

    /// <summary>Gets the maximum number of nonlinear variables allowed by the license.</summary>
    public int MaxNonLinearVars { get; private set; }

    /// <summary>Gets the maximum wall-clock time, in seconds, allowed for a single solve.</summary>
    public int MaxTime { get; private set; } = 3600;

    /// <summary>Gets the maximum total number of decision variables allowed by the license.</summary>
    public int MaxVariables { get; private set; }

    /// <summary>
    /// Each tier fills all six limits in one tuple row, so no limit keeps a value from an earlier
    /// tier. Before the first call, MaxTime is 3600 and every other limit is 0. Platform uses
    /// int.MaxValue in every column as "no limit". A value outside the four listed tiers throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override void SetLicenseType(ProductLicenseType licenseType)
    {
        LicenseType = licenseType;

        (MaxFunctions, MaxIntegers, MaxLinearVars, MaxNonLinearVars, MaxTime, MaxVariables) = licenseType switch
        {
            //[Functions, Integers,   Linear, NonLinear,  Time,     Vars]
            ProductLicenseType.None     => (   0,           60,      0,         0,           0,         0),
            ProductLicenseType.Trial    => ( 100,          200,    200,       200, int.MaxValue,       200),
            ProductLicenseType.Pro      => ( 250,         1000,   2000,       500, int.MaxValue,      2000),
            ProductLicenseType.Platform => (int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue),
            _ => throw new ArgumentOutOfRangeException(nameof(licenseType)),
        };
    }

    /// <summary>
    /// Codes that are not in EngineCodeToName are ignored without error. Several codes share one
    /// display name, so adding "XPRESS-STD" and then "XPRESS-EXT" leaves a single "XPRESS Solver"
    /// entry. A null code throws from Dictionary.TryGetValue.
    /// </summary>
    public void AddEngine(string engineCode)
    {
        if (EngineCodeToName.TryGetValue(engineCode, out var engineName)
            && !Engines.Contains(engineName))
        {
            Engines.Add(engineName);
        }
    }

    /// <summary>
    /// This maps many codes to one name, so Engines stores display names, never the codes. Keys use
    /// the default comparer, so lookups are case-sensitive.
    /// </summary>
    private static readonly Dictionary<string, string> EngineCodeToName = new()
    {
        ["LSGRG-EXT"]   = "Large-Scale GRG Solver",
        ["LSLP-STD"]    = "Large-Scale LP Solver",
        ["LSLP-EXT"]    = "Large-Scale LP Solver",
        ["LSLP"]        = "Large-Scale LP Solver",
        ["LSSQP"]       = "Large-Scale SQP Solver",
        ["MOSEK-EXT"]   = "MOSEK Solver",
        ["KNITRO"]      = "KNITRO Solver",
        ["XPRESS-STD"]  = "XPRESS Solver",
        ["XPRESS-EXT"]  = "XPRESS Solver",
        ["GUROBI"]      = "Gurobi Solver",
        ["GUROBI-QP"]   = "Gurobi Solver",
        ["OPTQUEST"]    = "OptQuest Solver",
        ["HEXALY"]      = "Hexaly Solver",
    };

    /// <summary>Gets the list of solver engines the current license authorises.</summary>
    public List<string> Engines { get; } = [];
}

/// <summary>Simulation-specific license limits.</summary>
public class SimulationLicense : LicenseBase
{
    /// <summary>Gets the maximum number of simulations allowed by the license.</summary>
    public int MaxSimulations { get; private set; }

    /// <summary>Gets the maximum wall-clock time, in seconds, allowed for a single run.</summary>
    public int MaxTime { get; private set; }

    /// <summary>Gets the maximum number of trials allowed for a Monte Carlo simulation.</summary>
    public int MaxTrials { get; private set; }

    /// <summary>Gets the maximum number of simulated (result) functions allowed by the license.</summary>
    public int MaxUncertainFunctions { get; private set; }

    /// <summary>Gets the maximum number of simulated (input) variables allowed by the license.</summary>
    public int MaxUncertainVariables { get; private set; }

    /// <summary>
    /// Like the optimization tiers, each row sets every limit together and Platform uses
    /// int.MaxValue throughout. Until this is first called, all limits are 0, including MaxTime.
    /// </summary>
    public override void SetLicenseType(ProductLicenseType licenseType)
    {
        LicenseType = licenseType;

        (MaxSimulations, MaxTime, MaxTrials, MaxUncertainFunctions, MaxUncertainVariables) = licenseType switch
        {
            //                               Sims,       Time,     Trials,  ResultFns,     SimInputs
            ProductLicenseType.None     => (   0,           0,          0,         0,             0),
            ProductLicenseType.Trial    => (  10, int.MaxValue,       2500,        25,            50),
            ProductLicenseType.Pro      => ( 100, int.MaxValue,      25000,       100,           200),
            ProductLicenseType.Platform => (int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue),
            _ => throw new ArgumentOutOfRangeException(nameof(licenseType)),
        };
    }
}

/// <summary>Data-Miner-specific license limits.</summary>
public class DataMinerLicense : LicenseBase
{
    /// <summary>
    /// Data Miner only records the tier; it has no per-tier limits.
    /// </summary>
    public override void SetLicenseType(ProductLicenseType licenseType)
    {
        LicenseType = licenseType;
    }
}

/// <summary>Calculation-specific license limits.</summary>
public class CalculationLicense : LicenseBase
{
    /// <summary>
    /// Calculation only records the tier; it has no per-tier limits.
    /// </summary>
    public override void SetLicenseType(ProductLicenseType licenseType)
    {
        LicenseType = licenseType;
    }
}
