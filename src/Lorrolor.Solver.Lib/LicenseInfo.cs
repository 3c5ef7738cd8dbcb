namespace Lorrolor.Solver.Lib;

/// <summary>Describes a single license on this machine as reported by the SDK.</summary>
public class LicenseInfo
{
    /// <summary>Gets or sets the number of days remaining until the license expires (0 if expired).</summary>
    public int DaysRemaining { get; set; }

    /// <summary>Gets or sets the product id of the license (e.g., <c>LORROLOR-COMPREHENSIVE</c>).</summary>
    public string Product { get; set; } = "";

    /// <summary>Gets or sets the version of the licensed product.</summary>
    public string Version { get; set; } = "";

    /// <summary>Gets or sets the SDK-reported location (e.g., a hostname for node-locked licenses).</summary>
    public string Location { get; set; } = "";

    /// <summary>Gets or sets the SDK-reported option string describing the license.</summary>
    public string Options { get; set; } = "";

    /// <summary>Gets or sets the SDK-reported parameter string associated with the license.</summary>
    public string Parameters { get; set; } = "";
}
