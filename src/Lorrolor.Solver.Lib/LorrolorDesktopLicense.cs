/*
 * Turns the SDK-reported licenses into one object that is serialized to JSON and handed to the
 * modeler. The engine tiers go under the keys calc, dm, opt and sim, alongside a list of product
 * ids. The constructor walks the licenses in order and records each distinct product id once. It
 * then maps each product id either onto tiers for the calculation, data-miner, optimization and
 * simulation licenses, or onto an optimization engine name. The static id lists are used
 * separately to decide whether any license is valid at all.
 */
using Newtonsoft.Json;

namespace Lorrolor.Solver.Lib;

/// <summary>
/// Aggregates the per-product licenses configured for the LORROLOR Desktop / VS Code extension.
/// </summary>
public class LorrolorDesktopLicense
{
    /// <summary>
    /// The first license seen for a product id supplies the Options kept in LicensedProducts; later
    /// duplicates are still applied to the tiers.
    /// </summary>
    public LorrolorDesktopLicense(IEnumerable<LicenseInfo> licenseInfos)
    {
        foreach (var license in licenseInfos)
        {
            if (!LicensedProducts.Any(p => p.ProductId == license.Product))
            {
                LicensedProducts.Add(new LicensedProduct { ProductId = license.Product, Options = license.Options });
            }
            // Order matters. With LORROLOR-COMPREHENSIVE followed by LORROLOR-ACADEMY,
            // Optimization first becomes Platform (every limit int.MaxValue) and then drops to
            // Trial (200 variables), because each case calls SetLicenseType unconditionally.
            ApplyLicense(license);
        }
    }

    /// <summary>
    /// Adds a SOLVERPLATFORMSDK entry carrying the given options unless either SDK product id is
    /// already listed, so this path adds at most one of the two.
    /// </summary>
    private void AddSolverSDKLicense(string options)
    {
        if (!LicensedProducts.Any(p => p.ProductId == "SOLVERPLATFORMSDK" || p.ProductId == "SOLVERSDKPRO"))
        {
            LicensedProducts.Add(new LicensedProduct { ProductId = "SOLVERPLATFORMSDK", Options = options });
        }
    }

    /// <summary>
    /// Same rule for the data-mining SDK: any of the three XLMINER ids already present stops
    /// XLMINERSDK from being added.
    /// </summary>
    private void AddXLMinerSDKLicense(string options)
    {
        if (!LicensedProducts.Any(p =>
            p.ProductId == "XLMINERSDK" || p.ProductId == "XLMINERSDKPRO" || p.ProductId == "XLMINERSDKBASIC"))
        {
            LicensedProducts.Add(new LicensedProduct { ProductId = "XLMINERSDK", Options = options });
        }
    }

    /// <summary>
    /// Maps one product id to tiers. Ids with no case, such as an unrecognised product, change
    /// nothing here and appear only in LicensedProducts.
    /// </summary>
    private void ApplyLicense(LicenseInfo license)
    {
        switch (license.Product)
        {
            case "LORROLOR-COMPREHENSIVE":
            case "LORROLOR-RUNTIME-COMPREHENSIVE":
                // Comprehensive sets all four engines to Platform, so every optimization and
                // simulation limit becomes int.MaxValue.
                Calculation.SetLicenseType(ProductLicenseType.Platform);
                Calculation.Options = license.Options;

                DataMiner.SetLicenseType(ProductLicenseType.Platform);
                DataMiner.Options = license.Options;

                Optimization.SetLicenseType(ProductLicenseType.Platform);
                Optimization.Options = license.Options;

                Simulation.SetLicenseType(ProductLicenseType.Platform);
                Simulation.Options = license.Options;
                break;

            case "LORROLOR-OPTIMIZATION":
            case "LORROLOR-RUNTIME-OPTIMIZATION":
                Optimization.SetLicenseType(ProductLicenseType.Platform);
                Optimization.Options = license.Options;

                // Only the primary product and Calculation receive this license's Options.
                // Simulation and DataMiner keep whatever Options an earlier license left, or null.
                Simulation.SetLicenseType(ProductLicenseType.Trial);
                DataMiner.SetLicenseType(ProductLicenseType.Trial);
                Calculation.SetLicenseType(ProductLicenseType.Trial);
                Calculation.Options = license.Options;
                break;

            case "LORROLOR-SIMULATION":
            case "LORROLOR-RUNTIME-SIMULATION":
                Simulation.SetLicenseType(ProductLicenseType.Platform);
                Simulation.Options = license.Options;

                DataMiner.SetLicenseType(ProductLicenseType.Trial);
                Optimization.SetLicenseType(ProductLicenseType.Trial);
                Calculation.SetLicenseType(ProductLicenseType.Trial);
                Calculation.Options = license.Options;
                break;

            case "LORROLOR-DATASCIENCE":
            case "LORROLOR-RUNTIME-DATASCIENCE":
                DataMiner.SetLicenseType(ProductLicenseType.Platform);
                DataMiner.Options = license.Options;

                Simulation.SetLicenseType(ProductLicenseType.Trial);
                Optimization.SetLicenseType(ProductLicenseType.Trial);
                Calculation.SetLicenseType(ProductLicenseType.Trial);
                Calculation.Options = license.Options;
                break;

            case "LORROLOR-CALCULATION":
            case "LORROLOR-RUNTIME-CALCULATION":
                Calculation.SetLicenseType(ProductLicenseType.Platform);
                Calculation.Options = license.Options;
                break;

            // Upgrade gives Optimization the Pro limits, for example 2000 variables and 1000
            // integers. It is the only case that copies Options to all four engines.
            case "LORROLOR-UPGRADE":
            case "LORROLOR-RUNTIME-UPGRADE":
                Optimization.SetLicenseType(ProductLicenseType.Pro);
                Optimization.Options = license.Options;

                Simulation.SetLicenseType(ProductLicenseType.Trial);
                Simulation.Options = license.Options;

                DataMiner.SetLicenseType(ProductLicenseType.Trial);
                DataMiner.Options = license.Options;

                Calculation.SetLicenseType(ProductLicenseType.Trial);
                Calculation.Options = license.Options;
                break;

            // Academy grants only Trial tiers; DataMiner alone is left without this license's
            // Options.
            case "LORROLOR-ACADEMY":
            case "LORROLOR-RUNTIME-ACADEMY":
                Simulation.SetLicenseType(ProductLicenseType.Trial);
                Simulation.Options = license.Options;

                Optimization.SetLicenseType(ProductLicenseType.Trial);
                Optimization.Options = license.Options;

                DataMiner.SetLicenseType(ProductLicenseType.Trial);

                Calculation.SetLicenseType(ProductLicenseType.Trial);
                Calculation.Options = license.Options;
                break;

            // Engine licenses only extend the optimization engine list. AddEngine maps each code
            // to a display name, so GUROBI and GUROBI-QP both yield a single Gurobi Solver entry.
            // GUROBI-INTERFACE has no mapping and adds nothing.
            case "GUROBI-INTERFACE":
            case "KNITRO":
            case "GUROBI":
            case "HEXALY":
            case "GUROBI-QP":
            case "LSGRG-EXT":
            case "MOSEK-EXT":
            case "LSLP-STD":
            case "LSLP-EXT":
            case "OPTQUEST":
            case "LSLP":
            case "LSSQP":
            case "XPRESS-STD":
            case "XPRESS-EXT":
                Optimization.AddEngine(license.Product);
                break;
        }
    }

    /// <summary>Gets the list of runtime license ids accepted by <see cref="LorrolorSolver.ValidateLorrolorDesktopLicense"/>.</summary>
    public static readonly IReadOnlyList<string> RuntimeLicenseIds =
    [
        "LORROLOR-RUNTIME-COMPREHENSIVE",
        "LORROLOR-RUNTIME-OPTIMIZATION",
        "LORROLOR-RUNTIME-SIMULATION",
        "LORROLOR-RUNTIME-DATASCIENCE",
        "LORROLOR-RUNTIME-CALCULATION",
        "LORROLOR-RUNTIME-UPGRADE",
        "LORROLOR-RUNTIME-ACADEMY",
    ];

    /// <summary>Gets the list of developer / full-product license ids accepted by <see cref="LorrolorSolver.ValidateLorrolorDesktopLicense"/>.</summary>
    public static readonly IReadOnlyList<string> DeveloperLicenseIds =
    [
        "LORROLOR-COMPREHENSIVE",
        "LORROLOR-OPTIMIZATION",
        "LORROLOR-SIMULATION",
        "LORROLOR-DATASCIENCE",
        "LORROLOR-CALCULATION",
        "LORROLOR-UPGRADE",
        "LORROLOR-ACADEMY",
    ];

    // ---- Container / serialization plumbing ------------------------------------------------------

    /// <summary>The array of licensed products.</summary>
    public List<LicensedProduct> LicensedProducts { get; } = [];

    /// <summary>The limit on the number of complete stages (load-solve-report) that can be solved.</summary>
    public int MaxStages { get; set; } = int.MaxValue;

    /// <summary>Calculation-product license.</summary>
    [JsonProperty("calc")] public CalculationLicense Calculation { get; } = new();

    /// <summary>Data Miner product license.</summary>
    [JsonProperty("dm")] public DataMinerLicense DataMiner { get; } = new();

    /// <summary>Optimization product license.</summary>
    [JsonProperty("opt")] public OptimizationLicense Optimization { get; } = new();

    /// <summary>Simulation product license.</summary>
    [JsonProperty("sim")] public SimulationLicense Simulation { get; } = new();

    /// <summary>
    /// The constructor never sets these flags, so they serialize as false unless a caller assigns
    /// them before serialization.
    /// </summary>
    public bool CloudAppSource { get; set; }
    public bool AllowExcelModels { get; set; }
    public bool ExcelDMFlowAllowed { get; set; }
}
